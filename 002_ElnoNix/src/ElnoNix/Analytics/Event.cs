/*
 * Binds the abstract Java class com.elnonix.analytics.Event and its getType accessor, exposed as
 * the abstract Type property. EventInvoker is the concrete class the runtime can construct for
 * such an object. It implements Type by making a virtual JNI call to getType and wrapping the
 * EventType that comes back. The two classes keep separate member tables that name the same Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics {

	/// <summary>
	/// Base of the analytics events (CustomEvent). Each event names its EventType; a Java event
	/// with no managed subclass is wrapped by EventInvoker.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/Event", DoNotGenerateAcw=true)]
	public abstract class Event : global::Java.Lang.Object {
		/// <summary>
		/// This table serves Event and also supplies ThresholdClass, which EventInvoker inherits
		/// without overriding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/Event", typeof (Event));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Managed subclasses must supply this getter. The Register attribute ties it to the Java
		/// getType method, which returns an EventType.
		/// </summary>
		public abstract global::ElnoNix.Analytics.EventType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/elnonix/analytics/EventType;", "")]
			get;
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/analytics/Event", DoNotGenerateAcw=true)]
	internal partial class EventInvoker : Event {
		/// <summary>
		/// Public so that the runtime can build this concrete class around a handle, since the
		/// abstract Event cannot be instantiated.
		/// </summary>
		public EventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses the same Java class name as Event but typeof(EventInvoker), so this table reports
		/// EventInvoker as its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/Event", typeof (EventInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports EventInvoker rather than Event, paired with the Java class handle inherited
			// from Event.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::ElnoNix.Analytics.EventType Type {
			[Register ("getType", "()Lcom/elnonix/analytics/EventType;", "")]
			get {
				// The key is the method name and its JNI signature joined by a dot, and the table
				// uses it to find and cache the method ID.
				const string __id = "getType.()Lcom/elnonix/analytics/EventType;";
				// An abstract-method call dispatches virtually, so the Java object's own getType
				// runs. The result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the local reference. The
				// trailing ! only silences the nullable warning and adds no check.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
