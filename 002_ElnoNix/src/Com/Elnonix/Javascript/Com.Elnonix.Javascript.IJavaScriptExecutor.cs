/*
 * Binds a Java interface that runs a JavaScript string in a webview, marked obsolete so that use
 * of this internal API raises the XAOBS001 warning.
 */
using Android.Runtime;

namespace Com.Elnonix.Javascript;

/// <summary>
/// Handles webview JavaScript execution.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/javascript/JavaScriptExecutor", "", "Com.Elnonix.Javascript.IJavaScriptExecutorInvoker")]
public partial interface IJavaScriptExecutor : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The JNI signature (Ljava/lang/String;)V takes one Java string and returns nothing, so no
    /// script result comes back through this method.
    /// </summary>
    [Register("executeJavaScript", "(Ljava/lang/String;)V", "GetExecuteJavaScript_Ljava_lang_String_Handler:Com.Elnonix.Javascript.IJavaScriptExecutorInvoker, Airship.Net.Android.Core")]
    void ExecuteJavaScript(string javaScript);
}
