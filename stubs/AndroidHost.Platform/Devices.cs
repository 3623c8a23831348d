// Stand-in for what reaches the phone from outside: the push service delivering an inbox message, and the
// camera scanner decoding a barcode. Adds the `message ID|TITLE[|BODY]` and `scan BARCODE[ SYMBOLOGY]` commands
// (and the touch commands `swipe NAME` and `weblink URL`, Lists.cs and WebPages.cs; `keys TEXT`, the keyboard:
// Keyboard.cs).
namespace AndroidHost;

public static class Devices
{
    public static void Connect (Phone phone)
    {
        phone.Commands ["scan"] = arg => Scan (phone, arg);
        phone.Commands ["keys"] = phone.Keys;
        phone.Commands ["swipe"] = phone.Swipe;
        phone.Commands ["weblink"] = phone.FollowWebLink;
        phone.Commands ["message"] = arg => {
            var parts = arg.Split ('|');
            phone.Ui.Dispatch (() => AirshipDotNet.Airship.Instance.DeliverMessage (parts [0], parts.ElementAtOrDefault (1) ?? parts [0], parts.ElementAtOrDefault (2)));
        };
    }

    /// <summary>The camera decodes a barcode: the scanner SDK hands it to its subscribers and views.</summary>
    public static void Scan (Phone phone, string arg)
    {
        var parts = arg.Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
        phone.Ui.Dispatch (() => Barkoder.Maui.BarkoderResult.Instance.DeliverDecoding (parts [0], parts.ElementAtOrDefault (1) ?? "Interleaved25"));
        phone.Settle ();
    }
}
