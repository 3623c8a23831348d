using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Elnonix.Util.Timer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.util.timer']/interface[@abstract='true' and @visibility='public' and @name='Timer']"
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/util/timer/Timer", "", "Com.Elnonix.Util.Timer.ITimerInvoker")]
	public partial interface ITimer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util.timer']/interface[@name='Timer']/method[@name='getTime' and count(parameter)=0]"
		long Time {
			// The registered name must match the Java method name exactly, suffix included, or the
			// lookup fails. The JNI return type J maps to a C# long.
			[Register ("getTime-UwyO8pc", "()J", "GetGetTimeHandler:Com.Elnonix.Util.Timer.ITimerInvoker, Airship.Net.Android.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util.timer']/interface[@name='Timer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:Com.Elnonix.Util.Timer.ITimerInvoker, Airship.Net.Android.Core")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util.timer']/interface[@name='Timer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Elnonix.Util.Timer.ITimerInvoker, Airship.Net.Android.Core")]
		void Stop ();
	}

}
