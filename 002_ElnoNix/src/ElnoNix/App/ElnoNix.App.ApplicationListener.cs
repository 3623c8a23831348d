/*
 * Declares the two callbacks a managed class implements to receive foreground and background
 * transitions, each with a millisecond value passed as a Java long.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.App
{
	/// <summary>
	/// Binds com/elnonix/app/ApplicationListener. A managed implementation receives calls through
	/// its registered Java peer.
	/// </summary>
	[Register ("com/elnonix/app/ApplicationListener", "", "ElnoNix.App.IApplicationListenerInvoker")]
	public interface IApplicationListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// In (J)V, J maps the Java long to a C# long and V means no return value.
		/// </summary>
		[Register ("onBackground", "(J)V", "GetOnBackground_JHandler:ElnoNix.App.IApplicationListenerInvoker, Airship.Net.Android.Core")]
		void OnBackground (long milliseconds);

		[Register ("onForeground", "(J)V", "GetOnForeground_JHandler:ElnoNix.App.IApplicationListenerInvoker, Airship.Net.Android.Core")]
		void OnForeground (long milliseconds);

	}
}
