using System.Reflection;
using Android.Runtime;
using Com.Elnonix.Preferencecenter.Data;
using ElnoNix;
using ElnoNix.Push;
using Java.Interop;
using Xunit;

namespace MAUIPrototype.Tests;

/// <summary>Parts 002 and 005 as the app joins them: calls must reach the platform boundary
/// (Java.Interop.JniCallLog) with the Java class and member their Register attributes name.</summary>
[Collection ("JniCallLog")]
public class BindingCoreTests
{
    static JniCall LastCall (string javaClass, string member) =>
        JniCallLog.Calls.Last (c => c.JavaClass == javaClass && c.Member == member);

    [Fact]
    public void AutomaticTakeOff_reaches_Java_with_the_registered_class_and_signature ()
    {
        var context = new Android.Content.ContextWrapper ();

        // What MainActivity.OnCreate does with its ApplicationContext.
        Autopilot.AutomaticTakeOff (context);

        var javaClass = typeof (Autopilot).GetCustomAttribute<RegisterAttribute> ()!.Name;
        var method = typeof (Autopilot).GetMethod (nameof (Autopilot.AutomaticTakeOff))!.GetCustomAttribute<RegisterAttribute> ()!;
        Assert.Equal ("com/elnonix/Autopilot", javaClass);
        var call = LastCall (javaClass, method.Name + "." + method.Signature);
        Assert.Equal (context.Handle, Assert.Single (call.Arguments).l);
    }

    [Fact]
    public void PushManager_UserNotificationsEnabled_sends_setter_and_getter_with_the_value ()
    {
        // The app gets PushManager from Java; the binding wraps the Java object's handle.
        var push = Java.Lang.Object.GetObject<PushManager> (JniHandles.NewHandle (), JniHandleOwnership.DoNotTransfer)!;

        push.UserNotificationsEnabled = true;
        _ = push.UserNotificationsEnabled;

        var set = LastCall ("com/elnonix/push/PushManager", "setUserNotificationsEnabled.(Z)V");
        Assert.True (Assert.Single (set.Arguments).z);
        Assert.Empty (LastCall ("com/elnonix/push/PushManager", "getUserNotificationsEnabled.()Z").Arguments);
    }

    [Fact]
    public void LabeledButton_is_created_and_read_on_its_own_Java_class ()
    {
        const string javaClass = "com/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton";

        var button = new Item.ContactManagement.LabeledButton ("Resend", "Sends the code again");
        _ = button.Text;

        var init = LastCall (javaClass, "<init>.(Ljava/lang/String;Ljava/lang/String;)V");
        Assert.Equal (new object? [] { "Resend", "Sends the code again" }, init.Arguments.Select (a => JniHandles.Get (a.l)));
        LastCall (javaClass, "getText.()Ljava/lang/String;");
    }
}
