using Plugin.Maui.Barkoder.Controls;

namespace MAUIPrototype.Pages.ScanPages;

/// <summary>
/// A scanner screen pushed over the current tab (route "scanpage"): the camera preview, or a
/// hardware scanner through ScanHandler. The first decode is handed on like any scan, this page
/// closes and the app goes to the Scan tab, where the ticket's result shows.
/// </summary>
public class ScanPage : BarcodeScannerPage
{
    private readonly BarkoderView _scannerView;
    private bool _handled;

    public ScanPage() : base(nameof(ScanPage))
    {
        Title = "Scan";
        _scannerView = new BarkoderView { StyleId = "scanPageCamera", HeightRequest = 400 };
        _scannerView.BarcodeDecoded += async (s, e) =>
        {
            await MainThread.InvokeOnMainThreadAsync(async () => await OnDecodedAsync(e.Content, e.Symbology));
        };

        var closeButton = new Button { Text = "Close Scanner", AutomationId = "scanPageClose" };
        closeButton.Clicked += async (s, e) => await Shell.Current.GoToAsync("..");

        Content = new VerticalStackLayout
        {
            Spacing = 15,
            Padding = new Thickness(15),
            Children =
            {
                new Label { Text = "Center barcode to scan", FontSize = 18, HorizontalOptions = LayoutOptions.Center },
                _scannerView,
                closeButton
            }
        };
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _handled = false;
    }

    private async Task OnDecodedAsync(string content, string symbology)
    {
        if (_handled)
        {
            return;
        }
        _handled = true;
        HandleScanResult(new ScanResult { Content = content, Type = symbology });
        // This scanner closes; the result shows on the Scan tab.
        await Shell.Current.GoToAsync("..");
        await Shell.Current.GoToAsync("///scan");
    }
}
