/*
 * Wraps a Java enum of push provider kinds. Each constant property reads its matching static field
 * through JNI on every access and wraps the result. Entries, ValueOf and Values call the enum's
 * static methods the same way. Instances come only from the runtime wrapping existing Java
 * objects, since the only constructor takes a handle and is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push;

[global::Android.Runtime.Register ("com/elnonix/push/PushProviderType", DoNotGenerateAcw=true)]
public sealed class PushProviderType : global::Java.Lang.Enum {
	/// <summary>
	/// No value is cached on the C# side; each read of this property performs a JNI static field
	/// read.
	/// </summary>
	[global::Android.Runtime.Register ("ADM")]
	public static global::ElnoNix.Push.PushProviderType? Adm {
		get {
			// The id joins the field name and its JNI type signature with a dot, which is the form
			// _members uses to look up the field.
			const string __id = "ADM.Lcom/elnonix/push/PushProviderType;";

			var __fieldValue = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("FCM")]
	public static global::ElnoNix.Push.PushProviderType? Fcm {
		get {
			const string __id = "FCM.Lcom/elnonix/push/PushProviderType;";

			var __fieldValue = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("HMS")]
	public static global::ElnoNix.Push.PushProviderType? Hms {
		get {
			const string __id = "HMS.Lcom/elnonix/push/PushProviderType;";

			var __fieldValue = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// None is a Java constant like the others, so this property returns a wrapper for it rather
	/// than C# null, unless the Java field itself holds null.
	/// </summary>
	[global::Android.Runtime.Register ("NONE")]
	public static global::ElnoNix.Push.PushProviderType? None {
		get {
			const string __id = "NONE.Lcom/elnonix/push/PushProviderType;";

			var __fieldValue = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal PushProviderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushProviderType", typeof (PushProviderType));

	/// <summary>
	/// Reads the Kotlin entries list of all constants; the call takes no arguments, so a null
	/// argument array is passed.
	/// </summary>
	public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
		[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
		get {
			const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/push/PushProviderType;", "")]
	public static unsafe global::ElnoNix.Push.PushProviderType? ValueOf (string? value)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/push/PushProviderType;";
		// A null name gives a null Java string. The enum's valueOf throws for null or for any name
		// that matches no constant, and that exception reaches the caller. For example,
		// ValueOf("FCM") returns the Fcm constant, while ValueOf("fcm") throws because the match
		// is case sensitive.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lcom/elnonix/push/PushProviderType;", "")]
	public static unsafe global::ElnoNix.Push.PushProviderType?[]? Values ()
	{
		const string __id = "values.()[Lcom/elnonix/push/PushProviderType;";
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// JNIEnv.GetArray turns the returned Java array into a managed array of PushProviderType
		// wrappers and takes over the local reference; the cast is needed because GetArray returns
		// a plain Array.
		return (global::ElnoNix.Push.PushProviderType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::ElnoNix.Push.PushProviderType));
	}

}
