/*
 * Binds a Java listener that .NET code implements to receive deep links as strings.
 */
using Android.Runtime;

namespace ElnoNix.Actions;

/// <summary>
/// Interface for listening for deep links.
/// </summary>
[Register("com/elnonix/actions/DeepLinkListener", "", "ElnoNix.Actions.IDeepLinkListenerInvoker")]
public partial interface IDeepLinkListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The boolean result goes back to the Java caller, which decides what it means.
    /// </summary>
    [Register("onDeepLink", "(Ljava/lang/String;)Z", "GetOnDeepLink_Ljava_lang_String_Handler:ElnoNix.Actions.IDeepLinkListenerInvoker, Airship.Net.Android.Core")]
    bool OnDeepLink(string deepLink);
}
