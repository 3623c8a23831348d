using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='CameraCallback']"
	[Register ("com/alrenor/interfaces/CameraCallback", "", "Com.Alrenor.Interfaces.ICameraCallbackInvoker")]
	public partial interface ICameraCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='CameraCallback']/method[@name='onCameraFailedToOpen' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCameraFailedToOpen", "(Ljava/lang/String;)V", "GetOnCameraFailedToOpen_Ljava_lang_String_Handler:Com.Alrenor.Interfaces.ICameraCallbackInvoker, SolteTia")]
		void OnCameraFailedToOpen (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='CameraCallback']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:Com.Alrenor.Interfaces.ICameraCallbackInvoker, SolteTia")]
		void OnCameraOpened ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='CameraCallback']/method[@name='onCameraReady' and count(parameter)=0]"
		[Register ("onCameraReady", "()V", "GetOnCameraReadyHandler:Com.Alrenor.Interfaces.ICameraCallbackInvoker, SolteTia")]
		void OnCameraReady ();

	}
}
