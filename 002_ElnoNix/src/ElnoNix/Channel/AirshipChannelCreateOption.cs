/*
 * Binds the Java interface com.elnonix.channel.AirshipChannelCreateOption, whose one method, get,
 * returns a ChannelGenerationMethod. IAirshipChannelCreateOptionInvoker implements the interface
 * for Java objects using raw JNIEnv calls. It holds a class handle found when the type is
 * initialised and a method ID looked up on the first Get, then reuses both. The static GetObject
 * helper turns a raw handle into the interface.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Channel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='AirshipChannelCreateOption']"
	[Register ("com/elnonix/channel/AirshipChannelCreateOption", "", "ElnoNix.Channel.IAirshipChannelCreateOptionInvoker")]
	public interface IAirshipChannelCreateOption : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='AirshipChannelCreateOption']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/elnonix/channel/ChannelGenerationMethod;", "GetGetHandler:ElnoNix.Channel.IAirshipChannelCreateOptionInvoker, Airship.Net.Android.Core")]
		global::ElnoNix.Channel.ChannelGenerationMethod? Get ();

	}

	/// <summary>
	/// Wraps a Java AirshipChannelCreateOption. Its only call, get, returns the
	/// ChannelGenerationMethod to use when the messaging channel is created.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/channel/AirshipChannelCreateOption", DoNotGenerateAcw=true)]
	internal class IAirshipChannelCreateOptionInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.IAirshipChannelCreateOption {

		/// <summary>
		/// Found once, when the invoker type is first initialised, and reused for every method ID
		/// lookup.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/elnonix/channel/AirshipChannelCreateOption");

		public IAirshipChannelCreateOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Converts a raw JNI handle to the interface. The transfer value says who owns the handle
		/// afterwards.
		/// </summary>
		internal static IAirshipChannelCreateOption? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAirshipChannelCreateOption> (handle, transfer);
		}

		/// <summary>
		/// Zero until the first Get call, and afterwards it holds the cached method ID for get.
		/// </summary>
		static IntPtr Get_Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='AirshipChannelCreateOption']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/elnonix/channel/ChannelGenerationMethod;", "GetGetHandler:ElnoNix.Channel.IAirshipChannelCreateOptionInvoker")]
		public global::ElnoNix.Channel.ChannelGenerationMethod? Get ()
		{
			// Only the first call pays for the method lookup, and later calls reuse the stored ID.
			if (Get_Handler == IntPtr.Zero)
				Get_Handler = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/elnonix/channel/ChannelGenerationMethod;");
			// Calls get on this object's Java peer and receives a local reference to the result,
			// or zero when Java returns null.
			var __result = JNIEnv.CallObjectMethod (PeerReference.Handle, Get_Handler);
			// TransferLocalRef hands the local reference to the wrapper, which releases it. A zero
			// handle yields null, so Get can return null.
			global::ElnoNix.Channel.ChannelGenerationMethod? __retval = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelGenerationMethod> (__result, JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

	}
}
