/*
 * Turns a decoding broadcast into a ScanResult and passes it to ScanHandler. Only broadcasts with
 * the decoding action from the Barkoder library and a non-empty payload are passed on. The numeric
 * symbology is only logged; the symbology name string becomes the result Type.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Barkoder.Maui;

namespace MAUIPrototype
{
    public class ScanReceiver : BroadcastReceiver
    {
        private const string TAG = "ScanReceiver";

        public override void OnReceive(Context context, Intent intent)
        {
            // Broadcasts with any other action are ignored, including the other actions that
            // ScanManager's filter lets through.
            if (intent.Action.Equals(Barkoder.Maui.Constants.ACTION_DECODING_DATA))
            {
                byte[] barcode = intent.GetByteArrayExtra(Barkoder.Maui.Constants.EXTRA_BARCODE_DECODING_DATA);
                // -1 is the value logged when the broadcast carries no numeric symbology.
                int symbology = intent.GetIntExtra(Barkoder.Maui.Constants.EXTRA_BARCODE_DECODING_SYMBOLOGY, -1);
                string symbologyName = intent.GetStringExtra(Barkoder.Maui.Constants.EXTRA_BARCODE_DECODING_SYMBOLOGY_NAME);

                // A missing or zero-length payload is dropped without logging anything.
                if (barcode != null && barcode.Length > 0)
                {
                    // The payload bytes are read as UTF-8 text.
                    string barcodeString = System.Text.Encoding.UTF8.GetString(barcode);
                    Log.Debug(TAG, $"Barcode scanned: {barcodeString}, Type: {symbology}");

                    ScanHandler.Instance.HandleScan(new ScanResult
                    {
                        Content = barcodeString,
                        Type = symbologyName
                    });
                }
            }
        }
    }
}
