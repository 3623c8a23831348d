/*
 * Binds the Java class com/elnonix/analytics/templates/AccountEventTemplate and its two nested
 * classes, Properties and Type, as managed peers. Each of the three types keeps its own static
 * _members table keyed by its JNI name, using $ to separate a nested class from its outer one.
 * Each also overrides JniPeerMembers, ThresholdClass and ThresholdType to read from that table.
 * The outer class and Type are unsealed with protected constructors, so they admit managed
 * subclasses, while Properties is sealed and is obtained only by wrapping a Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Analytics.Templates {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='AccountEventTemplate']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/templates/AccountEventTemplate", DoNotGenerateAcw=true)]
	public class AccountEventTemplate : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/AccountEventTemplate", typeof (AccountEventTemplate));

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

		/// <summary>
		/// Protected so that a managed subclass can pass an existing Java reference and its
		/// ownership flag straight to Java.Lang.Object.
		/// </summary>
		protected AccountEventTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='AccountEventTemplate.Properties']"
		[global::Android.Runtime.Register ("com/elnonix/analytics/templates/AccountEventTemplate$Properties", DoNotGenerateAcw=true)]
		public sealed class Properties : global::Java.Lang.Object {
			/// <summary>
			/// Declared again inside the nested class so its members bind to
			/// AccountEventTemplate$Properties; without it, the name would resolve to the outer
			/// class's table and ThresholdClass would report the wrong Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/AccountEventTemplate$Properties", typeof (Properties));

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

			/// <summary>
			/// Internal, so only binding code in this assembly or the runtime creates Properties
			/// wrappers.
			/// </summary>
			internal Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='AccountEventTemplate.Type']"
		[global::Android.Runtime.Register ("com/elnonix/analytics/templates/AccountEventTemplate$Type", DoNotGenerateAcw=true)]
		public class Type : global::Java.Lang.Object {
			/// <summary>
			/// Inside the outer class the simple name Type means this nested class, so typeof
			/// (Type) here yields AccountEventTemplate.Type, not System.Type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/AccountEventTemplate$Type", typeof (Type));

			/// <summary>
			/// Returns the handle for AccountEventTemplate$Type, distinct from the outer class's
			/// class_ref.
			/// </summary>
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

			/// <summary>
			/// The property type is spelled global::System.Type because a bare Type would name this
			/// nested class, and the override would no longer match the base signature.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected rather than internal, unlike in Properties, so managed code may derive
			/// from Type.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
