/*
 * Exposes two static Java factory methods, newCachingProvider and newProvider, that each take a
 * contact id string and return a Java object wrapped as IDeviceInfoProvider. Both methods follow
 * the same path. They convert the string to a JNI local reference, invoke the static method
 * through the shared member table and wrap the returned reference. Whether or not the call throws,
 * they then delete the string reference in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceInfoProvider']"
	[global::Android.Runtime.Register ("com/elnonix/audience/DeviceInfoProvider", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Elnonix.Audience.IDeviceInfoProvider' type. This class will be removed in a future release.")]
	public abstract class DeviceInfoProvider : global::Java.Lang.Object {

		/// <summary>
		/// Caches static method IDs for the Java class. The string passed to InvokeObjectMethod is
		/// the method name joined to its JNI signature and serves as the lookup key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceInfoProvider", typeof (DeviceInfoProvider));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceInfoProvider']/method[@name='newCachingProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Obsolete ("Use 'Com.Elnonix.Audience.IDeviceInfoProvider.NewCachingProvider'. This class will be removed in a future release.")]
		[Register ("newCachingProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
		public static unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewCachingProvider (string? contactId)
		{
			IntPtr native_contactId = JNIEnv.NewString (contactId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contactId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newCachingProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here, and a Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string created for contactId so local references do not pile
				// up across calls.
				JNIEnv.DeleteLocalRef (native_contactId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceInfoProvider']/method[@name='newProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Obsolete ("Use 'Com.Elnonix.Audience.IDeviceInfoProvider.NewProvider'. This class will be removed in a future release.")]
		[Register ("newProvider", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", "")]
		public static unsafe global::Com.Elnonix.Audience.IDeviceInfoProvider? NewProvider (string? contactId)
		{
			IntPtr native_contactId = JNIEnv.NewString (contactId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contactId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newProvider.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceInfoProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.IDeviceInfoProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_contactId);
			}
		}

		/// <summary>
		/// The class is abstract and this constructor is internal, so code outside this assembly
		/// can neither subclass it nor create it, and the two static factories are its only public
		/// members.
		/// </summary>
		internal DeviceInfoProvider () {}
	}
}
