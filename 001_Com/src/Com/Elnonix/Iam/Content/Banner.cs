/*
 * Exposes a Java banner object and three nested Java types to managed code by forwarding each
 * member over JNI. Each type keeps a static _members table bound to its Java class name.
 * Properties and methods build a string of the Java method name plus its JNI signature, pass it
 * and any arguments to that table, and wrap the returned local reference in a managed peer. Object
 * arguments travel as raw handles, so each call keeps its managed arguments alive until Java
 * returns. The button list is first turned into a temporary Java list whose local reference is
 * deleted afterwards. Banner has no setters: its getters read Java state, the Copy overloads ask
 * Java for another Banner, and Companion.FromJson builds one from a JSON value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Content;

[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/content/Banner", DoNotGenerateAcw=true)]
public sealed partial class Banner : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

	/// <summary>
	/// Binds Banner's wrapper to the Java class by its JNI name. Every __id lookup in Banner's
	/// members goes through this one table, so this class name must match the Java class exactly or
	/// the method lookups cannot succeed.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Banner", typeof (global::Com.Elnonix.Iam.Content.Banner));

	/// <summary>
	/// Raw handle of the Java class reference held by _members. The new modifier hides the base
	/// member of the same name, so code that reads Banner.class_ref gets Banner's Java class rather
	/// than the base class.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Gives the Java.Lang.Object base the same table, so base-class code that looks up Java
	/// members resolves them on Banner's Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Together with ThresholdType below, this reports to the Java.Lang.Object base which Java
	/// class and which managed type this wrapper stands for.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object handle that already exists instead of creating one. Managed code cannot
	/// call this internal constructor, so Banner instances reach callers only as results of Java
	/// calls such as Copy or Companion.FromJson. The transfer value says whether the wrapper takes
	/// over the given reference.
	/// </summary>
	internal Banner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Each read makes a fresh JNI call to getActions, and no result is stored on the managed side.
	/// A null Java result comes back as null, which is why the type is nullable.
	/// </summary>
	public unsafe global::ElnoNix.Json.JsonMap? Actions {
		[global::Android.Runtime.RegisterAttribute ("getActions", "()Lcom/elnonix/json/JsonMap;", "")]
		get {
			// The id is the Java method name and its JNI signature joined by a dot. Here () means
			// no arguments and Lcom/...; names the object return type; the text must match the
			// Java declaration character for character.
			const string __id = "getActions.()Lcom/elnonix/json/JsonMap;";
			// InvokeNonvirtualObjectMethod calls getActions as declared on this Java class,
			// without virtual dispatch. TransferLocalRef lets the new wrapper take over the
			// returned local reference, so the reference is not left behind in the JNI local
			// reference table.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? BackgroundColor {
		[global::Android.Runtime.RegisterAttribute ("getBackgroundColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
		get {
			const string __id = "getBackgroundColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
			// The same InAppMessageColor type comes back from DismissButtonColor; the two getters
			// differ only in which Java getter they call.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? Body {
		[global::Android.Runtime.RegisterAttribute ("getBody", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
		get {
			const string __id = "getBody.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// A primitive float comes back directly from InvokeNonvirtualSingleMethod. There is no handle
	/// to wrap or release, and the F in the signature marks the float return.
	/// </summary>
	public unsafe float BorderRadius {
		[global::Android.Runtime.RegisterAttribute ("getBorderRadius", "()F", "")]
		get {
			const string __id = "getBorderRadius.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType ButtonLayoutType {
		[global::Android.Runtime.RegisterAttribute ("getButtonLayoutType", "()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
		get {
			const string __id = "getButtonLayoutType.()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
			// Reads the layout type as a Java object and wraps it through the same GetObject path
			// as the other object getters.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> Buttons {
		[global::Android.Runtime.RegisterAttribute ("getButtons", "()Ljava/util/List;", "")]
		get {
			const string __id = "getButtons.()Ljava/util/List;";
			// JavaList.FromJniHandle turns the returned java.util.List into a managed IList of
			// InAppMessageButtonInfo wrappers and takes over the local reference. The Copy
			// overloads send a list the other way through ToLocalJniHandle.
			return global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? DismissButtonColor {
		[global::Android.Runtime.RegisterAttribute ("getDismissButtonColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
		get {
			const string __id = "getDismissButtonColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// J in the signature is a Java long, read into a C# long with InvokeNonvirtualInt64Method. As
	/// a number to compare against, DefaultDurationMs is 15000, that is 15 seconds.
	/// </summary>
	public unsafe long DurationMs {
		[global::Android.Runtime.RegisterAttribute ("getDurationMs", "()J", "")]
		get {
			const string __id = "getDurationMs.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? Heading {
		[global::Android.Runtime.RegisterAttribute ("getHeading", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
		get {
			const string __id = "getHeading.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
			// Heading and Body share the InAppMessageTextInfo type and differ only in the Java
			// getter they call.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? Media {
		[global::Android.Runtime.RegisterAttribute ("getMedia", "()Lcom/elnonix/iam/info/InAppMessageMediaInfo;", "")]
		get {
			const string __id = "getMedia.()Lcom/elnonix/iam/info/InAppMessageMediaInfo;";
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Mirrors the Java field DEFAULT_DURATION_MS: 15000 milliseconds, or 15 seconds. As a C# const
	/// the number is compiled into every caller, so callers keep this value until they are rebuilt,
	/// whatever the Java side later holds.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("DEFAULT_DURATION_MS")]
	public const long DefaultDurationMs = (long) 15000;

	/// <summary>
	/// Mirrors the Java field MAX_BUTTONS, 2. The Copy overloads pass a buttons list of any length
	/// to Java unchecked, so whether a third button is accepted is decided by the Java copy method.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("MAX_BUTTONS")]
	public const int MaxButtons = (int) 2;

	/// <summary>
	/// Asks Java's zero-argument copy for a Banner and wraps the result. Unlike the other
	/// overloads, its return type is declared without a question mark.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("copy", "()Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner Copy ()
	{
		const string __id = "copy.()Lcom/elnonix/iam/content/Banner;";
		return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Every Copy overload from here on passes its parameters, in order, to the Java copy method
	/// whose signature lists exactly those types. Each adds one parameter to the previous overload,
	/// from heading up to actions. What Java uses for parameters an overload leaves out is decided
	/// by the Java method.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Banner;";
		try {
			// stackalloc reserves one JniArgumentValue slot per parameter, here 1, on the stack.
			// The pointer is valid only inside this method, so the Java call has to be made before
			// returning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null heading is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's raw handle is passed, and a raw handle does not by itself keep the wrapper
			// alive.
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the heading wrapper reachable until the Java call has returned. Without it,
			// the garbage collector could finalize the wrapper right after its handle was read and
			// release the Java reference while Java is still using it.
			global::System.GC.KeepAlive (heading);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Banner;";
		try {
			// Two slots: index 0 carries heading and index 1 carries body, the same order as in
			// the signature string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The finally block keeps each object argument alive, in the same order as the slots,
			// whether or not the call throws.
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Banner;";
		try {
			// Three slots: heading 0, body 1, media 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			// Media uses the same null-to-IntPtr.Zero rule as the text arguments.
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			// Media is the third and last object argument held past the call.
			global::System.GC.KeepAlive (media);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Banner;";
		// Turns the managed buttons list into a new local Java list reference before the try
		// block, because JNI needs a java.util.List rather than a managed IList. If this
		// conversion throws, there is nothing yet for the finally block to clean up.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Four slots: heading 0, body 1, media 2, buttons 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			// Slot 3 carries the converted list handle, not a handle read from the managed buttons
			// object itself.
			__args [3] = new JniArgumentValue (native_buttons);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the temporary local reference made by ToLocalJniHandle. This runs even if
			// the Java call throws, so repeated Copy calls do not build up local references.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			// buttons is held alive as well, even though only the converted handle went to Java.
			global::System.GC.KeepAlive (buttons);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Banner;";
		// Same conversion as the overload above; each overload makes and deletes its own temporary
		// list.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Five slots; the layout type goes into index 4, after the list.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			// A null layout type is sent as IntPtr.Zero like the other object arguments.
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The list reference is deleted first, then the managed arguments are kept alive up to
			// this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;)Lcom/elnonix/iam/content/Banner;";
		// Conversion of the buttons list, as in each overload that takes it.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Six slots; the Template value is the sixth, index 5.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			// Template is a Java enum object, so it is passed by handle just like the other object
			// arguments.
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			// Template joins the managed arguments held until after the call.
			global::System.GC.KeepAlive (template);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list, deleted in the finally block below.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Seven slots; backgroundColor takes index 6.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			// The background color goes into slot 6, matching the first InAppMessageColor in the
			// signature string.
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			// backgroundColor is the seventh argument held past the call.
			global::System.GC.KeepAlive (backgroundColor);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list for buttons.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Eight slots; the two InAppMessageColor values fill indexes 6 and 7.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			// The dismiss button color fills slot 7, the second InAppMessageColor in the
			// signature; swapping it with slot 6 would exchange the two colors on the Java side,
			// since both have the same type.
			__args [7] = new JniArgumentValue (dismissButtonColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			global::System.GC.KeepAlive (backgroundColor);
			// dismissButtonColor is the last object argument of this overload held alive.
			global::System.GC.KeepAlive (dismissButtonColor);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list for buttons.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Nine slots; from here the argument list mixes object handles and primitive values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [7] = new JniArgumentValue (dismissButtonColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
			// borderRadius is passed by value as a float in slot 8, matching F in the signature. A
			// primitive has no handle to pass, so it needs no KeepAlive.
			__args [8] = new JniArgumentValue (borderRadius);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only object arguments appear below; borderRadius is a plain value.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			global::System.GC.KeepAlive (backgroundColor);
			// The list ends with dismissButtonColor because the float argument needs no
			// keep-alive.
			global::System.GC.KeepAlive (dismissButtonColor);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJ)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, long durationMs)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJ)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list for buttons.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Ten slots: eight object handles, then a float and a long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [10];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [7] = new JniArgumentValue (dismissButtonColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
			// Slot 8 is the float border radius, slot 9 the long duration, the F and J in the
			// signature.
			__args [8] = new JniArgumentValue (borderRadius);
			// durationMs goes into slot 9 as a Java long; passing DefaultDurationMs, for example,
			// sends 15000.
			__args [9] = new JniArgumentValue (durationMs);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Neither primitive argument needs a KeepAlive, so the held list is the same as in the
			// overload before.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (dismissButtonColor);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJLcom/elnonix/iam/content/Banner$Placement;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, long durationMs, global::Com.Elnonix.Iam.Content.Banner.Placement? placement)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJLcom/elnonix/iam/content/Banner$Placement;)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list for buttons.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Eleven slots; placement goes into index 10, after the two primitive values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [11];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [7] = new JniArgumentValue (dismissButtonColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
			// The two primitive values keep their slots 8 and 9 in each overload from the
			// nine-argument one onward.
			__args [8] = new JniArgumentValue (borderRadius);
			__args [9] = new JniArgumentValue (durationMs);
			// Placement is a Java enum object and is passed by handle.
			__args [10] = new JniArgumentValue (placement == null ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the list reference; placement joins the arguments held alive below.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (dismissButtonColor);
			global::System.GC.KeepAlive (placement);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJLcom/elnonix/iam/content/Banner$Placement;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/content/Banner;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner? Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Banner.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, long durationMs, global::Com.Elnonix.Iam.Content.Banner.Placement? placement, global::ElnoNix.Json.JsonMap? actions)
	{
		const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Banner$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FJLcom/elnonix/iam/content/Banner$Placement;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/content/Banner;";
		// Same temporary Java list for buttons.
		IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
		try {
			// Twelve slots, the full set: heading 0, body 1, media 2, buttons 3, layout type 4,
			// template 5, background 6, dismiss color 7, border radius 8, duration 9, placement
			// 10, actions 11.
			JniArgumentValue* __args = stackalloc JniArgumentValue [12];
			__args [0] = new JniArgumentValue (heading == null ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
			__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			__args [2] = new JniArgumentValue (media == null ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
			__args [3] = new JniArgumentValue (native_buttons);
			__args [4] = new JniArgumentValue (buttonLayoutType == null ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
			__args [5] = new JniArgumentValue (template == null ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
			__args [6] = new JniArgumentValue (backgroundColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [7] = new JniArgumentValue (dismissButtonColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
			__args [8] = new JniArgumentValue (borderRadius);
			__args [9] = new JniArgumentValue (durationMs);
			__args [10] = new JniArgumentValue (placement == null ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
			// actions is a JsonMap, passed by handle and sent as IntPtr.Zero when null.
			__args [11] = new JniArgumentValue (actions == null ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);

			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// After the list reference is deleted, all ten managed object arguments are held until
			// this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
			global::System.GC.KeepAlive (heading);
			global::System.GC.KeepAlive (body);
			global::System.GC.KeepAlive (media);
			global::System.GC.KeepAlive (buttons);
			global::System.GC.KeepAlive (buttonLayoutType);
			global::System.GC.KeepAlive (template);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (dismissButtonColor);
			global::System.GC.KeepAlive (placement);
			global::System.GC.KeepAlive (actions);
		}
	}

	/// <summary>
	/// Exposed as a method rather than a property, unlike the other getters. Each call reads the
	/// Java value and returns a wrapper around the enum constant.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("getPlacement", "()Lcom/elnonix/iam/content/Banner$Placement;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner.Placement GetPlacement ()
	{
		const string __id = "getPlacement.()Lcom/elnonix/iam/content/Banner$Placement;";
		// The JNI type descriptor uses $ for the nested Java class Banner$Placement.
		return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Placement> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same pattern as GetPlacement, for the Template enum.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("getTemplate", "()Lcom/elnonix/iam/content/Banner$Template;", "")]
	public unsafe global::Com.Elnonix.Iam.Content.Banner.Template GetTemplate ()
	{
		const string __id = "getTemplate.()Lcom/elnonix/iam/content/Banner$Template;";
		return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Template> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Serializes through the Java toJsonValue method. Companion.FromJson takes a JsonValue and
	/// returns a Banner.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
	{
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		// InvokeAbstractObjectMethod dispatches on the object's Java class, as for an interface
		// method of IJsonSerializable, rather than calling a fixed declaration the way the getters
		// do.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/content/Banner$Companion", DoNotGenerateAcw=true)]
	public sealed partial class Companion : global::Java.Lang.Object {

		/// <summary>
		/// Companion has its own table bound to the nested Java class Banner$Companion, and its
		/// __id strings are looked up there, not in Banner's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Banner$Companion", typeof (global::Com.Elnonix.Iam.Content.Banner.Companion));

		/// <summary>
		/// Handle of the Banner$Companion class reference, hiding the base member the same way as
		/// Banner.class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the base the Companion table, so base-class lookups resolve on Banner$Companion.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports the Companion Java class and managed type to the base, as Banner's
		/// ThresholdClass and ThresholdType do.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java companion object that already exists, using the same path as Banner's
		/// internal constructor.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java companion object through the Java constructor that takes Kotlin's
		/// DefaultConstructorMarker. The base call starts with no handle so that the steps below
		/// can set one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? @_constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set only when the Java object exists and this managed peer is
			// being attached to it. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single marker argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance makes the Java instance for this constructor signature and
				// the runtime type from GetType. The string is a bare signature, with no method
				// name in front, because it names a constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// SetHandle binds the new reference to this wrapper before FinishCreateInstance,
				// so the wrapper already has its handle while the Java constructor runs.
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, with the same arguments, on the instance created
				// above.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the Java constructor has returned.
				global::System.GC.KeepAlive (@_constructor_marker);
			}
		}

		/// <summary>
		/// Calls fromJson as an instance method on this companion object, passing value's handle. A
		/// Java exception thrown by fromJson surfaces as a managed exception from this call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Banner;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Banner FromJson (global::ElnoNix.Json.JsonValue value)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Banner;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is declared non-nullable, but a null still maps to IntPtr.Zero and reaches
				// Java as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The raw result is held in __rm so the wrap happens inside the try, before value
				// is released in the finally.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the JsonValue wrapper until fromJson has returned.
				global::System.GC.KeepAlive (value);
			}
		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/content/Banner$Placement", DoNotGenerateAcw=true)]
	public sealed partial class Placement : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Placement extends Java.Lang.Enum, so each constant is a Java object reached through a
		/// static Java field rather than a C# enum value.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Banner$Placement", typeof (global::Com.Elnonix.Iam.Content.Banner.Placement));

		/// <summary>
		/// Handle of the Banner$Placement class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the base the Placement table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports the Placement Java class and managed type to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the Java enum object behind a handle; the constants below come through this path.
		/// </summary>
		internal Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the static Java field BOTTOM on every access through StaticFields. The id for a
		/// field is its name followed by its type descriptor, with no argument list.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("BOTTOM")]
		public static global::Com.Elnonix.Iam.Content.Banner.Placement Bottom {
			get {
				const string __id = "BOTTOM.Lcom/elnonix/iam/content/Banner$Placement;";
				// The field value arrives as a local reference, which the wrapper takes over
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Placement> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same as Bottom, reading the static Java field TOP.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TOP")]
		public static global::Com.Elnonix.Iam.Content.Banner.Placement Top {
			get {
				const string __id = "TOP.Lcom/elnonix/iam/content/Banner$Placement;";
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Placement> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the static Kotlin getEntries method, which returns the Kotlin EnumEntries
		/// collection of the constants. StaticMethods needs no instance, and null stands for the
		/// empty argument list.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			[global::Android.Runtime.RegisterAttribute ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives each Placement constant its own JSON form through the Java toJsonValue method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// InvokeAbstractObjectMethod dispatches on the constant's Java class, as for an
			// interface method.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a constant by its exact Java name, such as BOTTOM or TOP. Under the Java enum
		/// valueOf rule, a name with no matching constant throws, and that exception surfaces from
		/// this call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/content/Banner$Placement;", "")]
		public static unsafe global::Com.Elnonix.Iam.Content.Banner.Placement ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/content/Banner$Placement;";
			// NewString copies the managed string into a new Java string local reference. The
			// finally block below deletes it whether or not valueOf succeeds.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// A static call, so no instance is passed, only the one-slot argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string made by NewString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Returns a new managed array built from the Java values method, holding the constants in
		/// their Java declaration order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/elnonix/iam/content/Banner$Placement;", "")]
		public static unsafe global::Com.Elnonix.Iam.Content.Banner.Placement[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/iam/content/Banner$Placement;";
			// GetArray turns the Java array into a typed managed array of Placement wrappers and
			// takes over the array's local reference; the cast gives callers the element type.
			return (global::Com.Elnonix.Iam.Content.Banner.Placement[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Iam.Content.Banner.Placement));
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/content/Banner$Template", DoNotGenerateAcw=true)]
	public sealed partial class Template : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Template has its own table for Banner$Template and mirrors Placement member for member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Banner$Template", typeof (global::Com.Elnonix.Iam.Content.Banner.Template));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the base the Template table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports the Template Java class and managed type to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Template constant.
		/// </summary>
		internal Template (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the static Java field MEDIA_LEFT on every access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MEDIA_LEFT")]
		public static global::Com.Elnonix.Iam.Content.Banner.Template MediaLeft {
			get {
				// Field id: name, then type descriptor, as for the Placement constants.
				const string __id = "MEDIA_LEFT.Lcom/elnonix/iam/content/Banner$Template;";
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Template> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the static Java field MEDIA_RIGHT on every access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MEDIA_RIGHT")]
		public static global::Com.Elnonix.Iam.Content.Banner.Template MediaRight {
			get {
				const string __id = "MEDIA_RIGHT.Lcom/elnonix/iam/content/Banner$Template;";
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Template> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static Kotlin getEntries for Template, returned the same way as Placement.Entries.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			[global::Android.Runtime.RegisterAttribute ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JSON form of a Template constant, built by the Java toJsonValue method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a Template by its exact Java name, such as MEDIA_LEFT; an unknown name throws,
		/// as with Placement.ValueOf.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/content/Banner$Template;", "")]
		public static unsafe global::Com.Elnonix.Iam.Content.Banner.Template ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/content/Banner$Template;";
			// Temporary Java string, deleted in the finally block below.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the matching constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Banner.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the Java string reference does not build up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Managed array of the Template constants, built from the Java values method in their
		/// declaration order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/elnonix/iam/content/Banner$Template;", "")]
		public static unsafe global::Com.Elnonix.Iam.Content.Banner.Template[] Values ()
		{
			const string __id = "values.()[Lcom/elnonix/iam/content/Banner$Template;";
			// GetArray turns the Java array into Template wrappers and takes over the array
			// reference.
			return (global::Com.Elnonix.Iam.Content.Banner.Template[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Iam.Content.Banner.Template));
		}
	}
}
