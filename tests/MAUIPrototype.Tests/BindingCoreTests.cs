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
}
