/*
 * Lets .NET code receive contact conflict events from the Java contacts module by implementing a
 * bound listener interface.
 */
using Android.Runtime;

namespace Com.Elnonix.Contacts;

/// <summary>
/// A listener for contact conflict events.
/// </summary>
[Register("com/elnonix/contacts/ContactConflictListener", "", "Com.Elnonix.Contacts.IContactConflictListenerInvoker")]
public partial interface IContactConflictListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Java calls onConflict with a ConflictEvent, and the connector string names the invoker
    /// handler that marshals it.
    /// </summary>
    [Register("onConflict", "(Lcom/elnonix/contacts/ConflictEvent;)V", "GetOnConflict_Lcom_elnonix_contacts_ConflictEvent_Handler:Com.Elnonix.Contacts.IContactConflictListenerInvoker, Airship.Net.Android.Core")]
    void OnConflict(ConflictEvent e);
}
