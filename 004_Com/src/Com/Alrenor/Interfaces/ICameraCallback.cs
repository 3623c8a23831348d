using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alrenor.Interfaces {

	/// <java-name>com/alrenor/interfaces/CameraCallback</java-name>
	[global::Android.Runtime.Register ("com/alrenor/interfaces/CameraCallback", "", "Com.Alrenor.Interfaces.ICameraCallbackInvoker")]
	public partial interface ICameraCallback : global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// Wraps a Java object that implements the callback but has no managed peer. The interface's
	/// Register attribute names this type by string, so renaming it breaks that lookup.
	/// DoNotGenerateAcw stops an Android callable wrapper being produced, since the Java interface
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/alrenor/interfaces/CameraCallback", DoNotGenerateAcw=true)]
	internal class ICameraCallbackInvoker : global::Java.Lang.Object, ICameraCallback {

		/// <summary>
		/// This JNI name must match the Java interface exactly. A mismatch fails only when the
		/// class is first looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/interfaces/CameraCallback", typeof (ICameraCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell this binding type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		///   <para>A constructor used when creating managed representations of JNI objects; called by the runtime.</para>
		/// </summary>
		/// <param name="javaReference">A <see cref="T:global::System.IntPtr" /> containing a JNI object reference; used by the runtime.</param>
		/// <param name="transfer">A <see cref="T:global::Android.Runtime.JniHandleOwnership" /> that indicates how to handle <paramref name="javaReference" />.</param>
		/// <remarks>
		///   <format type="text/markdown"><![CDATA[[Helpful Information for Binding Authors](https://github.com/dotnet/android/wiki/Binding-a-Java-Library#topics)]]></format>
		/// </remarks>
		public ICameraCallbackInvoker (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
