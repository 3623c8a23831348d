using System;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Barkoder.Maui;

namespace MAUIPrototype
{
    public partial class BarkoderResultSubscriber
    {
        private BarkoderResult barkoderResult = BarkoderResult.Instance; // Singleton instance

        /// <summary>
        /// Each call registers another callback on the shared instance, and no handle is kept here
        /// to remove it.
        /// </summary>
        public void SubscribeToBackResult()
        {
            barkoderResult.SubscribeListenerDecoding((content, type) =>
            {
                // Handle the result using the type provided by BarkoderResult
                OnBarkoderResult(content, type);
            });
        }

        private void OnBarkoderResult(string content, string type)
        {
            // Handle barcode scan result based on code type
            System.Diagnostics.Debug.WriteLine($"Barcode Type: {type}, Content: {content}");

            // Normalize the barcode type to ensure consistent switching
            switch (type?.ToUpper())
            {
                // Known types take no action beyond the debug line above.
                case "UPC_E":
                    break;
                case "UPC_A":
                    break;
                case "EAN13":
                    break;
                case "EAN8":
                    break;
                case "CODE39":
                    break;
                case "CODE93":
                    break;
                case "QR":
                    break;
                case "CODE128":
                    break;
                case "ITF":
                    break;
                default:
                    // Default handling for unknown types
                    System.Diagnostics.Debug.WriteLine($"Unknown barcode type: {type}");
                    break;
            }
        }
    }
}
