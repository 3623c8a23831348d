using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Legacy {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.legacy']/interface[@name='LegacyInAppMessagingInterface']"
	[Register ("com/elnonix/iam/legacy/LegacyInAppMessagingInterface", "", "Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterfaceInvoker")]
	public partial interface ILegacyInAppMessagingInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
