/*
 * Checks that two bindings pass their calls through to the JNI boundary. Each test drives binding
 * code, then reads JniCallLog.Calls and finds the call by Java class and by the member name plus
 * signature taken from a RegisterAttribute on the binding type or accessor. The message-close
 * event must install one Java listener that fans out to every handler. The in-memory database
 * factory must wrap the handle that JniCallLog.Answer makes Java return. The shared JniCallLog
 * collection keeps these tests from running in parallel with others that read the same log.
 */
using System.Reflection;
using Android.Runtime;
using Com.Elnonix.Messagecenter.UI;
using ElnoNix.Iam;
using ElnoNix.MessageCenter;
using Java.Interop;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>Parts 001 (in-app automation) and 003 (message center): calls must reach the platform
/// boundary (Java.Interop.JniCallLog) with the Java class and member their Register attributes name.</summary>
[Collection ("JniCallLog")]
public class MessagingBindingTests
{
    /// <summary>
    /// Last throws when nothing matches, so calling this alone asserts that the member was reached;
    /// members are matched as Name + "." + Signature, the form the log records.
    /// </summary>
    static JniCall LastCall (string javaClass, RegisterAttribute method) =>
        JniCallLog.Calls.Last (c => c.JavaClass == javaClass && c.Member == method.Name + "." + method.Signature);

    [Fact]
    public void MessageClose_installs_one_Java_listener_on_the_message_fragment_and_forwards_its_callback ()
    {
        var fragment = new MessageCenterMessageFragment ();
        int closed = 0;
        // Two handlers are added, yet the Single below expects one setter call, so adding more
        // handlers must not install more Java listeners.
        fragment.MessageClose += (sender, e) => { Assert.Same (fragment, sender); closed++; };
        fragment.MessageClose += (sender, e) => closed++;

        var javaClass = typeof (MessageCenterMessageFragment).GetCustomAttribute<RegisterAttribute> ()!.Name;
        var setter = typeof (MessageCenterMessageFragment).GetProperty (nameof (MessageCenterMessageFragment.OnMessageCloseListener))!.SetMethod!.GetCustomAttribute<RegisterAttribute> ()!;
        var set = JniCallLog.Calls.Where (c => c.JavaClass == javaClass && c.Member == setter.Name + "." + setter.Signature).ToList ();
        // Arguments[0].l is the JNI handle passed to the setter; JniHandles.Get maps it back to
        // the managed listener that the event installed.
        var listener = Assert.IsAssignableFrom<MessageCenterMessageFragment.IOnMessageCloseListener> (JniHandles.Get (Assert.Single (set).Arguments [0].l));

        // Java calls the listener back when the message is closed.
        listener.OnCloseMessage ();

        // One Java callback reaches both handlers, so the count is 2.
        Assert.Equal (2, closed);
    }

    [Fact]
    public void CreateInMemoryDatabase_hands_back_a_wrapped_MessageDatabase_and_reads_its_Dao_from_Java ()
    {
        const string javaClass = "com/elnonix/messagecenter/MessageDatabase";
        var handle = JniHandles.NewHandle ();
        // The next matching static call to Java returns this handle, so the database can be
        // checked to wrap exactly it.
        JniCallLog.Answer (javaClass, "createInMemoryDatabase.(Landroid/content/Context;Lkotlinx/coroutines/CoroutineDispatcher;)Lcom/elnonix/messagecenter/MessageDatabase;", handle);

        var database = MessageDatabase.CreateInMemoryDatabase (new Android.Content.ContextWrapper (), null!);

        // The value is discarded; reading it only makes the Dao getter cross to Java so that
        // LastCall finds it.
        _ = database.Dao;

        Assert.Equal (handle, database.Handle);
        var getter = typeof (MessageDatabase).GetProperty (nameof (MessageDatabase.Dao))!.GetMethod!.GetCustomAttribute<RegisterAttribute> ()!;
        LastCall (javaClass, getter);
    }
}
