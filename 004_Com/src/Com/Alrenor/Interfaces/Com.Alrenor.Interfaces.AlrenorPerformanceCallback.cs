using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorPerformanceCallback']"
	[Register ("com/alrenor/interfaces/AlrenorPerformanceCallback", "", "Com.Alrenor.Interfaces.IAlrenorPerformanceCallbackInvoker")]
	public interface IAlrenorPerformanceCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorPerformanceCallback']/method[@name='performanceReceived' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("performanceReceived", "(FF)V", "GetPerformanceReceived_FFHandler:Com.Alrenor.Interfaces.IAlrenorPerformanceCallbackInvoker, SolteTia")]
		void PerformanceReceived (float p0, float p1);

	}
}
