/*
 * Exposes com/elnonix/analytics/templates/SearchEventTemplate to .NET along with its nested Java
 * classes SearchEventTemplate$Properties and SearchEventTemplate$Type. The three wrappers share no
 * state. Each builds a separate XAPeerMembers from its own JNI binary name and routes
 * JniPeerMembers, ThresholdClass and ThresholdType through it, so a nested wrapper never reports
 * the outer Java class. Properties is sealed with an internal constructor. The outer class and
 * Type allow managed subclassing through protected constructors that forward the handle and
 * ownership flag to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Analytics.Templates {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='SearchEventTemplate']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/templates/SearchEventTemplate", DoNotGenerateAcw=true)]
	public class SearchEventTemplate : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name uses slashes as package separators, as JNI class lookup expects, rather
		/// than the dotted Java form.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/SearchEventTemplate", typeof (SearchEventTemplate));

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
		/// The base takes javaReference as this wrapper's Java object; with
		/// JniHandleOwnership.DoNotTransfer the caller keeps its own reference, and with a Transfer
		/// value the base takes it over.
		/// </summary>
		protected SearchEventTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='SearchEventTemplate.Properties']"
		[global::Android.Runtime.Register ("com/elnonix/analytics/templates/SearchEventTemplate$Properties", DoNotGenerateAcw=true)]
		public sealed class Properties : global::Java.Lang.Object {
			/// <summary>
			/// Shadows the outer _members for everything inside Properties; the $ marks Properties
			/// as nested in SearchEventTemplate, matching the Java binary name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/SearchEventTemplate$Properties", typeof (Properties));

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
			/// global::System.Type is required because, inside SearchEventTemplate, the plain name
			/// Type refers to the nested wrapper class declared below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor exists, so Properties values in .NET come from wrapped Java
			/// objects.
			/// </summary>
			internal Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='SearchEventTemplate.Type']"
		[global::Android.Runtime.Register ("com/elnonix/analytics/templates/SearchEventTemplate$Type", DoNotGenerateAcw=true)]
		public class Type : global::Java.Lang.Object {
			/// <summary>
			/// Here typeof (Type) resolves to SearchEventTemplate.Type, so ManagedPeerType is the
			/// nested wrapper and not System.Type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/SearchEventTemplate$Type", typeof (Type));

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
				// Handle for the nested Java class, which JNI treats as a separate class from the
				// outer SearchEventTemplate.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so managed subclasses of Type chain here with the raw reference and
			/// ownership flag.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
