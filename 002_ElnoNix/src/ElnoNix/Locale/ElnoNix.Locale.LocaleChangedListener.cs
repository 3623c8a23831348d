/*
 * Declares a callback fired with a Java Locale object when the locale changes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Locale
{
	/// <summary>
	/// The Obsolete attribute carries diagnostic id XAOBS001, so any reference to this interface
	/// produces a build warning with that id.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/locale/LocaleChangedListener", "", "ElnoNix.Locale.ILocaleChangedListenerInvoker")]
	public interface ILocaleChangedListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The parameter stays a Java.Util.Locale peer and is not turned into a .NET CultureInfo.
		/// </summary>
		[Register ("onLocaleChanged", "(Ljava/util/Locale;)V", "GetOnLocaleChanged_Ljava_util_Locale_Handler:ElnoNix.Locale.ILocaleChangedListenerInvoker, Airship.Net.Android.Core")]
		void OnLocaleChanged (global::Java.Util.Locale locale);

	}
}
