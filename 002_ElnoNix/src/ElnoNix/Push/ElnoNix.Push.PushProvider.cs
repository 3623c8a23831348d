using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushProvider']"
	[Register ("com/elnonix/push/PushProvider", "", "ElnoNix.Push.IPushProviderInvoker")]
	public partial interface IPushProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
