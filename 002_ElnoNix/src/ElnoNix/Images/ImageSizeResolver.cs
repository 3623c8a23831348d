/*
 * Declares a Java-bound contract that takes a Context and an optional boxed integer and returns a
 * resolved height or width as a boxed integer, plus an invoker that forwards each managed call to
 * the Java object through JNI. The invoker resolves the Java class once, when the type is
 * initialised. Each of its two methods looks up its own method ID on first use and caches it in a
 * separate static field. Both methods pass their arguments as existing Java references and wrap
 * the returned reference, so no extra argument references are created or freed per call.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Images {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageSizeResolver']"
	[Register ("com/elnonix/images/ImageSizeResolver", "", "ElnoNix.Images.IImageSizeResolverInvoker")]
	public interface IImageSizeResolver : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageSizeResolver']/method[@name='resolveHeight' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("resolveHeight", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler:ElnoNix.Images.IImageSizeResolverInvoker, Airship.Net.Android.Core")]
		Java.Lang.Integer? ResolveHeight (global::Android.Content.Context? context, Java.Lang.Integer? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageSizeResolver']/method[@name='resolveWidth' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("resolveWidth", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler:ElnoNix.Images.IImageSizeResolverInvoker, Airship.Net.Android.Core")]
		Java.Lang.Integer? ResolveWidth (global::Android.Content.Context? context, Java.Lang.Integer? p1);

	}

	/// <summary>
	/// Lets managed code call a Java implementation of the interface through its handle. GetObject
	/// returns a wrapper for a handle according to the ownership given.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/images/ImageSizeResolver", DoNotGenerateAcw=true)]
	internal class IImageSizeResolverInvoker : global::Java.Lang.Object, global::ElnoNix.Images.IImageSizeResolver {

		static IntPtr class_ref = JNIEnv.FindClass ("com/elnonix/images/ImageSizeResolver");

		public IImageSizeResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static IImageSizeResolver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageSizeResolver> (handle, transfer);
		}

		/// <summary>
		/// Zero until the first ResolveHeight call; once it is set, later calls skip the
		/// GetMethodID lookup.
		/// </summary>
		static IntPtr ResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageSizeResolver']/method[@name='resolveHeight' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("resolveHeight", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler:ElnoNix.Images.IImageSizeResolverInvoker")]
		public Java.Lang.Integer? ResolveHeight (global::Android.Content.Context? context, Java.Lang.Integer? p1)
		{
			if (ResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler == IntPtr.Zero)
				ResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler = JNIEnv.GetMethodID (class_ref, "resolveHeight", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;");
			// Context and Integer are already Java peers, so JValue passes their handles directly.
			// Unlike the string arguments of the SMS invoker, nothing needs deleting after the
			// call.
			var __result = JNIEnv.CallObjectMethod (PeerReference.Handle, ResolveHeight_Landroid_content_Context_Ljava_lang_Integer_Handler, new JValue (context), new JValue (p1));
			// The signature returns java.lang.Integer, not int, so a Java null comes back as null
			// rather than 0. TransferLocalRef makes the wrapper responsible for releasing the
			// returned local reference.
			global::Java.Lang.Integer __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__result, JniHandleOwnership.TransferLocalRef)!;
			return __retval;
		}

		/// <summary>
		/// Cached separately from the height method ID because the two Java methods have distinct
		/// IDs, though both are looked up on the same class_ref.
		/// </summary>
		static IntPtr ResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.images']/interface[@name='ImageSizeResolver']/method[@name='resolveWidth' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("resolveWidth", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler:ElnoNix.Images.IImageSizeResolverInvoker")]
		public Java.Lang.Integer? ResolveWidth (global::Android.Content.Context? context, Java.Lang.Integer? p1)
		{
			if (ResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler == IntPtr.Zero)
				ResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler = JNIEnv.GetMethodID (class_ref, "resolveWidth", "(Landroid/content/Context;Ljava/lang/Integer;)Ljava/lang/Integer;");
			// Same path as ResolveHeight: p1 is passed through as given, and whatever the Java
			// implementation computes from it and the context is returned unchanged.
			var __result = JNIEnv.CallObjectMethod (PeerReference.Handle, ResolveWidth_Landroid_content_Context_Ljava_lang_Integer_Handler, new JValue (context), new JValue (p1));
			global::Java.Lang.Integer __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__result, JniHandleOwnership.TransferLocalRef)!;
			return __retval;
		}

	}
}
