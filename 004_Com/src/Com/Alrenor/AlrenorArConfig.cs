/*
 * Exposes a Java configuration object to C#. Each public property forwards its get or set across
 * JNI to a getter or setter on the Java instance, and three extra properties read and write Java
 * fields directly. All outgoing calls go through the shared static _members table, which resolves
 * each Java member from a "name.signature" string. The reverse path runs through the n_ callbacks:
 * when Java calls one of these methods on an object whose managed type overrides it, the runtime
 * gets a delegate from the matching Get...Handler, wraps the Java handle in a managed wrapper and
 * calls the virtual member. Values cross in one of three forms: as unchanged primitives (bool,
 * int, float), as Java strings, or as wrapper objects whose local references are released around
 * each call.
 */
using System;
using Android.Runtime;
using Com.Alrenor.Enums;
using Com.Alrenor.Overlaymanager;
using Java.Interop;
using Org.Json;

namespace Com.Alrenor {
	/// <summary>
	/// Binds the managed type to the Java class com/alrenor/AlrenorArConfig. DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for this type, because the Java class already exists
	/// in the library. Every property below makes a fresh JNI call, and nothing is cached on the
	/// managed side.
	/// </summary>
	[Register ("com/alrenor/AlrenorArConfig", DoNotGenerateAcw=true)]
	public class AlrenorArConfig : Java.Lang.Object {
		/// <summary>
		/// Caches the delegate built for n_GetARMode. It starts null and is filled on the first
		/// call to GetGetARModeHandler, and every later call returns that same delegate. Each cb_
		/// field in this class follows the same lazy rule for its own n_ method.
		/// </summary>
		static Delegate cb_getARMode;
#pragma warning disable 0169
		/// <summary>
		/// No line in the source calls this handler. Its name appears as a string in the Register
		/// attribute on the ARMode getter, and the runtime finds it by that name when it binds
		/// Java's getARMode to managed code. That is why the unused-member warning is switched off
		/// around it.
		/// </summary>
		static Delegate GetGetARModeHandler ()
		{
			// The check and the assignment take no lock, so two threads arriving together may each
			// build a delegate. Both delegates wrap the same static method, so whichever write
			// lands last works as well as the other.
			if (cb_getARMode == null)
				cb_getARMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetARMode);
			return cb_getARMode;
		}

		/// <summary>
		/// Runs when Java invokes getARMode on an object whose managed type overrides ARMode; Java
		/// sees only the handle it returns.
		/// </summary>
		static IntPtr n_GetARMode (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI call frame, so DoNotTransfer leaves it alone.
			// GetObject returns the wrapper already registered for that Java object, or builds one
			// through the protected activation constructor. The trailing ! only silences the
			// nullable warning.
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference from the managed result, or returns
			// zero when ARMode is null, which Java reads as null. Because it is the return value,
			// the JNI frame frees it once control goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.ARMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is named isBarcodeThumbnailOnResultEnabled. The cb_ field, the handler
		/// and the n_ method copy that name so the handler string in the property's Register
		/// attribute can find them.
		/// </summary>
		static Delegate cb_isBarcodeThumbnailOnResultEnabled;
#pragma warning disable 0169
		static Delegate GetIsBarcodeThumbnailOnResultEnabledHandler ()
		{
			if (cb_isBarcodeThumbnailOnResultEnabled == null)
				cb_isBarcodeThumbnailOnResultEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBarcodeThumbnailOnResultEnabled);
			return cb_isBarcodeThumbnailOnResultEnabled;
		}

		/// <summary>
		/// PP_Z returns a JNI boolean, which the marshaller maps to a C# bool in both directions.
		/// The value from the virtual property therefore goes back with no conversion step.
		/// </summary>
		static bool n_IsBarcodeThumbnailOnResultEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BarcodeThumbnailOnResultEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBarcodeThumbnailOnResultEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBarcodeThumbnailOnResultEnabled_ZHandler ()
		{
			// PPZ_V adds a third argument, the Java boolean, and returns nothing. The letters
			// after PP list the Java parameters, and the letter after the underscore gives the
			// result.
			if (cb_setBarcodeThumbnailOnResultEnabled_Z == null)
				cb_setBarcodeThumbnailOnResultEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBarcodeThumbnailOnResultEnabled_Z);
			return cb_setBarcodeThumbnailOnResultEnabled_Z;
		}

		/// <summary>
		/// Receives the boolean Java passed to setBarcodeThumbnailOnResultEnabled and assigns it
		/// through the virtual setter, so a managed override sees it. An override that calls base
		/// sends the value on to the Java setter.
		/// </summary>
		static void n_SetBarcodeThumbnailOnResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BarcodeThumbnailOnResultEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// In Java this getter is getContinueScanningOnLimit, with a get prefix rather than is. The
		/// property name ContinueScanningOnLimit drops either prefix, while the cb_ and n_ names
		/// keep the Java spelling.
		/// </summary>
		static Delegate cb_getContinueScanningOnLimit;
#pragma warning disable 0169
		static Delegate GetGetContinueScanningOnLimitHandler ()
		{
			if (cb_getContinueScanningOnLimit == null)
				cb_getContinueScanningOnLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetContinueScanningOnLimit);
			return cb_getContinueScanningOnLimit;
		}

		static bool n_GetContinueScanningOnLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContinueScanningOnLimit;
		}
#pragma warning restore 0169

		static Delegate cb_setContinueScanningOnLimit_Z;
#pragma warning disable 0169
		static Delegate GetSetContinueScanningOnLimit_ZHandler ()
		{
			if (cb_setContinueScanningOnLimit_Z == null)
				cb_setContinueScanningOnLimit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetContinueScanningOnLimit_Z);
			return cb_setContinueScanningOnLimit_Z;
		}

		static void n_SetContinueScanningOnLimit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The flag is handed over unchanged; neither true nor false gets special handling on
			// the managed side.
			__this.ContinueScanningOnLimit = p0;
		}
#pragma warning restore 0169

		static Delegate cb_isDoubleTapToFreezeEnabled;
#pragma warning disable 0169
		static Delegate GetIsDoubleTapToFreezeEnabledHandler ()
		{
			if (cb_isDoubleTapToFreezeEnabled == null)
				cb_isDoubleTapToFreezeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDoubleTapToFreezeEnabled);
			return cb_isDoubleTapToFreezeEnabled;
		}

		/// <summary>
		/// The value Java receives from isDoubleTapToFreezeEnabled is whatever the managed
		/// DoubleTapToFreezeEnabled getter returns, including an override's result.
		/// </summary>
		static bool n_IsDoubleTapToFreezeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoubleTapToFreezeEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setDoubleTapToFreezeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDoubleTapToFreezeEnabled_ZHandler ()
		{
			if (cb_setDoubleTapToFreezeEnabled_Z == null)
				cb_setDoubleTapToFreezeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDoubleTapToFreezeEnabled_Z);
			return cb_setDoubleTapToFreezeEnabled_Z;
		}

		static void n_SetDoubleTapToFreezeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoubleTapToFreezeEnabled = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getEmitResultsAtSessionEndOnly;
#pragma warning disable 0169
		static Delegate GetGetEmitResultsAtSessionEndOnlyHandler ()
		{
			if (cb_getEmitResultsAtSessionEndOnly == null)
				cb_getEmitResultsAtSessionEndOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEmitResultsAtSessionEndOnly);
			return cb_getEmitResultsAtSessionEndOnly;
		}

		/// <summary>
		/// getEmitResultsAtSessionEndOnly returns a boolean yet uses the get prefix. The Register
		/// strings on EmitResultsAtSessionEndOnly record that exact spelling, and these callback
		/// names must keep matching it.
		/// </summary>
		static bool n_GetEmitResultsAtSessionEndOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EmitResultsAtSessionEndOnly;
		}
#pragma warning restore 0169

		static Delegate cb_setEmitResultsAtSessionEndOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetEmitResultsAtSessionEndOnly_ZHandler ()
		{
			if (cb_setEmitResultsAtSessionEndOnly_Z == null)
				cb_setEmitResultsAtSessionEndOnly_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEmitResultsAtSessionEndOnly_Z);
			return cb_setEmitResultsAtSessionEndOnly_Z;
		}

		static void n_SetEmitResultsAtSessionEndOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EmitResultsAtSessionEndOnly = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// This starts the float callbacks. The F marshal types carry a Java float as a C# float
		/// with no rounding, so a height of 48.5f set in Java arrives here as 48.5f.
		/// </summary>
		static Delegate cb_getHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}

		static float n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's value goes back unchanged. The managed side applies no clamp, so a
			// negative height or NaN passes straight to Java.
			return __this.HeaderHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderHeight_F;
#pragma warning disable 0169
		static Delegate GetSetHeaderHeight_FHandler ()
		{
			if (cb_setHeaderHeight_F == null)
				cb_setHeaderHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderHeight_F);
			return cb_setHeaderHeight_F;
		}

		/// <summary>
		/// p0 may be any float Java passed, including 0 or a negative number; nothing checks it
		/// before it reaches the property setter.
		/// </summary>
		static void n_SetHeaderHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderHeight = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getHeaderHorizontalTextMargin;
#pragma warning disable 0169
		static Delegate GetGetHeaderHorizontalTextMarginHandler ()
		{
			if (cb_getHeaderHorizontalTextMargin == null)
				cb_getHeaderHorizontalTextMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderHorizontalTextMargin);
			return cb_getHeaderHorizontalTextMargin;
		}

		static float n_GetHeaderHorizontalTextMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderHorizontalTextMargin;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderHorizontalTextMargin_F;
#pragma warning disable 0169
		static Delegate GetSetHeaderHorizontalTextMargin_FHandler ()
		{
			if (cb_setHeaderHorizontalTextMargin_F == null)
				cb_setHeaderHorizontalTextMargin_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderHorizontalTextMargin_F);
			return cb_setHeaderHorizontalTextMargin_F;
		}

		static void n_SetHeaderHorizontalTextMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderHorizontalTextMargin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// HeaderMaxTextHeight and HeaderMinTextHeight are separate calls with separate callbacks.
		/// Nothing in this class checks that the maximum stays at or above the minimum; setting max
		/// 10 and min 20 passes both values through.
		/// </summary>
		static Delegate cb_getHeaderMaxTextHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderMaxTextHeightHandler ()
		{
			if (cb_getHeaderMaxTextHeight == null)
				cb_getHeaderMaxTextHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderMaxTextHeight);
			return cb_getHeaderMaxTextHeight;
		}

		static float n_GetHeaderMaxTextHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderMaxTextHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderMaxTextHeight_F;
#pragma warning disable 0169
		static Delegate GetSetHeaderMaxTextHeight_FHandler ()
		{
			if (cb_setHeaderMaxTextHeight_F == null)
				cb_setHeaderMaxTextHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderMaxTextHeight_F);
			return cb_setHeaderMaxTextHeight_F;
		}

		static void n_SetHeaderMaxTextHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderMaxTextHeight = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getHeaderMinTextHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderMinTextHeightHandler ()
		{
			if (cb_getHeaderMinTextHeight == null)
				cb_getHeaderMinTextHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderMinTextHeight);
			return cb_getHeaderMinTextHeight;
		}

		static float n_GetHeaderMinTextHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderMinTextHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderMinTextHeight_F;
#pragma warning disable 0169
		static Delegate GetSetHeaderMinTextHeight_FHandler ()
		{
			if (cb_setHeaderMinTextHeight_F == null)
				cb_setHeaderMinTextHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderMinTextHeight_F);
			return cb_setHeaderMinTextHeight_F;
		}

		static void n_SetHeaderMinTextHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderMinTextHeight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// This starts the enum-typed callbacks. The Java enum constant crosses as an object handle
		/// (L in the marshal type), and managed code sees it as an AlrenorARHeaderShowMode wrapper
		/// object rather than a C# enum value.
		/// </summary>
		static Delegate cb_getHeaderShowMode;
#pragma warning disable 0169
		static Delegate GetGetHeaderShowModeHandler ()
		{
			if (cb_getHeaderShowMode == null)
				cb_getHeaderShowMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderShowMode);
			return cb_getHeaderShowMode;
		}

		static IntPtr n_GetHeaderShowMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderShowMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The long name copies the JNI parameter descriptor with slashes and the semicolon turned
		/// into underscores. Lcom/alrenor/enums/AlrenorARHeaderShowMode; becomes
		/// _Lcom_alrenor_enums_AlrenorARHeaderShowMode_, which keeps overloads of one setter apart
		/// by parameter type.
		/// </summary>
		static Delegate cb_setHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_;
#pragma warning disable 0169
		static Delegate GetSetHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_Handler ()
		{
			if (cb_setHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_ == null)
				cb_setHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_);
			return cb_setHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_;
		}

		static void n_SetHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle also belongs to the JNI frame, so it is wrapped with
			// DoNotTransfer. When Java passes null, GetObject yields null despite the !, and the
			// setter receives null.
			global::Com.Alrenor.Enums.AlrenorARHeaderShowMode p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARHeaderShowMode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderShowMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Colors cross as a Java int and a C# int, the same 32 bits. Any value, including a
		/// negative one, round-trips unchanged, and no color type is built on the managed side.
		/// </summary>
		static Delegate cb_getHeaderTextColorNonSelected;
#pragma warning disable 0169
		static Delegate GetGetHeaderTextColorNonSelectedHandler ()
		{
			if (cb_getHeaderTextColorNonSelected == null)
				cb_getHeaderTextColorNonSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderTextColorNonSelected);
			return cb_getHeaderTextColorNonSelected;
		}

		static int n_GetHeaderTextColorNonSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderTextColorNonSelected;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderTextColorNonSelected_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextColorNonSelected_IHandler ()
		{
			if (cb_setHeaderTextColorNonSelected_I == null)
				cb_setHeaderTextColorNonSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderTextColorNonSelected_I);
			return cb_setHeaderTextColorNonSelected_I;
		}

		static void n_SetHeaderTextColorNonSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderTextColorNonSelected = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// HeaderTextColorSelected and HeaderTextColorNonSelected are independent; setting one
		/// never touches the other in this class.
		/// </summary>
		static Delegate cb_getHeaderTextColorSelected;
#pragma warning disable 0169
		static Delegate GetGetHeaderTextColorSelectedHandler ()
		{
			if (cb_getHeaderTextColorSelected == null)
				cb_getHeaderTextColorSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderTextColorSelected);
			return cb_getHeaderTextColorSelected;
		}

		static int n_GetHeaderTextColorSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderTextColorSelected;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderTextColorSelected_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextColorSelected_IHandler ()
		{
			if (cb_setHeaderTextColorSelected_I == null)
				cb_setHeaderTextColorSelected_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderTextColorSelected_I);
			return cb_setHeaderTextColorSelected_I;
		}

		static void n_SetHeaderTextColorSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderTextColorSelected = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// HeaderTextFormat is the only string property, so its callbacks must build and read Java
		/// strings instead of passing a primitive or wrapping an object.
		/// </summary>
		static Delegate cb_getHeaderTextFormat;
#pragma warning disable 0169
		static Delegate GetGetHeaderTextFormatHandler ()
		{
			if (cb_getHeaderTextFormat == null)
				cb_getHeaderTextFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderTextFormat);
			return cb_getHeaderTextFormat;
		}

		static IntPtr n_GetHeaderTextFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed result and returns it as a new local
			// reference. A null result becomes a zero handle, which Java sees as null, and the JNI
			// frame frees the reference on return.
			return JNIEnv.NewString (__this.HeaderTextFormat);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderTextFormat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setHeaderTextFormat_Ljava_lang_String_ == null)
				cb_setHeaderTextFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderTextFormat_Ljava_lang_String_);
			return cb_setHeaderTextFormat_Ljava_lang_String_;
		}

		static void n_SetHeaderTextFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a new managed string and gives null for a
			// zero handle. DoNotTransfer leaves the argument reference to the JNI frame that owns
			// it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HeaderTextFormat = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getHeaderVerticalTextMargin;
#pragma warning disable 0169
		static Delegate GetGetHeaderVerticalTextMarginHandler ()
		{
			if (cb_getHeaderVerticalTextMargin == null)
				cb_getHeaderVerticalTextMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderVerticalTextMargin);
			return cb_getHeaderVerticalTextMargin;
		}

		static float n_GetHeaderVerticalTextMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderVerticalTextMargin;
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderVerticalTextMargin_F;
#pragma warning disable 0169
		static Delegate GetSetHeaderVerticalTextMargin_FHandler ()
		{
			if (cb_setHeaderVerticalTextMargin_F == null)
				cb_setHeaderVerticalTextMargin_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderVerticalTextMargin_F);
			return cb_setHeaderVerticalTextMargin_F;
		}

		static void n_SetHeaderVerticalTextMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderVerticalTextMargin = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// isImageResultEnabled follows the is-prefixed boolean pattern: a PP_Z getter and a PPZ_V
		/// setter, both reaching the ImageResultEnabled property.
		/// </summary>
		static Delegate cb_isImageResultEnabled;
#pragma warning disable 0169
		static Delegate GetIsImageResultEnabledHandler ()
		{
			if (cb_isImageResultEnabled == null)
				cb_isImageResultEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsImageResultEnabled);
			return cb_isImageResultEnabled;
		}

		static bool n_IsImageResultEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageResultEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setImageResultEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetImageResultEnabled_ZHandler ()
		{
			if (cb_setImageResultEnabled_Z == null)
				cb_setImageResultEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageResultEnabled_Z);
			return cb_setImageResultEnabled_Z;
		}

		static void n_SetImageResultEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageResultEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// LocationTransitionSpeed is a float passed unchanged; the managed side does not reject 0
		/// or negative speeds.
		/// </summary>
		static Delegate cb_getLocationTransitionSpeed;
#pragma warning disable 0169
		static Delegate GetGetLocationTransitionSpeedHandler ()
		{
			if (cb_getLocationTransitionSpeed == null)
				cb_getLocationTransitionSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLocationTransitionSpeed);
			return cb_getLocationTransitionSpeed;
		}

		static float n_GetLocationTransitionSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationTransitionSpeed;
		}
#pragma warning restore 0169

		static Delegate cb_setLocationTransitionSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetLocationTransitionSpeed_FHandler ()
		{
			if (cb_setLocationTransitionSpeed_F == null)
				cb_setLocationTransitionSpeed_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetLocationTransitionSpeed_F);
			return cb_setLocationTransitionSpeed_F;
		}

		static void n_SetLocationTransitionSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationTransitionSpeed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// LocationType crosses as a wrapper of the Java enum AlrenorARLocationType, the same way
		/// HeaderShowMode does. Java reads a null property value as null.
		/// </summary>
		static Delegate cb_getLocationType;
#pragma warning disable 0169
		static Delegate GetGetLocationTypeHandler ()
		{
			if (cb_getLocationType == null)
				cb_getLocationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationType);
			return cb_getLocationType;
		}

		static IntPtr n_GetLocationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocationType);
		}
#pragma warning restore 0169

		static Delegate cb_setLocationType_Lcom_alrenor_enums_AlrenorARLocationType_;
#pragma warning disable 0169
		static Delegate GetSetLocationType_Lcom_alrenor_enums_AlrenorARLocationType_Handler ()
		{
			if (cb_setLocationType_Lcom_alrenor_enums_AlrenorARLocationType_ == null)
				cb_setLocationType_Lcom_alrenor_enums_AlrenorARLocationType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationType_Lcom_alrenor_enums_AlrenorARLocationType_);
			return cb_setLocationType_Lcom_alrenor_enums_AlrenorARLocationType_;
		}

		static void n_SetLocationType_Lcom_alrenor_enums_AlrenorARLocationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Alrenor.Enums.AlrenorARLocationType p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARLocationType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// NonSelectedLocationColor is a method-backed int, distinct from the field-backed
		/// NonSelectedLocationLineColor further down. These callbacks serve only the method pair.
		/// </summary>
		static Delegate cb_getNonSelectedLocationColor;
#pragma warning disable 0169
		static Delegate GetGetNonSelectedLocationColorHandler ()
		{
			if (cb_getNonSelectedLocationColor == null)
				cb_getNonSelectedLocationColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNonSelectedLocationColor);
			return cb_getNonSelectedLocationColor;
		}

		static int n_GetNonSelectedLocationColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NonSelectedLocationColor;
		}
#pragma warning restore 0169

		static Delegate cb_setNonSelectedLocationColor_I;
#pragma warning disable 0169
		static Delegate GetSetNonSelectedLocationColor_IHandler ()
		{
			if (cb_setNonSelectedLocationColor_I == null)
				cb_setNonSelectedLocationColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNonSelectedLocationColor_I);
			return cb_setNonSelectedLocationColor_I;
		}

		static void n_SetNonSelectedLocationColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NonSelectedLocationColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// NonSelectedLocationLineWidth and SelectedLocationLineWidth are separate floats. The
		/// managed side never derives one from the other.
		/// </summary>
		static Delegate cb_getNonSelectedLocationLineWidth;
#pragma warning disable 0169
		static Delegate GetGetNonSelectedLocationLineWidthHandler ()
		{
			if (cb_getNonSelectedLocationLineWidth == null)
				cb_getNonSelectedLocationLineWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetNonSelectedLocationLineWidth);
			return cb_getNonSelectedLocationLineWidth;
		}

		static float n_GetNonSelectedLocationLineWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NonSelectedLocationLineWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setNonSelectedLocationLineWidth_F;
#pragma warning disable 0169
		static Delegate GetSetNonSelectedLocationLineWidth_FHandler ()
		{
			if (cb_setNonSelectedLocationLineWidth_F == null)
				cb_setNonSelectedLocationLineWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetNonSelectedLocationLineWidth_F);
			return cb_setNonSelectedLocationLineWidth_F;
		}

		static void n_SetNonSelectedLocationLineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NonSelectedLocationLineWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The return type lives in the overlaymanager package, not enums. Its descriptor
		/// Lcom/alrenor/overlaymanager/AlrenorAROverlayRefresh; appears in the setter's cb_ name
		/// and Register string and must match that package path.
		/// </summary>
		static Delegate cb_getOverlayRefresh;
#pragma warning disable 0169
		static Delegate GetGetOverlayRefreshHandler ()
		{
			if (cb_getOverlayRefresh == null)
				cb_getOverlayRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOverlayRefresh);
			return cb_getOverlayRefresh;
		}

		static IntPtr n_GetOverlayRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OverlayRefresh);
		}
#pragma warning restore 0169

		static Delegate cb_setOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_;
#pragma warning disable 0169
		static Delegate GetSetOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Handler ()
		{
			if (cb_setOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_ == null)
				cb_setOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_);
			return cb_setOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_;
		}

		static void n_SetOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped without taking ownership of native_p0. A managed object passed back from
			// Java resolves to the wrapper already registered for it, so OverlayRefresh receives
			// that same instance.
			global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OverlayRefresh = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The delay is a plain int with no unit conversion on the managed side; whatever number
		/// Java passes reaches the property as is.
		/// </summary>
		static Delegate cb_getResultDisappearanceDelayMs;
#pragma warning disable 0169
		static Delegate GetGetResultDisappearanceDelayMsHandler ()
		{
			if (cb_getResultDisappearanceDelayMs == null)
				cb_getResultDisappearanceDelayMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultDisappearanceDelayMs);
			return cb_getResultDisappearanceDelayMs;
		}

		static int n_GetResultDisappearanceDelayMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultDisappearanceDelayMs;
		}
#pragma warning restore 0169

		static Delegate cb_setResultDisappearanceDelayMs_I;
#pragma warning disable 0169
		static Delegate GetSetResultDisappearanceDelayMs_IHandler ()
		{
			if (cb_setResultDisappearanceDelayMs_I == null)
				cb_setResultDisappearanceDelayMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetResultDisappearanceDelayMs_I);
			return cb_setResultDisappearanceDelayMs_I;
		}

		static void n_SetResultDisappearanceDelayMs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResultDisappearanceDelayMs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ResultLimit has no range check here; 0 or -1 set from Java reaches the managed property
		/// unchanged.
		/// </summary>
		static Delegate cb_getResultLimit;
#pragma warning disable 0169
		static Delegate GetGetResultLimitHandler ()
		{
			if (cb_getResultLimit == null)
				cb_getResultLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultLimit);
			return cb_getResultLimit;
		}

		static int n_GetResultLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultLimit;
		}
#pragma warning restore 0169

		static Delegate cb_setResultLimit_I;
#pragma warning disable 0169
		static Delegate GetSetResultLimit_IHandler ()
		{
			if (cb_setResultLimit_I == null)
				cb_setResultLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetResultLimit_I);
			return cb_setResultLimit_I;
		}

		static void n_SetResultLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResultLimit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// SelectedLocationColor pairs with NonSelectedLocationColor; both are raw ints passed
		/// without conversion.
		/// </summary>
		static Delegate cb_getSelectedLocationColor;
#pragma warning disable 0169
		static Delegate GetGetSelectedLocationColorHandler ()
		{
			if (cb_getSelectedLocationColor == null)
				cb_getSelectedLocationColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedLocationColor);
			return cb_getSelectedLocationColor;
		}

		static int n_GetSelectedLocationColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectedLocationColor;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedLocationColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedLocationColor_IHandler ()
		{
			if (cb_setSelectedLocationColor_I == null)
				cb_setSelectedLocationColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedLocationColor_I);
			return cb_setSelectedLocationColor_I;
		}

		static void n_SetSelectedLocationColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedLocationColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The last property callback pair. It carries a float line width in both directions, like
		/// the other width and margin properties.
		/// </summary>
		static Delegate cb_getSelectedLocationLineWidth;
#pragma warning disable 0169
		static Delegate GetGetSelectedLocationLineWidthHandler ()
		{
			if (cb_getSelectedLocationLineWidth == null)
				cb_getSelectedLocationLineWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSelectedLocationLineWidth);
			return cb_getSelectedLocationLineWidth;
		}

		static float n_GetSelectedLocationLineWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectedLocationLineWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedLocationLineWidth_F;
#pragma warning disable 0169
		static Delegate GetSetSelectedLocationLineWidth_FHandler ()
		{
			if (cb_setSelectedLocationLineWidth_F == null)
				cb_setSelectedLocationLineWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSelectedLocationLineWidth_F);
			return cb_setSelectedLocationLineWidth_F;
		}

		static void n_SetSelectedLocationLineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedLocationLineWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other setters, setARModeEnabled is a plain method with no matching getter in
		/// the same Register pair. Its callback therefore calls SetARModeEnabled instead of
		/// assigning a property.
		/// </summary>
		static Delegate cb_setARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_;
#pragma warning disable 0169
		static Delegate GetSetARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_Handler ()
		{
			if (cb_setARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_ == null)
				cb_setARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_);
			return cb_setARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_;
		}

		static void n_SetARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alrenor.AlrenorArConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.AlrenorArConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Alrenor.Enums.AlrenorARMode p0 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARMode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method, so a managed override receives p0, including null
			// when Java passed null.
			__this.SetARModeEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/field[@name='arMode']"
		[Register ("arMode")]
		public Com.Alrenor.Enums.AlrenorARMode? ArMode {
			// Reads the Java field arMode directly rather than calling getARMode. A Java or
			// managed override of getARMode has no effect here, so ArMode and ARMode agree only as
			// far as that getter returns this field. The two names differ only in letter case.
			get {
				// The id is the field name, a dot, then the JNI type descriptor. The descriptor
				// must match the field's declared type exactly, or the lookup throws on first
				// access.
				const string __id = "arMode.Lcom/alrenor/enums/AlrenorARMode;";
				// GetObjectValue returns a local reference. Passing its handle with
				// TransferLocalRef lets GetObject delete it after finding or creating the wrapper,
				// which is why no DeleteLocalRef appears here. A null field gives a zero handle
				// and a null result.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "arMode.Lcom/alrenor/enums/AlrenorARMode;";
				// ToLocalJniHandle creates a fresh local reference from the wrapper. A null value
				// gives zero, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the reference is released even if SetValue throws.
					// Without this, each set would hold a local-reference slot until the
					// surrounding JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/field[@name='barcodeThumbnailOnResult']"
		[Register ("barcodeThumbnailOnResult")]
		public bool BarcodeThumbnailOnResult {
			// Reads and writes the field barcodeThumbnailOnResult directly. It is a separate JNI
			// member from the isBarcodeThumbnailOnResultEnabled and
			// setBarcodeThumbnailOnResultEnabled pair behind BarcodeThumbnailOnResultEnabled, and
			// this class makes no call that ties the two together.
			get {
				const string __id = "barcodeThumbnailOnResult.Z";
				// Field access bypasses virtual dispatch: no managed subclass can override it, and
				// no n_ callback or handler exists for it.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "barcodeThumbnailOnResult.Z";
				// A bool field needs no reference cleanup; the value is written straight into the
				// Java field.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/field[@name='nonSelectedLocationLineColor']"
		[Register ("nonSelectedLocationLineColor")]
		public int NonSelectedLocationLineColor {
			// Backed by the field nonSelectedLocationLineColor, not by the
			// getNonSelectedLocationColor and setNonSelectedLocationColor methods behind
			// NonSelectedLocationColor. The names differ by the word Line.
			get {
				const string __id = "nonSelectedLocationLineColor.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "nonSelectedLocationLineColor.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved for com/alrenor/AlrenorArConfig. The
		/// new modifier hides the base member of the same name, so code in this type gets this
		/// class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Each wrapper type returns its own member table, so base-class code resolves names
			// against com/alrenor/AlrenorArConfig rather than java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and which
			// managed type these bindings belong to. Both come from _members, so they stay in step
			// with the JNI lookups below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used when a Java reference reaches managed code and no wrapper
		/// exists for it yet. transfer states whether the new wrapper takes over the given
		/// reference. The GetObject&lt;AlrenorArConfig&gt; calls in the callbacks depend on this
		/// exact signature, so removing or changing it makes wrapping fail at run time.
		/// </summary>
		protected AlrenorArConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register ties this constructor to the Java no-argument constructor ()V. The empty
		/// handler string means no n_ callback exists for it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AlrenorArConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means Java already created the object and is running this
			// constructor for a managed subclass. Creating a second Java object must then be
			// skipped.
			if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates a Java object for GetType(). That is
			// com/alrenor/AlrenorArConfig itself, or the Java class generated for a managed
			// subclass, so that Java can reach the subclass's overrides.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs. If that constructor calls a
			// method a subclass overrides, the n_ callback then finds this wrapper instead of
			// building a second one. TransferLocalRef makes the wrapper own the reference.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java no-argument constructor named by ()V on the
			// object already allocated; the ()V here must match the one passed to
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Read-only on the managed side. The mode is changed through SetARModeEnabled, and ArMode
		/// reads the underlying field without the getter.
		/// </summary>
		public virtual unsafe Com.Alrenor.Enums.AlrenorARMode? ARMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getARMode' and count(parameter)=0]"
			[Register ("getARMode", "()Lcom/alrenor/enums/AlrenorARMode;", "GetGetARModeHandler")]
			get {
				// Splits at the first dot into the method name getARMode and the signature: no
				// arguments, returning com.alrenor.enums.AlrenorARMode. A mismatch with the Java
				// method makes the first lookup throw.
				const string __id = "getARMode.()Lcom/alrenor/enums/AlrenorARMode;";

				// On a plain AlrenorArConfig this uses JNI virtual dispatch. When this is a
				// managed subclass, it calls the Java body non-virtually, so base.ARMode inside an
				// override does not loop back through n_GetARMode.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which deletes
				// it once the wrapper is found or made. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backed by the Java pair isBarcodeThumbnailOnResultEnabled and
		/// setBarcodeThumbnailOnResultEnabled. Each accessor's Register attribute names the handler
		/// the runtime uses when a subclass overrides it.
		/// </summary>
		public virtual unsafe bool BarcodeThumbnailOnResultEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='isBarcodeThumbnailOnResultEnabled' and count(parameter)=0]"
			[Register ("isBarcodeThumbnailOnResultEnabled", "()Z", "GetIsBarcodeThumbnailOnResultEnabledHandler")]
			get {
				const string __id = "isBarcodeThumbnailOnResultEnabled.()Z";

				// The result is a JNI boolean read straight into a C# bool, so no conversion or
				// cleanup is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setBarcodeThumbnailOnResultEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBarcodeThumbnailOnResultEnabled", "(Z)V", "GetSetBarcodeThumbnailOnResultEnabled_ZHandler")]
			set {
				const string __id = "setBarcodeThumbnailOnResultEnabled.(Z)V";
				// stackalloc puts the single argument on the stack, so a call makes no heap
				// allocation. The buffer lives only until the setter returns, which is all the JNI
				// call needs.
				var __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue has an overload for each primitive, and here the bool one is
				// chosen. The type must match the Z in the signature string.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same getter and setter shape as the other boolean properties, bound to
		/// getContinueScanningOnLimit and setContinueScanningOnLimit.
		/// </summary>
		public virtual unsafe bool ContinueScanningOnLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getContinueScanningOnLimit' and count(parameter)=0]"
			[Register ("getContinueScanningOnLimit", "()Z", "GetGetContinueScanningOnLimitHandler")]
			get {
				const string __id = "getContinueScanningOnLimit.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setContinueScanningOnLimit' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setContinueScanningOnLimit", "(Z)V", "GetSetContinueScanningOnLimit_ZHandler")]
			set {
				const string __id = "setContinueScanningOnLimit.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A managed subclass may override either accessor alone. The other accessor still calls
		/// the Java method.
		/// </summary>
		public virtual unsafe bool DoubleTapToFreezeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='isDoubleTapToFreezeEnabled' and count(parameter)=0]"
			[Register ("isDoubleTapToFreezeEnabled", "()Z", "GetIsDoubleTapToFreezeEnabledHandler")]
			get {
				const string __id = "isDoubleTapToFreezeEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setDoubleTapToFreezeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDoubleTapToFreezeEnabled", "(Z)V", "GetSetDoubleTapToFreezeEnabled_ZHandler")]
			set {
				const string __id = "setDoubleTapToFreezeEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Both accessors make a fresh JNI call; reading right after a write returns whatever
		/// Java's getter reports, not a value held in this wrapper.
		/// </summary>
		public virtual unsafe bool EmitResultsAtSessionEndOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getEmitResultsAtSessionEndOnly' and count(parameter)=0]"
			[Register ("getEmitResultsAtSessionEndOnly", "()Z", "GetGetEmitResultsAtSessionEndOnlyHandler")]
			get {
				const string __id = "getEmitResultsAtSessionEndOnly.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setEmitResultsAtSessionEndOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEmitResultsAtSessionEndOnly", "(Z)V", "GetSetEmitResultsAtSessionEndOnly_ZHandler")]
			set {
				const string __id = "setEmitResultsAtSessionEndOnly.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This starts the float properties. C# float and Java float share one 32-bit format, so
		/// 48.5f written here reads back as 48.5f.
		/// </summary>
		public virtual unsafe float HeaderHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderHeight' and count(parameter)=0]"
			[Register ("getHeaderHeight", "()F", "GetGetHeaderHeightHandler")]
			get {
				// Worked split: getHeaderHeight.()F gives the name getHeaderHeight and the
				// signature ()F, meaning no arguments and a float result. The Single call below
				// must agree with that F.
				const string __id = "getHeaderHeight.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderHeight", "(F)V", "GetSetHeaderHeight_FHandler")]
			set {
				const string __id = "setHeaderHeight.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// setHeaderHeight.(F)V takes one float and returns nothing. A value such as -1f is
				// passed as is, since the managed side does no range check.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// HeaderHorizontalTextMargin and HeaderVerticalTextMargin are set separately; changing one
		/// leaves the other as Java holds it.
		/// </summary>
		public virtual unsafe float HeaderHorizontalTextMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderHorizontalTextMargin' and count(parameter)=0]"
			[Register ("getHeaderHorizontalTextMargin", "()F", "GetGetHeaderHorizontalTextMarginHandler")]
			get {
				const string __id = "getHeaderHorizontalTextMargin.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderHorizontalTextMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderHorizontalTextMargin", "(F)V", "GetSetHeaderHorizontalTextMargin_FHandler")]
			set {
				const string __id = "setHeaderHorizontalTextMargin.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nothing on the managed side keeps HeaderMaxTextHeight at or above HeaderMinTextHeight,
		/// so the order in which they are set makes no difference here.
		/// </summary>
		public virtual unsafe float HeaderMaxTextHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderMaxTextHeight' and count(parameter)=0]"
			[Register ("getHeaderMaxTextHeight", "()F", "GetGetHeaderMaxTextHeightHandler")]
			get {
				const string __id = "getHeaderMaxTextHeight.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderMaxTextHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderMaxTextHeight", "(F)V", "GetSetHeaderMaxTextHeight_FHandler")]
			set {
				const string __id = "setHeaderMaxTextHeight.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe float HeaderMinTextHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderMinTextHeight' and count(parameter)=0]"
			[Register ("getHeaderMinTextHeight", "()F", "GetGetHeaderMinTextHeightHandler")]
			get {
				const string __id = "getHeaderMinTextHeight.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderMinTextHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderMinTextHeight", "(F)V", "GetSetHeaderMinTextHeight_FHandler")]
			set {
				const string __id = "setHeaderMinTextHeight.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter and setter carry the AlrenorARHeaderShowMode wrapper type, and the setter
		/// releases nothing it did not create.
		/// </summary>
		public virtual unsafe Com.Alrenor.Enums.AlrenorARHeaderShowMode? HeaderShowMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderShowMode' and count(parameter)=0]"
			[Register ("getHeaderShowMode", "()Lcom/alrenor/enums/AlrenorARHeaderShowMode;", "GetGetHeaderShowModeHandler")]
			get {
				const string __id = "getHeaderShowMode.()Lcom/alrenor/enums/AlrenorARHeaderShowMode;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant. The same Java constant returns the same
				// registered wrapper when one exists, but callers should compare values with
				// Equals rather than rely on reference identity.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARHeaderShowMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderShowMode' and count(parameter)=1 and parameter[1][@type='com.alrenor.enums.AlrenorARHeaderShowMode']]"
			[Register ("setHeaderShowMode", "(Lcom/alrenor/enums/AlrenorARHeaderShowMode;)V", "GetSetHeaderShowMode_Lcom_alrenor_enums_AlrenorARHeaderShowMode_Handler")]
			set {
				const string __id = "setHeaderShowMode.(Lcom/alrenor/enums/AlrenorARHeaderShowMode;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value passes a zero handle, which Java sees as null. Otherwise the
					// wrapper's existing handle is passed as is, with no new local reference to
					// clean up.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps the wrapper reachable until the JNI call returns. Without
					// it, the collector could finalize the wrapper mid-call and release the handle
					// that __args still holds.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The getter and setter both pass the color as a raw int, with no conversion in either
		/// direction.
		/// </summary>
		public virtual unsafe int HeaderTextColorNonSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderTextColorNonSelected' and count(parameter)=0]"
			[Register ("getHeaderTextColorNonSelected", "()I", "GetGetHeaderTextColorNonSelectedHandler")]
			get {
				const string __id = "getHeaderTextColorNonSelected.()I";

				// The int comes back as the C# Int32 Java returned; 0 is an ordinary value here,
				// not a sign of failure.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderTextColorNonSelected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextColorNonSelected", "(I)V", "GetSetHeaderTextColorNonSelected_IHandler")]
			set {
				const string __id = "setHeaderTextColorNonSelected.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Separate from HeaderTextColorNonSelected; the two use distinct Java methods and distinct
		/// handlers.
		/// </summary>
		public virtual unsafe int HeaderTextColorSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderTextColorSelected' and count(parameter)=0]"
			[Register ("getHeaderTextColorSelected", "()I", "GetGetHeaderTextColorSelectedHandler")]
			get {
				const string __id = "getHeaderTextColorSelected.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderTextColorSelected' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextColorSelected", "(I)V", "GetSetHeaderTextColorSelected_IHandler")]
			set {
				const string __id = "setHeaderTextColorSelected.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The only string property. The getter copies a Java string into managed memory, and the
		/// setter creates a Java string for each call.
		/// </summary>
		public virtual unsafe string? HeaderTextFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderTextFormat' and count(parameter)=0]"
			[Register ("getHeaderTextFormat", "()Ljava/lang/String;", "GetGetHeaderTextFormatHandler")]
			get {
				const string __id = "getHeaderTextFormat.()Ljava/lang/String;";

				// Returns a local reference to a Java string, or a zero handle when
				// getHeaderTextFormat returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and, with TransferLocalRef, deletes the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderTextFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHeaderTextFormat", "(Ljava/lang/String;)V", "GetSetHeaderTextFormat_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHeaderTextFormat.(Ljava/lang/String;)V";
				// NewString creates a Java copy of value as a local reference, or returns zero
				// when value is null, so Java receives null.
				var native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The setter created this reference, so it deletes it in finally, whether or
					// not the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A float margin like the horizontal one, sent with no adjustment.
		/// </summary>
		public virtual unsafe float HeaderVerticalTextMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getHeaderVerticalTextMargin' and count(parameter)=0]"
			[Register ("getHeaderVerticalTextMargin", "()F", "GetGetHeaderVerticalTextMarginHandler")]
			get {
				const string __id = "getHeaderVerticalTextMargin.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setHeaderVerticalTextMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderVerticalTextMargin", "(F)V", "GetSetHeaderVerticalTextMargin_FHandler")]
			set {
				const string __id = "setHeaderVerticalTextMargin.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Bound to isImageResultEnabled and setImageResultEnabled. The is prefix appears only in
		/// the Java getter name.
		/// </summary>
		public virtual unsafe bool ImageResultEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='isImageResultEnabled' and count(parameter)=0]"
			[Register ("isImageResultEnabled", "()Z", "GetIsImageResultEnabledHandler")]
			get {
				const string __id = "isImageResultEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setImageResultEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setImageResultEnabled", "(Z)V", "GetSetImageResultEnabled_ZHandler")]
			set {
				const string __id = "setImageResultEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passed as a raw float; 0 and negative speeds reach Java unchanged.
		/// </summary>
		public virtual unsafe float LocationTransitionSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getLocationTransitionSpeed' and count(parameter)=0]"
			[Register ("getLocationTransitionSpeed", "()F", "GetGetLocationTransitionSpeedHandler")]
			get {
				const string __id = "getLocationTransitionSpeed.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setLocationTransitionSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLocationTransitionSpeed", "(F)V", "GetSetLocationTransitionSpeed_FHandler")]
			set {
				const string __id = "setLocationTransitionSpeed.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Getter and setter carry the AlrenorARLocationType wrapper, handled the same way as
		/// HeaderShowMode.
		/// </summary>
		public virtual unsafe Com.Alrenor.Enums.AlrenorARLocationType? LocationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getLocationType' and count(parameter)=0]"
			[Register ("getLocationType", "()Lcom/alrenor/enums/AlrenorARLocationType;", "GetGetLocationTypeHandler")]
			get {
				const string __id = "getLocationType.()Lcom/alrenor/enums/AlrenorARLocationType;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Enums.AlrenorARLocationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setLocationType' and count(parameter)=1 and parameter[1][@type='com.alrenor.enums.AlrenorARLocationType']]"
			[Register ("setLocationType", "(Lcom/alrenor/enums/AlrenorARLocationType;)V", "GetSetLocationType_Lcom_alrenor_enums_AlrenorARLocationType_Handler")]
			set {
				const string __id = "setLocationType.(Lcom/alrenor/enums/AlrenorARLocationType;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle. A non-null wrapper lends its handle for the
					// duration of the call only.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Method-backed color. The field-backed NonSelectedLocationLineColor above is a different
		/// JNI member with a similar name.
		/// </summary>
		public virtual unsafe int NonSelectedLocationColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getNonSelectedLocationColor' and count(parameter)=0]"
			[Register ("getNonSelectedLocationColor", "()I", "GetGetNonSelectedLocationColorHandler")]
			get {
				const string __id = "getNonSelectedLocationColor.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setNonSelectedLocationColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNonSelectedLocationColor", "(I)V", "GetSetNonSelectedLocationColor_IHandler")]
			set {
				const string __id = "setNonSelectedLocationColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A float line width, sent and read as is.
		/// </summary>
		public virtual unsafe float NonSelectedLocationLineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getNonSelectedLocationLineWidth' and count(parameter)=0]"
			[Register ("getNonSelectedLocationLineWidth", "()F", "GetGetNonSelectedLocationLineWidthHandler")]
			get {
				const string __id = "getNonSelectedLocationLineWidth.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setNonSelectedLocationLineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setNonSelectedLocationLineWidth", "(F)V", "GetSetNonSelectedLocationLineWidth_FHandler")]
			set {
				const string __id = "setNonSelectedLocationLineWidth.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// An object from the overlaymanager package. Passing null clears it on the Java side as
		/// far as this call is concerned, since Java receives null.
		/// </summary>
		public virtual unsafe Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh? OverlayRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getOverlayRefresh' and count(parameter)=0]"
			[Register ("getOverlayRefresh", "()Lcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;", "GetGetOverlayRefreshHandler")]
			get {
				const string __id = "getOverlayRefresh.()Lcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned object, reusing a registered wrapper when one exists. A
				// managed object that was set earlier can come back as the same instance.
				return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Overlaymanager.AlrenorAROverlayRefresh> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setOverlayRefresh' and count(parameter)=1 and parameter[1][@type='com.alrenor.overlaymanager.AlrenorAROverlayRefresh']]"
			[Register ("setOverlayRefresh", "(Lcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;)V", "GetSetOverlayRefresh_Lcom_alrenor_overlaymanager_AlrenorAROverlayRefresh_Handler")]
			set {
				const string __id = "setOverlayRefresh.(Lcom/alrenor/overlaymanager/AlrenorAROverlayRefresh;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The handle is taken from the wrapper at call time, so value must not be
					// disposed before this setter runs.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Guards the wrapper until setOverlayRefresh returns, as in the other
					// reference-typed setters.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// An int delay passed with no unit conversion and no bounds check.
		/// </summary>
		public virtual unsafe int ResultDisappearanceDelayMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getResultDisappearanceDelayMs' and count(parameter)=0]"
			[Register ("getResultDisappearanceDelayMs", "()I", "GetGetResultDisappearanceDelayMsHandler")]
			get {
				const string __id = "getResultDisappearanceDelayMs.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setResultDisappearanceDelayMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResultDisappearanceDelayMs", "(I)V", "GetSetResultDisappearanceDelayMs_IHandler")]
			set {
				const string __id = "setResultDisappearanceDelayMs.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ResultLimit crosses as a raw int; 0 or a negative number is not rejected here.
		/// </summary>
		public virtual unsafe int ResultLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getResultLimit' and count(parameter)=0]"
			[Register ("getResultLimit", "()I", "GetGetResultLimitHandler")]
			get {
				const string __id = "getResultLimit.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setResultLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResultLimit", "(I)V", "GetSetResultLimit_IHandler")]
			set {
				const string __id = "setResultLimit.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter and setter pass the color int straight through, like the other color
		/// properties.
		/// </summary>
		public virtual unsafe int SelectedLocationColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getSelectedLocationColor' and count(parameter)=0]"
			[Register ("getSelectedLocationColor", "()I", "GetGetSelectedLocationColorHandler")]
			get {
				const string __id = "getSelectedLocationColor.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setSelectedLocationColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSelectedLocationColor", "(I)V", "GetSetSelectedLocationColor_IHandler")]
			set {
				const string __id = "setSelectedLocationColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The final property; its float travels unchanged in both directions.
		/// </summary>
		public virtual unsafe float SelectedLocationLineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='getSelectedLocationLineWidth' and count(parameter)=0]"
			[Register ("getSelectedLocationLineWidth", "()F", "GetGetSelectedLocationLineWidthHandler")]
			get {
				const string __id = "getSelectedLocationLineWidth.()F";

				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setSelectedLocationLineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSelectedLocationLineWidth", "(F)V", "GetSetSelectedLocationLineWidth_FHandler")]
			set {
				const string __id = "setSelectedLocationLineWidth.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='AlrenorArConfig']/method[@name='setARModeEnabled' and count(parameter)=1 and parameter[1][@type='com.alrenor.enums.AlrenorARMode']]"
		[Register ("setARModeEnabled", "(Lcom/alrenor/enums/AlrenorARMode;)V", "GetSetARModeEnabled_Lcom_alrenor_enums_AlrenorARMode_Handler")]
		public virtual unsafe void SetARModeEnabled (Com.Alrenor.Enums.AlrenorARMode? p0)
		{
			// setARModeEnabled.(Lcom/alrenor/enums/AlrenorARMode;)V: one AlrenorARMode argument,
			// void result. This is the only managed way to change the mode through a Java method.
			const string __id = "setARModeEnabled.(Lcom/alrenor/enums/AlrenorARMode;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null gives a zero handle, which Java receives as null. A non-null mode lends its
				// existing handle without creating a new reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Dispatches virtually on a plain instance and non-virtually for a managed
				// subclass. An override calling base.SetARModeEnabled therefore reaches the Java
				// body instead of n_SetARModeEnabled.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds p0 reachable until the Java method returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once when the type is initialized and shared by every instance. It caches the
		/// JNI class reference and each method or field ID the first time its __id string is used,
		/// so a misspelled id fails only when that member is first touched.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/AlrenorArConfig", typeof (AlrenorArConfig));
	}
}
