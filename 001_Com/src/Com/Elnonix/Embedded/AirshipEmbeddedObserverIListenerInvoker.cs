using Android.Runtime;
using Java.Interop;


namespace Com.Elnonix.Embedded {
	public sealed partial class AirshipEmbeddedObserver {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/interface[@name='AirshipEmbeddedObserver.Listener']"
		[global::Android.Runtime.Register ("com/elnonix/embedded/AirshipEmbeddedObserver$Listener", "", "Com.Elnonix.Embedded.AirshipEmbeddedObserver/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/interface[@name='AirshipEmbeddedObserver.Listener']/method[@name='onEmbeddedViewInfoUpdate' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("onEmbeddedViewInfoUpdate", "(Ljava/util/List;)V", "GetOnEmbeddedViewInfoUpdate_Ljava_util_List_Handler:Com.Elnonix.Embedded.AirshipEmbeddedObserver/IListenerInvoker, Airship.Net.Android.Automation")]
			void OnEmbeddedViewInfoUpdate (global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views);
		}
	}
}
