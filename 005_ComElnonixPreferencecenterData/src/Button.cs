/*
 * Exposes a Java Button object to managed code as a parcelable peer. Every constructor, property
 * and method converts its managed arguments into JNI values, calls the matching Java member
 * through the shared _members table, and wraps the returned reference as a managed string,
 * dictionary or object. Arguments turned into JNI local references are deleted in finally blocks
 * once each call returns. Returned references are passed with TransferLocalRef, so the wrapping
 * helpers own and release them. The nested Creator type does the same for the Java creator that
 * rebuilds Button instances from a Parcel and allocates Button arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Preferencecenter.Data {
	[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Button", DoNotGenerateAcw=true)]
	public sealed class Button : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java Button class, the same
		/// handle that ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base class how to treat
		/// ownership of javaReference.
		/// </summary>
		internal Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table per type for the Java class and its members, keyed by the Java class
		/// name. Every Button member resolves its Java method through it, so the name string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Button", typeof (Button));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/constructor[@name='Button' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, com.elnonix.json.JsonValue&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe Button (string? text, string? contentDescription, global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue>? actions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached, no new Java object is created and the
			// constructor ends here.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference, and the finally block deletes it whether
			// or not construction throws.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_contentDescription = JNIEnv.NewString (contentDescription);
			// The dictionary is converted to a Java map handle in the same local-reference form,
			// so it is deleted the same way.
			IntPtr native_actions = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (actions);
			try {
				// The arguments are laid out on the stack in signature order (String, String,
				// Map). Reordering them would bind text, description and actions to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_contentDescription);
				__args [2] = new JniArgumentValue (native_actions);
				// Creation is split into steps. StartCreateInstance yields the Java reference, and
				// SetHandle must attach it to this wrapper, taking over the local reference,
				// before FinishCreateInstance runs with the same signature and arguments, because
				// the finish step operates on this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deleting the argument references here stops repeated construction from filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_contentDescription);
				JNIEnv.DeleteLocalRef (native_actions);
				// Keeps actions reachable until the Java call has returned, so the managed
				// dictionary cannot be collected while the call is in progress.
				global::System.GC.KeepAlive (actions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='getActions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue>? Actions {
			[Register ("getActions", "()Ljava/util/Map;", "")]
			get {
				// Calls the Java getter nonvirtually on this object. The returned local reference
				// goes in with TransferLocalRef, so FromJniHandle takes it over and releases it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActions.()Ljava/util/Map;", this, null);
				return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='getContentDescription' and count(parameter)=0]"
		public unsafe string? ContentDescription {
			[Register ("getContentDescription", "()Ljava/lang/String;", "")]
			get {
				// Same call pattern as Actions, but GetString turns the returned reference into a
				// managed string and releases it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContentDescription.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='getText' and count(parameter)=0]"
		public unsafe string? Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				// Reads getText in the same way that ContentDescription reads
				// getContentDescription.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// component1 is a separate Java method from getText, and it is called directly rather
			// than through the Text property.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Same pattern as Component1, for the second String-returning member.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue>? Component3 ()
		{
			// Returns a Java map wrapped as a managed dictionary, like Actions does, but through
			// the component3 Java method.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/Map;", this, null);
			return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, com.elnonix.json.JsonValue&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/preferencecenter/data/Button;", "")]
		public unsafe global::Com.Elnonix.Preferencecenter.Data.Button? Copy (string? text, string? contentDescription, global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue>? actions)
		{
			// Marshals its three arguments exactly as the constructor does, but calls the Java
			// copy method on this instance. It then wraps the Button that method returns as a
			// managed peer through GetObject, which takes ownership of the returned reference.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_contentDescription = JNIEnv.NewString (contentDescription);
			IntPtr native_actions = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (actions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_contentDescription);
				__args [2] = new JniArgumentValue (native_actions);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/preferencecenter/data/Button;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Button> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_contentDescription);
				JNIEnv.DeleteLocalRef (native_actions);
				global::System.GC.KeepAlive (actions);
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Dispatched through InvokeAbstractInt32Method, a virtual call on the Java object,
			// unlike the getters above, which call nonvirtually.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as a zero handle. Otherwise the parcel's existing handle
				// is passed without creating a new reference, which is why the finally block only
				// keeps the parcel alive and deletes nothing.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// Binds the Java Button$Creator class, the IParcelableCreator that rebuilds Button objects
		/// from a Parcel. It keeps its own _members table and repeats Button's handle plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Button$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate lookup table, keyed by the nested Java class name with its $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Button$Creator", typeof (global::Com.Elnonix.Preferencecenter.Data.Button.Creator));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and enforcing this will create unneeded complexity.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button.Creator']/constructor[@name='Button.Creator' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same guard and split creation as Button's constructor, here with no
				// arguments.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/elnonix/preferencecenter/data/Button;", "")]
			public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The parcel is passed as its raw handle, or as zero when it is null, the same
					// as in WriteToParcel.
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lcom/elnonix/preferencecenter/data/Button;", this, __args);
					// The Java method's signature returns a Button, but the result is wrapped as
					// Java.Lang.Object to match the IParcelableCreator signature, so callers must
					// cast it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Button.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lcom/elnonix/preferencecenter/data/Button;", "")]
			public unsafe global::Java.Lang.Object[]? NewArray (int size)
			{
				// size is passed to Java as a plain int, and the Java method builds the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Lcom/elnonix/preferencecenter/data/Button;", this, __args);
				// GetArray converts the Java array into a managed array with Button elements and
				// takes ownership of the local reference. The Button[] leaves through the Object[]
				// return type by array covariance, so storing a non-Button object into it fails at
				// runtime.
				return (global::Com.Elnonix.Preferencecenter.Data.Button[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Preferencecenter.Data.Button));
			}
		}
	}
}
