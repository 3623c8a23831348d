/*
 * Exposes a Java in-app message button description to .NET code by forwarding every constructor,
 * getter and static member through JNI to the matching Java member. Each call is resolved through
 * the shared `_members` table using a "name.signature" string. No values are cached in managed
 * fields, so every property read goes back to the Java object. Object results come back as local
 * references that `GetObject`, `GetString` or `GetArray` take over with `TransferLocalRef`. The
 * nested `Behavior` type wraps a Java enum. `Companion` wraps a Java object whose `FromJson`
 * builds a button from a JSON value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Info;

/// <summary>
/// `DoNotGenerateAcw=true` stops the build from emitting a Java wrapper class, because the Java
/// class named here already exists and this type only binds to it.
/// </summary>
[global::Android.Runtime.Register ("com/elnonix/iam/info/InAppMessageButtonInfo", DoNotGenerateAcw=true)]
public sealed class InAppMessageButtonInfo : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

	/// <summary>
	/// A `const`, so callers compile the value 100 into their own code and keep the old value until
	/// they are rebuilt against a changed binding.
	/// </summary>
	[global::Android.Runtime.Register ("MAX_ID_LENGTH")]
	public const int MaxIdLength = (int) 100;
	/// <summary>
	/// This is the per-type JNI lookup table that every instance and static call below goes
	/// through. The class path must match the Java class exactly, or the first call fails with a
	/// class lookup error.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/info/InAppMessageButtonInfo", typeof (InAppMessageButtonInfo));

	/// <summary>
	/// `new` hides the base member of the same name. Other binding code can use this raw class
	/// handle without creating an instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when an existing Java reference is wrapped, for example by `GetObject` on a returned
	/// button. `transfer` says whether this wrapper takes over or copies the reference.
	/// </summary>
	internal InAppMessageButtonInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/constructor[@name='InAppMessageButtonInfo' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.json.JsonMap'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo.Behavior'] and parameter[5][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[7][@type='float']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/json/JsonMap;Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)V", "")]
	public unsafe InAppMessageButtonInfo (string? identifier, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? label, global::ElnoNix.Json.JsonMap? actions, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior? behavior, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? borderColor, float borderRadius) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java peer is already attached to this wrapper, so running the
		// Java constructor again would create a second object. The constructor returns early
		// instead.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Creates a JNI local reference for the string. It is freed in the `finally` block whether
		// or not construction succeeds.
		IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
		try {
			const string __id = "(Ljava/lang/String;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/json/JsonMap;Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)V";
			// The seven slots must follow the parameter order of the `__id` signature exactly:
			// string, text info, map, behavior, two colors, float. If they are reordered, the Java
			// constructor receives arguments of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_identifier);
			// A null managed argument is passed as a zero handle, which Java sees as null. Any
			// argument nullability checks happen on the Java side.
			__args [1] = new JniArgumentValue (((object) label) == null ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			__args [2] = new JniArgumentValue (((object) actions) == null ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);
			__args [3] = new JniArgumentValue (((object) behavior) == null ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			__args [4] = new JniArgumentValue (((object) backgroundColor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [5] = new JniArgumentValue (((object) borderColor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) borderColor).Handle);
			// The float is passed by value, so it needs no reference cleanup in `finally`.
			__args [6] = new JniArgumentValue (borderRadius);
			// `StartCreateInstance` yields the new Java object, `SetHandle` makes this wrapper own
			// its local reference, and `FinishCreateInstance` completes construction against that
			// handle. They must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Deleting the string's local reference here keeps the JNI local table from filling up
			// on repeated construction. The `KeepAlive` calls stop the argument wrappers from
			// being collected, and their handles released, before the JNI call has finished.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
			global::System.GC.KeepAlive (label);
			global::System.GC.KeepAlive (actions);
			global::System.GC.KeepAlive (behavior);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (borderColor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getActions' and count(parameter)=0]"
	public unsafe global::ElnoNix.Json.JsonMap? Actions {
		// Each read calls Java `getActions` nonvirtually and wraps the returned local reference.
		// Two reads can therefore return distinct wrapper instances.
		[global::Android.Runtime.Register ("getActions", "()Lcom/elnonix/json/JsonMap;", "")]
		get {
			// The id is the Java method name, a dot, then its JNI signature. A mismatch with the
			// Java class makes the lookup fail only when the getter is first called.
			const string __id = "getActions.()Lcom/elnonix/json/JsonMap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getBackgroundColor' and count(parameter)=0]"
	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? BackgroundColor {
		// Reads the background color from the Java object on every access, with the same
		// wrap-and-transfer path as `Actions`.
		[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
		get {
			const string __id = "getBackgroundColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getBorderColor' and count(parameter)=0]"
	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? BorderColor {
		// Uses the same path as `BackgroundColor` but calls `getBorderColor`, so the two colors
		// stay independent even though they share a type.
		[global::Android.Runtime.Register ("getBorderColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
		get {
			const string __id = "getBorderColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getBorderRadius' and count(parameter)=0]"
	public unsafe float BorderRadius {
		// Returns a primitive float straight from the JNI call, so there is no reference to wrap
		// or free.
		[global::Android.Runtime.Register ("getBorderRadius", "()F", "")]
		get {
			const string __id = "getBorderRadius.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getIdentifier' and count(parameter)=0]"
	public unsafe string? Identifier {
		// `JNIEnv.GetString` turns the returned Java string into a .NET string and takes over its
		// local reference. Each read therefore yields a fresh managed string.
		[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIdentifier.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getLabel' and count(parameter)=0]"
	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? Label {
		// Fetches the label text info from Java each time and wraps it as an
		// `InAppMessageTextInfo`.
		[global::Android.Runtime.Register ("getLabel", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
		get {
			const string __id = "getLabel.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='getBehavior' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getBehavior", "()Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;", "")]
	public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior? GetBehavior ()
	{
		// Returns a wrapper over the Java enum constant. Compare it against `Behavior.Cancel` or
		// `Behavior.Dismiss` to branch on the button's behavior.
		const string __id = "getBehavior.()Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo']/method[@name='toJsonValue' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		// `InvokeAbstractObjectMethod` dispatches virtually, matching how `toJsonValue` is reached
		// through the `IJsonSerializable` interface rather than as a fixed method of this class.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// This binds a nested Java enum, which the `$` in the class path reflects. Its members resolve
	/// through their own `_members` table, not the outer class's.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/info/InAppMessageButtonInfo$Behavior", DoNotGenerateAcw=true)]
	public sealed class Behavior : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/field[@name='CANCEL']"
		[global::Android.Runtime.Register ("CANCEL")]
		public static global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior? Cancel {
			get {
				// The static field is read from Java on every access, and the returned local
				// reference is handed to `GetObject`.
				global::Java.Interop.JniObjectReference __yield = _members.StaticFields.GetObjectValue ("CANCEL.Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;");
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior> (__yield.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/field[@name='DISMISS']"
		[global::Android.Runtime.Register ("DISMISS")]
		public static global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior? Dismiss {
			get {
				// Uses the same static-field read as `Cancel`, for the `DISMISS` constant.
				global::Java.Interop.JniObjectReference __yield = _members.StaticFields.GetObjectValue ("DISMISS.Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;");
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior> (__yield.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This table is separate from the outer class's table because JNI looks up the nested
		/// class under its own name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/info/InAppMessageButtonInfo$Behavior", typeof (Behavior));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap enum constants that Java returns. There is no public constructor, so
		/// new constants cannot be created from .NET.
		/// </summary>
		internal Behavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/field[@name='entries']"
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			// Calls the static `getEntries` method and returns the enum's constants as a Kotlin
			// `EnumEntries` collection.
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/method[@name='toJsonValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// Serializes the constant through the same virtual, interface-based dispatch as the
			// outer class's `ToJsonValue`.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;", "")]
		public static unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior? ValueOf (string? value)
		{
			// Looks up a constant by its exact Java name, such as "CANCEL". Under Java enum rules,
			// a name that matches no constant makes the Java side throw.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The static call passes the string's local reference. That reference is freed in
				// `finally` even if the Java call throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Behavior']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;", "")]
		public static unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior?[]? Values ()
		{
			// Returns every constant of the enum in Java declaration order.
			const string __id = "values.()[Lcom/elnonix/iam/info/InAppMessageButtonInfo$Behavior;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// `GetArray` copies the Java array into a managed array of `Behavior` wrappers and
			// takes over the array's local reference.
			return (global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo.Behavior));
		}
	}

	/// <summary>
	/// `Companion` binds a nested Java object that carries the class-level `fromJson` helper.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/info/InAppMessageButtonInfo$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/info/InAppMessageButtonInfo$Companion", typeof (Companion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AddMemberAttributeRequiredAttributeName", Justification = "Generated code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java companion reference, as with the outer class's internal
		/// constructor.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Companion']/constructor[@name='InAppMessageButtonInfo.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer already exists, as the outer constructor does.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker is a Kotlin constructor-marker type. A null marker goes to Java as a
				// zero handle.
				__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Uses the same three-step creation as the outer constructor, and the same order
				// is required.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.info']/class[@name='InAppMessageButtonInfo.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/info/InAppMessageButtonInfo;", "")]
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo FromJson (global::ElnoNix.Json.JsonValue? source)
		{
			// Calls Java `fromJson` on this companion instance. Any parse failure on the Java side
			// surfaces as an exception rather than as a null result.
			try {
				const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/info/InAppMessageButtonInfo;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source is sent as a zero handle, and Java decides how to handle it.
				// `KeepAlive` holds the source wrapper until the call returns.
				__args [0] = new JniArgumentValue (((object) source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Java button returned by `fromJson` and takes over its local reference,
				// the same way the outer class's getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}
	}
}
