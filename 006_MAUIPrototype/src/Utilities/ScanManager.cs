using Android.Content;
using Android.OS;
using Android.Util;

namespace MAUIPrototype.Utilities;

public class ScanManager  : IScanManager
{
    private static ScanManager? _instance;

    public static ScanManager Instance
    {
        get
        {
            _instance ??= new ScanManager();
            return _instance;
        }
    }
    
    private Context _context = global::Android.App.Application.Context;
    private ScanReceiver? _scanReceiver;
    
    private ScanManager() { }

    private const string TAG = "ScanManager";

    public void EnableAllBackSoftkeyPress()
    {
        var f1 = new Intent();
        f1.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        f1.PutExtra("F1_ENABLED", true);
        f1.PutExtra("VOLUME_UP_ENABLED", true);
        f1.PutExtra("VOLUME_DOWN_ENABLED", true);
        _context.SendBroadcast(f1);
    }

    public void EnableAllSoftkeyPressCapture()
    {
        var f2 = new Intent();
        f2.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        f2.PutExtra("F2_ENABLED", true);
        f2.PutExtra("F3_ENABLED", true);
        f2.PutExtra("F4_ENABLED", true);
        f2.PutExtra("SCAN_ENABLED", true);

        var f3 = new Intent();
        f3.SetPackage("com.mithhainc.rover");
        f3.PutExtra("R1_ENABLED", true);
        f3.PutExtra("R2_ENABLED", true);
        f3.PutExtra("R3_ENABLED", true);
        f3.PutExtra("R4_ENABLED", true);

        var f4 = new Intent($"unitech.scanservice.softkeyenabled");
        f4.PutExtra("enabled", true);

        var f5 = new Intent($"spect.scanservice.softkeyenabled");
        f5.PutExtra("enabled", true);

        var f6 = new Intent($"quicksend.scanservice.softkeyenabled");
        f6.PutExtra("enabled", true);

        var f7 = new Intent();
        f7.SetAction("com.android.server.khmyh.action.ACTION_CONFIGURE_KEYS");
        f7.PutExtra("command", "setup");
        f7.PutExtra("p1", true);
        f7.PutExtra("b1", true);
        f7.PutExtra("v1", true);
        f7.PutExtra("b2", true);
        f7.PutExtra("p2", true);

        var f8 = new Intent();
        f8.SetPackage("com.seuic.service");
        f8.SetAction("com.seuic.service.ACTION_SCAN_SOFT_KEY_EVENT");
        f8.PutExtra("enable", true);

        _context.SendBroadcast(f2);
        _context.SendBroadcast(f3);
        _context.SendBroadcast(f4);
        _context.SendBroadcast(f5);
        _context.SendBroadcast(f6);
        _context.SendBroadcast(f7);
        _context.SendBroadcast(f8);

        Log.Debug(TAG, "Enabling all soft keys captures");
    }

    public void DisableAllSoftkeyPressCapture()
    {
        var f2 = new Intent();        
        f2.SetAction("com.honeywell.decode.intent.action.EDIT_DATA");
        f2.PutExtra("F1_ENABLED", false);
        f2.PutExtra("F2_ENABLED", false);
        f2.PutExtra("F3_ENABLED", false);
        f2.PutExtra("F4_ENABLED", false);
        f2.PutExtra("VOLUME_UP_ENABLED", false);
        f2.PutExtra("VOLUME_DOWN_ENABLED", false);
        f2.PutExtra("SCAN_ENABLED", false);
        
        var f3 = new Intent();
        f3.SetPackage("com.mithhainc.rover");
        f3.PutExtra("R4_ENABLED", false);
        f3.PutExtra("R3_ENABLED", false);
        f3.PutExtra("R2_ENABLED", false);
        f3.PutExtra("R1_ENABLED", false);
       
        var f4 = new Intent($"unitech.scanservice.softkeyenabled");
        f4.PutExtra("enabled", false);
       
        var f5 = new Intent($"spect.scanservice.softkeyenabled");
        f5.PutExtra("enabled", false);

	    var f6 = new Intent($"quicksend.scanservice.softkeyenabled");
        f6.PutExtra("enabled", false);
       
        var f7 = new Intent();
        f7.SetAction("com.android.server.khmyh.action.ACTION_CONFIGURE_KEYS");
        f7.PutExtra("command", "setup");
        f7.PutExtra("p1", false);
        f7.PutExtra("b1", false);
        f7.PutExtra("v1", false);
        f7.PutExtra("b2", false);
        f7.PutExtra("p2", false);
       
        var f8 = new Intent();
        f8.SetPackage("com.seuic.service");
        f8.SetAction("com.seuic.service.ACTION_SCAN_SOFT_KEY_EVENT");
        f8.PutExtra("enable", false);

        _context.SendBroadcast(f2);
        _context.SendBroadcast(f3);
        _context.SendBroadcast(f4);
        _context.SendBroadcast(f5);
        _context.SendBroadcast(f6);
        _context.SendBroadcast(f7);
        _context.SendBroadcast(f8);
        
        Log.Debug(TAG, "Disabling all soft keys captures");
    }

    public void RegisterAllReceivers()
    {
        RegisterScanReceiver(); 
    }
    
    public void UnregisterAllReceivers()
    {
        UnregisterScanReceiver();
    }

    private void RegisterScanReceiver()
    {
        _scanReceiver = new ScanReceiver();
        IntentFilter filter = new IntentFilter();
        filter.AddAction(Barkoder.Maui.Constants.ACTION_DECODING_DATA);
        filter.AddAction("com.hsm.barcode.decodedata");
        filter.AddAction("unitech.scanservice.data");
        filter.AddAction("com.spectratec.ddata");
        filter.AddAction("android.intent.ACTION_DECODE_DATA");
        filter.AddAction("com.nlscan.android.scan.action");
        filter.AddAction("nlscan.action.SCANNER_RESULT");
        filter.AddAction("com.se4500.onDecodeComplete");
        filter.AddAction("com.symbol.datawedge.decodedata");
        filter.Priority = (int)IntentFilterPriority.HighPriority; // Set priority
        filter.AddCategory(Intent.CategoryDefault);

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
        if (_scanReceiver != null)
        {
            _context.UnregisterReceiver(_scanReceiver);
            _scanReceiver = null;
            Log.Debug(TAG, "unregisterScanReceiver()");
        }
    }
}
