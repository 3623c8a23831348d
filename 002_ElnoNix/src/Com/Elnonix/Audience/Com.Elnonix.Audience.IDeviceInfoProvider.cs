using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.audience']/interface[@name='DeviceInfoProvider']"
	[Register ("com/elnonix/audience/DeviceInfoProvider", "", "Com.Elnonix.Audience.IDeviceInfoProviderInvoker")]
	public partial interface IDeviceInfoProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
