/*
 * Binds the Java class com/elnonix/messagecenter/ui/view/MessageViewState and its nested classes,
 * writing the nested names in the $ form that JNI uses. Error derives from MessageViewState, and
 * Error.Type wraps a Java enum. Each level keeps its own static _members table, so the overrides
 * at each level point at that level's own Java class. Error and Type have internal constructors,
 * so code outside this assembly cannot construct them directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Messagecenter.UI.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageViewState']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/view/MessageViewState", DoNotGenerateAcw=true)]
	public class MessageViewState : global::Java.Lang.Object {
		/// <summary>
		/// Holds the lookup data for the outer MessageViewState class only. Each nested class
		/// declares its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageViewState", typeof (MessageViewState));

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
		/// Protected, unlike the internal constructors of Error and Type, so managed subclasses can
		/// chain to it when they wrap a Java reference.
		/// </summary>
		protected MessageViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageViewState.Error']"
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/view/MessageViewState$Error", DoNotGenerateAcw=true)]
		public sealed class Error : global::Com.Elnonix.Messagecenter.UI.View.MessageViewState {
			/// <summary>
			/// Declares a new _members for Error. Inside Error this name hides the outer class's
			/// field, so each override below reports the MessageViewState$Error class rather than
			/// MessageViewState.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageViewState$Error", typeof (Error));

			/// <summary>
			/// Hides MessageViewState.class_ref, so code inside Error gets the handle of the $Error
			/// class.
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
			/// Written as global::System.Type because, inside Error, the plain name Type resolves
			/// to the nested enum class declared below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and the class is sealed, so code outside this assembly can neither subclass
			/// Error nor build one. It receives Error only as a wrapper around an existing Java
			/// reference.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter.ui.view']/class[@name='MessageViewState.Error.Type']"
			[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/view/MessageViewState$Error$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {
				/// <summary>
				/// Here typeof (Type) means this nested enum class itself, not System.Type. The
				/// name string contains $ twice, once for each level of nesting.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/ui/view/MessageViewState$Error$Type", typeof (Type));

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
				/// Qualified again, because inside this class the plain name Type refers to the
				/// class itself.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java enum constant. Because it is internal, code outside this
				/// assembly cannot call it.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}
	}
}
