using CommunityToolkit.Mvvm.Messaging;

using MAUIPrototype.Pages;
using MAUIPrototype.Pages.ScanPages;

namespace MAUIPrototype;

/// <summary>
/// A page that takes decodes from a hardware scanner (ScanHandler hands it each valid scan while
/// it is on top). Each decode is sent as an ItemScannedMessage with the time since the page
/// appeared, for the scan display to look the ticket up.
/// </summary>
public class BarcodeScannerPage : TrackContentPage
{
    private DateTime _scanStartTime = DateTime.Now;

    public BarcodeScannerPage(string name) : base(name)
    {
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _scanStartTime = DateTime.Now;
    }

    public void HandleScanResult(ScanResult result)
    {
        if (string.IsNullOrWhiteSpace(result?.Content))
        {
            return;
        }

        var barcode = new OLBarcodeResult(result.Content.Trim(), OLBarcodeResult.FormatFromName(result.Type));
        WeakReferenceMessenger.Default.Send(new ItemScannedMessage(barcode, DateTime.Now - _scanStartTime));
        _scanStartTime = DateTime.Now;
    }
}
