using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']"
	[Register ("com/elnonix/iam/InAppMessageDisplayDelegate", "", "ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker")]
	public partial interface IInAppMessageDisplayDelegate : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='isMessageReadyToDisplay' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
		[Register ("isMessageReadyToDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Z", "GetIsMessageReadyToDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Airship.Net.Android.Automation")]
		bool IsMessageReadyToDisplay (global::ElnoNix.Iam.InAppMessage? message, string scheduleId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='messageFinishedDisplaying' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
		[Register ("messageFinishedDisplaying", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V", "GetMessageFinishedDisplaying_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Airship.Net.Android.Automation")]
		void MessageFinishedDisplaying (global::ElnoNix.Iam.InAppMessage? message, string scheduleId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageDisplayDelegate']/method[@name='messageWillDisplay' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessage'] and parameter[2][@type='java.lang.String']]"
		[Register ("messageWillDisplay", "(Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)V", "GetMessageWillDisplay_Lcom_elnonix_iam_InAppMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageDisplayDelegateInvoker, Airship.Net.Android.Automation")]
		void MessageWillDisplay (global::ElnoNix.Iam.InAppMessage? message, string scheduleId);
	}
}
