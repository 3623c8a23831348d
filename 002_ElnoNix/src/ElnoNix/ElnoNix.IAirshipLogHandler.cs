/*
 * Binds a Java log handler so .NET code can receive log calls from the Java logger.
 */
using Android.Runtime;

namespace ElnoNix;

/// <summary>
/// Custom handler interface for Airship logger.
/// </summary>
[Register("com/elnonix/AirshipLogHandler", "", "ElnoNix.IAirshipLogHandlerInvoker")]
public partial interface IAirshipLogHandler : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The message arrives as a Kotlin Function0 to invoke for its text, not as a string. The
    /// throwable is passed as a Java Throwable, and logLevel is a Java int.
    /// </summary>
    [Register("log", "(Ljava/lang/String;ILjava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V", "GetLog_Ljava_lang_String_ILjava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler:ElnoNix.IAirshipLogHandlerInvoker, Airship.Net.Android.Core")]
    void Log(string tag, int logLevel, global::Java.Lang.Throwable throwable, global::Kotlin.Jvm.Functions.IFunction0 message);
}
