/*
 * Declares the C# view of the Java edit listener nested in the message list fragment. It has three
 * callbacks: a delete count, an edit-mode flag and a mark-read count. Each Register attribute maps
 * a method to its JNI name and signature. It also names the static handler on
 * IOnEditListenerInvoker that receives the Java call.
 */
using Android.Runtime;

namespace Com.Elnonix.Messagecenter.UI {
	public partial class MessageListFragment {
		/// <summary>
		/// The third argument names IOnEditListenerInvoker as the wrapper for Java objects
		/// implementing this interface that have no C# counterpart of their own.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/ui/MessageListFragment$OnEditListener", "", "Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnEditListenerInvoker")]
		public interface IOnEditListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment.OnEditListener']/method[@name='onDeleteMessages' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onDeleteMessages", "(I)V", "GetOnDeleteMessages_IHandler:Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnEditListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnDeleteMessages (int count);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment.OnEditListener']/method[@name='onEditModeChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("onEditModeChanged", "(Z)V", "GetOnEditModeChanged_ZHandler:Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnEditListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnEditModeChanged (bool isEditing);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter.ui']/class[@name='MessageListFragment.OnEditListener']/method[@name='onMarkMessagesRead' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onMarkMessagesRead", "(I)V", "GetOnMarkMessagesRead_IHandler:Com.Elnonix.Messagecenter.UI.MessageListFragment/IOnEditListenerInvoker, Airship.Net.Android.MessageCenter")]
			void OnMarkMessagesRead (int count);
		}
	}
}
