using Android.Runtime;

namespace Com.Alrenor.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorConfigCallback']"
	[Register ("com/alrenor/interfaces/AlrenorConfigCallback", "", "Com.Alrenor.Interfaces.IAlrenorConfigCallbackInvoker")]
	public interface IAlrenorConfigCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorConfigCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.alrenor.exceptions.AlrenorException']]"
		[Register ("onFail", "(Lcom/alrenor/exceptions/AlrenorException;)V", "GetOnFail_Lcom_alrenor_exceptions_AlrenorException_Handler:Com.Alrenor.Interfaces.IAlrenorConfigCallbackInvoker, SolteTia")]
		void OnFail (global::Com.Alrenor.Exceptions.AlrenorException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor.interfaces']/interface[@name='AlrenorConfigCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Alrenor.Interfaces.IAlrenorConfigCallbackInvoker, SolteTia")]
		void OnSuccess ();

	}
}
