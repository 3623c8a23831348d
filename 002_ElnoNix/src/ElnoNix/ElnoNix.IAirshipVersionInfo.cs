/*
 * Binds an obsolete-marked Java interface exposing two read-only version strings, and each
 * property maps to one Java getter.
 */
using Android.Runtime;

namespace ElnoNix;

/// <summary>
/// Wraps version info.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/AirshipVersionInfo", "", "ElnoNix.IAirshipVersionInfoInvoker")]
public partial interface IAirshipVersionInfo : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// This property is get-only because just getAirshipVersion is registered, and it returns a
    /// java/lang/String marshalled to a .NET string.
    /// </summary>
    string AirshipVersion
    {
        [Register("getAirshipVersion", "()Ljava/lang/String;", "GetGetAirshipVersionHandler:ElnoNix.IAirshipVersionInfoInvoker, Airship.Net.Android.Core")]
        get;
    }

    /// <summary>
    /// It follows the same pattern as AirshipVersion and is backed by getPackageVersion.
    /// </summary>
    string PackageVersion
    {
        [Register("getPackageVersion", "()Ljava/lang/String;", "GetGetPackageVersionHandler:ElnoNix.IAirshipVersionInfoInvoker, Airship.Net.Android.Core")]
        get;
    }
}
