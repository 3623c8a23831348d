/*
 * Routes each decoded scan by its symbology name. Names in a fixed list go to the barcode scanner
 * page if it is the current shell page, and otherwise to an alert. Any other name, null included,
 * produces an "invalid" alert. Both handlers are async void, so HandleScan returns before any
 * alert has been shown or dismissed.
 */
using Microsoft.Maui.Controls;
using System;

namespace MAUIPrototype
{
    public class ScanHandler
    {
        /// <summary>
        /// One shared instance, created once, is what ScanReceiver calls into.
        /// </summary>
        public static ScanHandler Instance { get; } = new ScanHandler();

        public void HandleScan(ScanResult result)
        {
            // Matching is exact and case-sensitive, so "Code128" or "QR" fall to the default
            // branch, and a null Type does too.
            switch (result.Type)
            {
                case "UPC_E":
                case "UPC_A":
                case "EAN13":
                case "EAN8":
                case "CODE39":
                case "CODE93":
                // This name contains a space, unlike the other symbology names in the list.
                case "QR Code":
                case "CODE128":
                case "ITF":
                    // Everything: "UPC_E", "UPC_E1", "UPC_E2", "UPCE", "UPCA", "UPC_A", "EAN13", "EAN8", "C39", "CODE39", "C93", "CODE93", "Code128", "CODE128", "QR", "QRCode", "ITF"
                    HandleValidScan(result);
                    break;

                default:
                    HandleInvalidScan(result);
                    break;
            }
        }

        private async void HandleValidScan(ScanResult result)
        {
            // Handle valid scan logic here
            Console.WriteLine($"Processing valid scan of type {result.Type} with content {result.Content}");
            
            // The cast gives null when MainPage is not an AppShell, and then the alert branch
            // runs.
            var shellPage = Application.Current.MainPage as AppShell;
            var currentPage = shellPage?.CurrentPage;

            if (currentPage is BarcodeScannerPage scannerPage)
                scannerPage.HandleScanResult(result);
            else
                await Shell.Current.DisplayAlert($"Scan result: {result.Type}: {result.Content}", "You aren't on the scanner page.", "Okay");
        }

        /// <summary>
        /// Reached for any symbology name outside the list; it logs and then shows an alert through
        /// the current Shell.
        /// </summary>
        private async void HandleInvalidScan(ScanResult result)
        {
            // Handle invalid scan logic here
            Console.WriteLine($"Invalid scan of type {result.Type}");

            // Optionally show an error message
            await Shell.Current.DisplayAlert("Scan result:", $"Invalid {result.Type} scan.", "Okay");
        }
    }
}
