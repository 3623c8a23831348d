/*
 * Binds com/elnonix/inputvalidation/AirshipInputValidation and its nested Java class Request as
 * two separate managed peers. The nested C# class maps to the Java name joined with a dollar sign.
 * Each class keeps its own static lookup object, so the two resolve independently even though one
 * is declared inside the other. Neither declares callable members, so both only wrap Java
 * instances handed to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Inputvalidation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.inputvalidation']/class[@name='AirshipInputValidation']"
	[global::Android.Runtime.Register ("com/elnonix/inputvalidation/AirshipInputValidation", DoNotGenerateAcw=true)]
	public class AirshipInputValidation : global::Java.Lang.Object {
		/// <summary>
		/// Lookup object for the outer Java class only; Request does not use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/inputvalidation/AirshipInputValidation", typeof (AirshipInputValidation));

		internal static new IntPtr class_ref {
			// Raw JNI handle of the outer class, hiding the base class_ref.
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
			// Returns the outer class's handle, paired with ThresholdType below for call dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so the outer type can only wrap an existing Java reference under the given
		/// ownership.
		/// </summary>
		protected AirshipInputValidation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.inputvalidation']/class[@name='AirshipInputValidation.Request']"
		[global::Android.Runtime.Register ("com/elnonix/inputvalidation/AirshipInputValidation$Request", DoNotGenerateAcw=true)]
		public class Request : global::Java.Lang.Object {
			/// <summary>
			/// The dollar sign in the JNI name is how Java names a nested class; this field hides
			/// the outer _members inside Request, so Request's members resolve against the nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/inputvalidation/AirshipInputValidation$Request", typeof (Request));

			internal static new IntPtr class_ref {
				// Returns the nested class's handle, not the outer one, because the name refers to
				// Request's own _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Overriding this again in the nested type keeps the base class from falling back
				// to the outer class's lookups.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Handle of the nested Java class, used together with ThresholdType when the
				// runtime decides how to route calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns Request, so a managed subclass of Request can be told apart from it.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Instances of Request come only from wrapping an existing handle; there is no
			/// constructor that creates the Java object.
			/// </summary>
			protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
