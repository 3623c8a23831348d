using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

// Ensure this service can be exported if needed
[Service(Exported = true)]
public class ScanManagerService : Service
{
    /// <summary>
    /// Returning null means clients cannot bind to this service.
    /// </summary>
    public override IBinder OnBind(Intent intent)
    {
        return null;
    }
}
