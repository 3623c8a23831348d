/*
 * Declares one callback that delivers an updated push token as a managed string.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Push
{
	/// <summary>
	/// Binds com/elnonix/push/PushTokenListener.
	/// </summary>
	[Register ("com/elnonix/push/PushTokenListener", "", "ElnoNix.Push.IPushTokenListenerInvoker")]
	public interface IPushTokenListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (Ljava/lang/String;)V carries the token as a Java String and returns
		/// nothing.
		/// </summary>
		[Register ("onPushTokenUpdated", "(Ljava/lang/String;)V", "GetOnPushTokenUpdated_Ljava_lang_String_Handler:ElnoNix.Push.IPushTokenListenerInvoker, Airship.Net.Android.Core")]
		void OnPushTokenUpdated (string token);

	}
}
