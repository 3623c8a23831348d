using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='MaxZoomAvailableCallback']"
	[Register ("com/alrenor/interfaces/MaxZoomAvailableCallback", "", "Com.Alrenor.Interfaces.IMaxZoomAvailableCallbackInvoker")]
	public interface IMaxZoomAvailableCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='MaxZoomAvailableCallback']/method[@name='onMaxZoomAvailable' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onMaxZoomAvailable", "(F)V", "GetOnMaxZoomAvailable_FHandler:Com.Alrenor.Interfaces.IMaxZoomAvailableCallbackInvoker, SolteTia")]
		void OnMaxZoomAvailable (float p0);

	}
}
