// Stand-in for the phone: the file access behind a picked or captured photo (Android opens the file the
// gallery or camera handed back; here FileResult.OpenReadAsync reads the file named by the `photo` command),
// a tap on the label of a switch row, which toggles that row's switch, and names in quotes in typed commands.
using HarmonyLib;

namespace AndroidHost;

static class PickedFiles
{
    public static void Install (Harmony harmony) =>
        harmony.Patch (AccessTools.Method (typeof (FileBase), "PlatformOpenReadAsync"), prefix: new HarmonyMethod (typeof (PickedFiles).GetMethod (nameof (OpenRead))));

    public static bool OpenRead (FileBase __instance, ref Task<Stream> __result)
    {
        __result = Task.FromResult<Stream> (File.OpenRead (__instance.FullPath));
        return false;
    }
}

public sealed partial class Phone
{
    /// <summary>A tap on a switch's label toggles the switch in the same row, if it is enabled.</summary>
    static bool ToggleBeside (Element element)
    {
        if (element.Parent is not Layout row || row.Children.OfType<Switch> ().ToList () is not [{ IsEnabled: true } toggle])
            return false;
        toggle.IsToggled = !toggle.IsToggled;
        return true;
    }
}

public sealed partial class Phone
{
    /// <summary>`type "New Password" TEXT`: a name with spaces is given in quotes; else the first word.</summary>
    static string [] SplitName (string arg) =>
        arg.StartsWith ('"') && arg.IndexOf ('"', 1) is > 0 and var end
            ? new [] { arg [1..end], arg [(end + 1)..].TrimStart () }
            : arg.Split (' ', 2);
}
