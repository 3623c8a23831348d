// Stand-in for what reaches the phone from outside: the push service delivering an inbox message, and the
// camera scanner decoding a barcode (or a device's scanner service broadcasting it). Adds the `message ID|TITLE[|BODY]`,
// `scan BARCODE[ SYMBOLOGY]` and `broadcast ACTION[|KEY=VALUE,...]` commands
// (and the touch commands `swipe NAME` and `weblink URL`, Lists.cs and WebPages.cs; `keys TEXT`, the keyboard:
// Keyboard.cs).
namespace AndroidHost;

public static class Devices
{
    public static void Connect (Phone phone)
    {
        phone.Commands ["scan"] = arg => Scan (phone, arg);
        phone.Commands ["broadcast"] = arg => Broadcast (phone, arg);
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

    /// <summary>Another app (a device's scanner service) sends a broadcast: the receivers registered for its action get it.
    /// An extra's value `bytes:TEXT` is put as UTF-8 bytes, `int:N` as a number, any other as text.</summary>
    public static void Broadcast (Phone phone, string arg)
    {
        var parts = arg.Split ('|', 2);
        var intent = new Android.Content.Intent (parts [0].Trim ());
        foreach (var extra in (parts.ElementAtOrDefault (1) ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries).Select (e => e.Split ('=', 2))) {
            var value = extra.ElementAtOrDefault (1) ?? "";
            if (value.StartsWith ("bytes:"))
                intent.PutExtra (extra [0], System.Text.Encoding.UTF8.GetBytes (value [6..]));
            else if (value.StartsWith ("int:"))
                intent.PutExtra (extra [0], int.Parse (value [4..]));
            else
                intent.PutExtra (extra [0], value);
        }
        phone.Ui.Dispatch (() => Android.App.Application.Context.SendBroadcast (intent));
        phone.Settle ();
    }
}
