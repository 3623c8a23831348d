/*
 * Controls scanner hardware keys and receives scan broadcasts through one shared instance. The key
 * methods build configuration intents for several scanner services and broadcast them from the
 * application context; enabling and disabling use the same intents with opposite boolean extras.
 * RegisterAllReceivers and UnregisterAllReceivers add and remove one ScanReceiver listening for a
 * set of decode actions. The two must be called in pairs, because the class keeps only the most
 * recently registered receiver.
 */
using Android.Content;
using Android.OS;
using Android.Util;

namespace MAUIPrototype.Utilities;

public class ScanManager  : IScanManager
{
    /// <summary>
    /// Created on first access to Instance and reused after that; the constructor is private, so no
    /// other copy can be made.
    /// </summary>
    private static ScanManager? _instance;

    public static ScanManager Instance
    {
        get
        {
            _instance ??= new ScanManager();
            return _instance;
        }
    }
    
    /// <summary>
    /// The application context is taken when the instance is built, so broadcasts and registration
    /// are not tied to any single activity's lifetime.
    /// </summary>
    private Context _context = global::Android.App.Application.Context;
    /// <summary>
    /// Non-null only between RegisterScanReceiver and UnregisterScanReceiver.
    /// </summary>
    private ScanReceiver? _scanReceiver;
    
    private ScanManager() { }

    private const string TAG = "ScanManager";

    /// <summary>
    /// Sends one broadcast that turns on the F1 and both volume keys through the EDIT_DATA action;
    /// DisableAllSoftkeyPressCapture turns these same keys off again.
    /// </summary>
    public void EnableAllBackSoftkeyPress()
    {
        var honeywellIntent = new Intent();
        honeywellIntent.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        honeywellIntent.PutExtra("F1_ENABLED", true);
        honeywellIntent.PutExtra("VOLUME_UP_ENABLED", true);
        honeywellIntent.PutExtra("VOLUME_DOWN_ENABLED", true);
        _context.SendBroadcast(honeywellIntent);
    }

    /// <summary>
    /// Builds seven intents, each with its own extras for turning keys on, and broadcasts them all.
    /// Scanner services that do not handle a given intent are expected to ignore it.
    /// </summary>
    public void EnableAllSoftkeyPressCapture()
    {
        var honeywellIntent = new Intent();
        honeywellIntent.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        honeywellIntent.PutExtra("F2_ENABLED", true);
        honeywellIntent.PutExtra("F3_ENABLED", true);
        honeywellIntent.PutExtra("F4_ENABLED", true);
        honeywellIntent.PutExtra("SCAN_ENABLED", true);

        // This intent gets a target package but no action.
        var roverIntent = new Intent();
        roverIntent.SetPackage("com.mithhainc.rover");
        roverIntent.PutExtra("R1_ENABLED", true);
        roverIntent.PutExtra("R2_ENABLED", true);
        roverIntent.PutExtra("R3_ENABLED", true);
        roverIntent.PutExtra("R4_ENABLED", true);

        // These three intents take their action string directly from the constructor, and each
        // carries a single "enabled" flag.
        var unitechIntent = new Intent($"unitech.scanservice.softkeyenabled");
        unitechIntent.PutExtra("enabled", true);

        var spectIntent = new Intent($"spect.scanservice.softkeyenabled");
        spectIntent.PutExtra("enabled", true);

        var quicksendIntent = new Intent($"quicksend.scanservice.softkeyenabled");
        quicksendIntent.PutExtra("enabled", true);

        // This intent uses a "setup" command with short key names set to true; the disable method
        // sends the same names set to false.
        var khmyhKeysIntent = new Intent();
        khmyhKeysIntent.SetAction("com.android.server.khmyh.action.ACTION_CONFIGURE_KEYS");
        khmyhKeysIntent.PutExtra("command", "setup");
        khmyhKeysIntent.PutExtra("p1", true);
        khmyhKeysIntent.PutExtra("b1", true);
        khmyhKeysIntent.PutExtra("v1", true);
        khmyhKeysIntent.PutExtra("b2", true);
        khmyhKeysIntent.PutExtra("p2", true);

        var seuicIntent = new Intent();
        seuicIntent.SetPackage("com.seuic.service");
        seuicIntent.SetAction("com.seuic.service.ACTION_SCAN_SOFT_KEY_EVENT");
        seuicIntent.PutExtra("enable", true);

        // All seven broadcasts are sent only after every intent is built, in the order shown.
        _context.SendBroadcast(honeywellIntent);
        _context.SendBroadcast(roverIntent);
        _context.SendBroadcast(unitechIntent);
        _context.SendBroadcast(spectIntent);
        _context.SendBroadcast(quicksendIntent);
        _context.SendBroadcast(khmyhKeysIntent);
        _context.SendBroadcast(seuicIntent);

        Log.Debug(TAG, "Enabling all soft keys captures");
    }

    /// <summary>
    /// Reverses EnableAllSoftkeyPressCapture and, through F1 and the volume keys, also reverses
    /// EnableAllBackSoftkeyPress. There is no separate method for turning off only the back keys.
    /// </summary>
    public void DisableAllSoftkeyPressCapture()
    {
        // This single intent clears every key flag that the two enable methods set, F1 through F4,
        // volume up and down, and scan.
        var honeywellIntent = new Intent();        
        honeywellIntent.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        honeywellIntent.PutExtra("F1_ENABLED", false);
        honeywellIntent.PutExtra("F2_ENABLED", false);
        honeywellIntent.PutExtra("F3_ENABLED", false);
        honeywellIntent.PutExtra("F4_ENABLED", false);
        honeywellIntent.PutExtra("VOLUME_UP_ENABLED", false);
        honeywellIntent.PutExtra("VOLUME_DOWN_ENABLED", false);
        honeywellIntent.PutExtra("SCAN_ENABLED", false);
        
        var roverIntent = new Intent();
        // The flags are the same four as in the enable method, written in reverse order and set to
        // false.
        roverIntent.SetPackage("com.mithhainc.rover");
        roverIntent.PutExtra("R4_ENABLED", false);
        roverIntent.PutExtra("R3_ENABLED", false);
        roverIntent.PutExtra("R2_ENABLED", false);
        roverIntent.PutExtra("R1_ENABLED", false);
       
        var unitechIntent = new Intent($"unitech.scanservice.softkeyenabled");
        unitechIntent.PutExtra("enabled", false);
       
        var spectIntent = new Intent($"spect.scanservice.softkeyenabled");
        spectIntent.PutExtra("enabled", false);

	    var quicksendIntent = new Intent($"quicksend.scanservice.softkeyenabled");
        quicksendIntent.PutExtra("enabled", false);
       
        var khmyhKeysIntent = new Intent();
        khmyhKeysIntent.SetAction("com.android.server.khmyh.action.ACTION_CONFIGURE_KEYS");
        khmyhKeysIntent.PutExtra("command", "setup");
        khmyhKeysIntent.PutExtra("p1", false);
        khmyhKeysIntent.PutExtra("b1", false);
        khmyhKeysIntent.PutExtra("v1", false);
        khmyhKeysIntent.PutExtra("b2", false);
        khmyhKeysIntent.PutExtra("p2", false);
       
        var seuicIntent = new Intent();
        seuicIntent.SetPackage("com.seuic.service");
        seuicIntent.SetAction("com.seuic.service.ACTION_SCAN_SOFT_KEY_EVENT");
        seuicIntent.PutExtra("enable", false);

        _context.SendBroadcast(honeywellIntent);
        _context.SendBroadcast(roverIntent);
        _context.SendBroadcast(unitechIntent);
        _context.SendBroadcast(spectIntent);
        _context.SendBroadcast(quicksendIntent);
        _context.SendBroadcast(khmyhKeysIntent);
        _context.SendBroadcast(seuicIntent);
        
        Log.Debug(TAG, "Disabling all soft keys captures");
    }

    /// <summary>
    /// ScanReceiver is currently the only receiver registered here.
    /// </summary>
    public void RegisterAllReceivers()
    {
        RegisterScanReceiver(); 
    }
    
    public void UnregisterAllReceivers()
    {
        UnregisterScanReceiver();
    }

    /// <summary>
    /// Each call creates a new receiver and overwrites _scanReceiver, so unregister before
    /// registering again or the earlier receiver can no longer be removed through this class.
    /// </summary>
    private void RegisterScanReceiver()
    {
        _scanReceiver = new ScanReceiver();
        IntentFilter filter = new IntentFilter();
        // The filter admits nine decode actions, but ScanReceiver acts only on this first one.
        filter.AddAction(Barkoder.Maui.Constants.ACTION_DECODING_DATA);
        filter.AddAction("com.hsm.barcode.decodedata");
        filter.AddAction("unitech.scanservice.data");
        filter.AddAction("com.spectratec.ddata");
        filter.AddAction("android.intent.ACTION_DECODE_DATA");
        filter.AddAction("com.nlscan.android.scan.action");
        filter.AddAction("nlscan.action.SCANNER_RESULT");
        filter.AddAction("com.se4500.onDecodeComplete");
        filter.AddAction("com.symbol.datawedge.decodedata");
        // Priority only changes delivery order among receivers of ordered broadcasts; it does not
        // filter anything out.
        filter.Priority = (int)IntentFilterPriority.HighPriority; // Set priority
        filter.AddCategory(Intent.CategoryDefault);

        // The overload that takes receiver flags exists from API level 33 on. Exported lets
        // broadcasts sent by other apps, such as a scanner service, reach the receiver.
        if ((int)Build.VERSION.SdkInt >= 33)
        {
            _context.RegisterReceiver(_scanReceiver, filter, ReceiverFlags.Exported);
            Log.Debug(TAG, "Receiver registered via RegisterReceiver.");
        }
        else
        {
            _context.RegisterReceiver(_scanReceiver, filter);
        }

        Log.Debug(TAG, "registerScanReceiver()");
    }
    
    private void UnregisterScanReceiver()
    {
        // With no receiver registered this does nothing, so a second call or a call before any
        // registration causes no error. Clearing the field marks the receiver as gone.
        if (_scanReceiver != null)
        {
            _context.UnregisterReceiver(_scanReceiver);
            _scanReceiver = null;
            Log.Debug(TAG, "unregisterScanReceiver()");
        }
    }
}
