using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorResultCallback']"
	[Register ("com/alrenor/interfaces/AlrenorResultCallback", "", "Com.Alrenor.Interfaces.IAlrenorResultCallbackInvoker")]
	public interface IAlrenorResultCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorResultCallback']/method[@name='scanningFinished' and count(parameter)=3 and parameter[1][@type='com.alrenor.Alrenor.Result[]'] and parameter[2][@type='android.graphics.Bitmap[]'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("scanningFinished", "([Lcom/alrenor/Alrenor$Result;[Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetScanningFinished_arrayLcom_alrenor_Alrenor_Result_arrayLandroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Com.Alrenor.Interfaces.IAlrenorResultCallbackInvoker, SolteTia")]
		void ScanningFinished (global::Com.Alrenor.Alrenor.Result[]? p0, global::Android.Graphics.Bitmap[]? p1, global::Android.Graphics.Bitmap? p2);

	}
}
