/*
 * Binds a Java location client whose boolean properties read and set location preferences, such as
 * whether background location is allowed and whether updates are enabled, plus a read-only opt-in
 * state. Each getter and setter maps to its own Java method through a Register attribute, and the
 * connector strings route calls through the invoker handlers.
 */
using Android.Runtime;

namespace Com.Elnonix.Modules.Location;

/// <summary>
/// Location interface to set location-related user preferences.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/modules/location/AirshipLocationClient", "", "Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker")]
public partial interface IAirshipLocationClient : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The getter and setter map to the separate Java methods isBackgroundLocationAllowed and
    /// setBackgroundLocationAllowed, and assigning passes a boolean (Z) argument to Java.
    /// </summary>
    bool BackgroundLocationAllowed
    {
        [Register("isBackgroundLocationAllowed", "()Z", "GetIsBackgroundLocationAllowedHandler:Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker, Airship.Net.Android.Core")]
        get;
        [Register("setBackgroundLocationAllowed", "(Z)V", "GetSetBackgroundLocationAllowed_ZHandler:Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker, Airship.Net.Android.Core")]
        set;
    }

    /// <summary>
    /// Has a getter but no setter, since just isOptIn is registered, so the opt-in state cannot be
    /// changed through this interface.
    /// </summary>
    bool IsOptIn
    {
        [Register("isOptIn", "()Z", "GetIsOptInHandler:Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker, Airship.Net.Android.Core")]
        get;
    }

    /// <summary>
    /// Like BackgroundLocationAllowed, it reads through isLocationUpdatesEnabled and writes through
    /// setLocationUpdatesEnabled.
    /// </summary>
    bool LocationUpdatesEnabled
    {
        [Register("isLocationUpdatesEnabled", "()Z", "GetIsLocationUpdatesEnabledHandler:Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker, Airship.Net.Android.Core")]
        get;
        [Register("setLocationUpdatesEnabled", "(Z)V", "GetSetLocationUpdatesEnabled_ZHandler:Com.Elnonix.Modules.Location.IAirshipLocationClientInvoker, Airship.Net.Android.Core")]
        set;
    }
}
