// One call into each binding library, as the app would make it, then the Java calls they made.
// There is no Java VM (stubs/Mono.Android): every Java call is recorded and answers null, so what
// Java would hand back (the shared instances) is a fresh handle that the binding wraps.
using Android.Runtime;
using Com.Alrenor;
using Com.Elnonix.Preferencecenter.Data;
using ElnoNix.Iam;
using ElnoNix.MessageCenter;
using Java.Interop;

ElnoNix.Autopilot.AutomaticTakeOff (new Android.Content.ContextWrapper ());       // 002: push SDK
FromJava<IInAppMessagingInterface> ().DisplayInterval = 30_000;                   // 001: InAppAutomation.Shared().InAppMessaging
FromJava<MessageCenterClass> ().ShowMessageCenter ();                              // 003: MessageCenterClass.Shared()
new Item.ContactManagement.LabeledButton ("Resend", "Sends the code again");      // 005: a preference-center button
new Alrenor.Code128Config ();                                                      // 004: a scanner symbology config

foreach (var call in JniCallLog.Calls)
    Console.WriteLine ($"{call.JavaClass} {call.Member} ({string.Join (", ", call.Arguments.Select (a => JniHandles.Get (a.l) ?? a.j))})");

static T FromJava<T> () where T : class, IJavaObject =>
    Java.Lang.Object.GetObject<T> (JniHandles.NewHandle (), JniHandleOwnership.TransferLocalRef)!;
