/*
 * Declares a Java-bound contract for validating an SMS from a number and a sender as a Kotlin
 * suspend call, plus an invoker that forwards managed calls to the validateSms method of a Java
 * object over JNI. The invoker resolves the Java class once and looks up the method ID on the
 * first call, then caches it. On each call it converts the two strings to Java strings and frees
 * them afterwards.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Channel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidationHandler']"
	[Register ("com/elnonix/channel/SmsValidationHandler", "", "ElnoNix.Channel.ISmsValidationHandlerInvoker")]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public interface ISmsValidationHandler : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidationHandler']/method[@name='validateSms' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:ElnoNix.Channel.ISmsValidationHandlerInvoker, Airship.Net.Android.Core")]
		Java.Lang.Object? ValidateSms (string msisdn, string sender, global::Kotlin.Coroutines.IContinuation p2);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface so managed code can call it. The handle
	/// and ownership passed to the constructor decide how the underlying Java reference is held.
	/// </summary>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/elnonix/channel/SmsValidationHandler", DoNotGenerateAcw=true)]
	internal class ISmsValidationHandlerInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.ISmsValidationHandler {

		/// <summary>
		/// Resolved once when the type is first used, and the method ID lookup below is made
		/// against this class.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/elnonix/channel/SmsValidationHandler");

		public ISmsValidationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static ISmsValidationHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISmsValidationHandler> (handle, transfer);
		}

		/// <summary>
		/// Cached JNI method ID, which stays zero until the first ValidateSms call fills it in.
		/// </summary>
		static IntPtr Validate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='SmsValidationHandler']/method[@name='validateSms' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidateSms_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:ElnoNix.Channel.ISmsValidationHandlerInvoker")]
		public Java.Lang.Object? ValidateSms (string msisdn, string sender, global::Kotlin.Coroutines.IContinuation p2)
		{
			if (Validate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler == IntPtr.Zero)
				Validate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler = JNIEnv.GetMethodID (class_ref, "validateSms", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");

			// Each call makes new local Java strings. They must be deleted after the call, or they
			// stay in the JNI local reference table until the native frame returns.
			IntPtr native_msisdn = JNIEnv.NewString (msisdn);
			IntPtr native_sender = JNIEnv.NewString (sender);
			var __result = JNIEnv.CallObjectMethod (PeerReference.Handle, Validate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler, new JValue (native_msisdn), new JValue (native_sender), new JValue (p2));
			// By Kotlin's suspend convention, the returned object may be the result or a
			// suspension marker, with the final value then delivered through the continuation.
			// TransferLocalRef hands the local reference to the wrapper, and a null Java result
			// becomes null.
			global::Java.Lang.Object __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__result, JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_msisdn);
			JNIEnv.DeleteLocalRef (native_sender);
			return __retval;
		}

	}
}
