using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Elnonix.Inputvalidation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.inputvalidation']/interface[@abstract='true' and @visibility='public' and @name='AirshipValidationOverride']"
	[Register ("com/elnonix/inputvalidation/AirshipValidationOverride", "", "Com.Elnonix.Inputvalidation.IAirshipValidationOverrideInvoker")]
	public partial interface IAirshipValidationOverride : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.inputvalidation']/interface[@name='AirshipValidationOverride']/method[@name='getOverrides' and count(parameter)=1 and parameter[1][@type='com.elnonix.inputvalidation.AirshipInputValidation.Request']]"
		[Register ("getOverrides", "(Lcom/elnonix/inputvalidation/AirshipInputValidation$Request;)Lcom/elnonix/PendingResult;", "GetGetOverrides_Lcom_elnonix_inputvalidation_AirshipInputValidation_Request_Handler:Com.Elnonix.Inputvalidation.IAirshipValidationOverrideInvoker, Airship.Net.Android.Core")]
		global::ElnoNix.PendingResult? GetOverrides (global::Com.Elnonix.Inputvalidation.AirshipInputValidation.Request? request);
	}
}
