using System;
using Android.Runtime;

namespace ElnoNix.Channel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannelCreateOption']"
	[Register ("com/elnonix/channel/TelvatraChannelCreateOption", "", "ElnoNix.Channel.ITelvatraChannelCreateOptionInvoker")]
	public interface ITelvatraChannelCreateOption : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannelCreateOption']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/elnonix/channel/ChannelGenerationMethod;", "GetGetHandler:ElnoNix.Channel.ITelvatraChannelCreateOptionInvoker, Airship.Net.Android.Core")]
		global::ElnoNix.Channel.ChannelGenerationMethod? Get ();

	}

	/// <summary>
	/// Wraps a Java TelvatraChannelCreateOption. Its only call, get, returns the
	/// ChannelGenerationMethod to use when the messaging channel is created.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/channel/TelvatraChannelCreateOption", DoNotGenerateAcw=true)]
	internal class ITelvatraChannelCreateOptionInvoker : global::Java.Lang.Object, global::ElnoNix.Channel.ITelvatraChannelCreateOption {

		static IntPtr class_ref = JNIEnv.FindClass ("com/elnonix/channel/TelvatraChannelCreateOption");

		public ITelvatraChannelCreateOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static ITelvatraChannelCreateOption? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITelvatraChannelCreateOption> (handle, transfer);
		}

		/// <summary>
		/// Resolved on first call and cached. Two threads racing here both look up the same ID, so
		/// the outcome is identical.
		/// </summary>
		static IntPtr Get_Handler;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/interface[@name='TelvatraChannelCreateOption']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lcom/elnonix/channel/ChannelGenerationMethod;", "GetGetHandler:ElnoNix.Channel.ITelvatraChannelCreateOptionInvoker")]
		public global::ElnoNix.Channel.ChannelGenerationMethod? Get ()
		{
			if (Get_Handler == IntPtr.Zero)
				Get_Handler = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/elnonix/channel/ChannelGenerationMethod;");
			var __result = JNIEnv.CallObjectMethod (PeerReference.Handle, Get_Handler);
			// A null Java reference comes back as null. Otherwise the local reference passes to
			// the returned wrapper.
			global::ElnoNix.Channel.ChannelGenerationMethod? __retval = global::Java.Lang.Object.GetObject<global::ElnoNix.Channel.ChannelGenerationMethod> (__result, JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

	}
}
