namespace MAUIPrototype.Pages.ScanPages;

/// <summary>
/// One decode from a scanner: the barcode text and its symbology.
/// </summary>
public class OLBarcodeResult
{
    public OLBarcodeResult(string text, OLBarcodeFormat format)
    {
        Text = text;
        Format = format;
    }

    public string Text { get; }

    public OLBarcodeFormat Format { get; }

    /// <summary>
    /// Maps a scanner's symbology name ("QR Code", "PDF417", "UPC_A", "ITF", ...) to the format;
    /// names of other symbologies give Unknown.
    /// </summary>
    public static OLBarcodeFormat FormatFromName(string symbology)
    {
        var name = (symbology ?? string.Empty).Replace("_", string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
        return name switch
        {
            "QR" or "QRCODE" => OLBarcodeFormat.QrCode,
            "PDF417" => OLBarcodeFormat.Pdf417,
            "UPCA" => OLBarcodeFormat.UpcA,
            "ITF" or "ITF14" or "INTERLEAVED2OF5" => OLBarcodeFormat.Itf,
            _ => OLBarcodeFormat.Unknown
        };
    }

    public override string ToString() => $"{Format}: {Text}";
}
