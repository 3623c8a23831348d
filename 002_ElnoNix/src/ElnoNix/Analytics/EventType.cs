/*
 * Binds the Java enum com.elnonix.analytics.EventType as a sealed managed class deriving from
 * Java.Lang.Enum. It is the type returned by Event.Type, and its values are wrappers around Java
 * enum objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='EventType']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared table keyed by the Java enum's class name, used by every EventType wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/EventType", typeof (EventType));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the enum's JNI class handle through the table, paired with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the only constructor, so managed EventType objects arise only from Java
		/// references wrapped within this assembly, as Event.Type does.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
