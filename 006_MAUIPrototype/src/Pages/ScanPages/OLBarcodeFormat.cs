/*
 * Barcode formats a scan can report; Unknown is the zero default.
 */
namespace MAUIPrototype.Pages.ScanPages
{
    public enum OLBarcodeFormat
    {
        Unknown,
        QrCode,
        Pdf417,
        UpcA,
        Itf
    }
}
