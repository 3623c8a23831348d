// Stand-in for the phone's file access behind a picked or captured photo: Android opens the file the
// gallery or camera handed back; here FileResult.OpenReadAsync reads the file named by the `photo` command.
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
