/*
 * Binds MessageCenterKt and its nested WhenMappings as managed peers that carry no callable
 * members. Each only sets up its JNI peer-member table, reports its Java class through class_ref,
 * ThresholdClass and ThresholdType, and has an internal constructor that wraps an existing Java
 * reference. With no public constructor or methods, neither type can be created from C#; one can
 * only appear when the runtime wraps a Java object of that class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace ElnoNix.MessageCenter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterKt']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterKt", DoNotGenerateAcw=true)]
	public sealed class MessageCenterKt : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name must match the Java class exactly, or the first use of this table
		/// fails.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/messagecenter/MessageCenterKt", typeof (MessageCenterKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this constructor, to wrap a Java object that already exists.
		/// </summary>
		internal MessageCenterKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageCenterKt']/class[@name='WhenMappings']"
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageCenterKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// The nested class is registered under its own Java name, with a "$" separator, and
			/// uses its own peer table.
			/// </summary>
			private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/messagecenter/MessageCenterKt$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
