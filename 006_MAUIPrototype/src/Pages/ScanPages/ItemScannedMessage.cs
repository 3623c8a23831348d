/*
 * Messenger payload carrying a scanned barcode result and the elapsed time together as one tuple
 * value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace MAUIPrototype.Pages.ScanPages;

public class ItemScannedMessage : ValueChangedMessage<(OLBarcodeResult result, TimeSpan timeElapsed)>
{
    public ItemScannedMessage(OLBarcodeResult result, TimeSpan timeElapsed) : base((result, timeElapsed)) { }
}
