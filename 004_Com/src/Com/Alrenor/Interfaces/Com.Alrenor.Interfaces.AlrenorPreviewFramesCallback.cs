using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorPreviewFramesCallback']"
	[Register ("com/alrenor/interfaces/AlrenorPreviewFramesCallback", "", "Com.Alrenor.Interfaces.IAlrenorPreviewFramesCallbackInvoker")]
	public interface IAlrenorPreviewFramesCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorPreviewFramesCallback']/method[@name='previewFrameReceived' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.media.Image']]"
		[Register ("previewFrameReceived", "([BIIILandroid/media/Image;)V", "GetPreviewFrameReceived_arrayBIIILandroid_media_Image_Handler:Com.Alrenor.Interfaces.IAlrenorPreviewFramesCallbackInvoker, SolteTia")]
		void PreviewFrameReceived (byte[]? p0, int p1, int p2, int p3, global::Android.Media.Image? p4);

	}
}
