using MAUIPrototype.Pages.ScanPages;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Drives the scan page, the help menus and scanner state.
    /// </summary>
    public interface IScanDisplayUserInterface
    {
        Task ShowScanPageAsync();
        Task HideScanPageAsync();
        Task ShowScanPageIfAllowedAsync();
        /// <summary>
        /// When a footer help button is tapped the popup menu must close first. This performs that cleanup.
        /// </summary>
        Task ClearHelpAndShowAboutAsync();
        Task ClearHelpAndShowContactUsAsync();
        Task ClearHelpAndShowWebsite();
        /// <summary>
        /// elapsedTime is how long the scan took, and is passed along with the barcode result.
        /// </summary>
        Task SetBarCodeAsync(OLBarcodeResult scanResult, TimeSpan elapsedTime);

        /// <summary>
        /// If second chance registration pops up.
        /// </summary>
        Task HideModalShowScanAsync();

        /// <summary>
        /// The caller passes itself so the help page can return control to the scan UI.
        /// </summary>
        Task ShowHelpPageAsync(IScanDisplayUserInterface scanDisplayUserInterface);
        void ResetView();
        void ToggleScanFlash();
        bool GetScanFlashSetting();
        void ClearScannerStatus();
        /// <summary>
        /// Tells the scanner whether a win page is showing, so scanning can be held while it is up.
        /// </summary>
        void ToggleShowingWinPage(bool isShowing);
    }
}
