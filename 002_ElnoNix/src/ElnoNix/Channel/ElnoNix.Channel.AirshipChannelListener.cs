/*
 * Declares one callback that hands a managed implementer the identifier of a newly created
 * channel.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Channel
{
	/// <summary>
	/// Binds com/elnonix/channel/AirshipChannelListener. The channel identifier arrives as a Java
	/// String.
	/// </summary>
	[Register ("com/elnonix/channel/AirshipChannelListener", "", "ElnoNix.Channel.IAirshipChannelListenerInvoker")]
	public interface IAirshipChannelListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (Ljava/lang/String;)V marshals the Java String into a managed string, and
		/// nothing is returned.
		/// </summary>
		[Register ("onChannelCreated", "(Ljava/lang/String;)V", "GetOnChannelCreated_Ljava_lang_String_Handler:ElnoNix.Channel.IAirshipChannelListenerInvoker, Airship.Net.Android.Core")]
		void OnChannelCreated (string channelId);

	}
}
