using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='FlashAvailableCallback']"
	[Register ("com/alrenor/interfaces/FlashAvailableCallback", "", "Com.Alrenor.Interfaces.IFlashAvailableCallbackInvoker")]
	public interface IFlashAvailableCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='FlashAvailableCallback']/method[@name='onFlashAvailable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onFlashAvailable", "(Z)V", "GetOnFlashAvailable_ZHandler:Com.Alrenor.Interfaces.IFlashAvailableCallbackInvoker, SolteTia")]
		void OnFlashAvailable (bool p0);

	}
}
