/*
 * Declares the C# view of the Java click listener that the message list fragment calls with the
 * clicked message. Its Register attributes tie the method to its JNI signature and to the static
 * handler on IOnMessageClickListenerInvoker that forwards the call.
 */
using Android.Runtime;

namespace Com.Elnonix.Messagecenter.UI {
	public partial class MessageListFragment {
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageListFragment$OnMessageClickListener", "", "Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnMessageClickListenerInvoker")]
		public interface IOnMessageClickListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment.OnMessageClickListener']/method[@name='onMessageClick' and count(parameter)=1 and parameter[1][@type='com.elnonix.messagecenter.Message']]"
			[global::Android.Runtime.Register ("onMessageClick", "(Lcom/elnonix/messagecenter/Message;)V", "GetOnMessageClick_Lcom_elnonix_messagecenter_Message_Handler:Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnMessageClickListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnMessageClick (global::ElnoNix.MessageCenter.Message message);
		}
	}
}
