namespace MAUIPrototype.Helpers;

/// <summary>
/// Checks and requests the runtime permissions the app uses, through MAUI Permissions. A
/// permission the platform cannot grant (or a failed request) counts as not granted.
/// </summary>
public static class PermissionsHelper
{
    // Android 13 moved photo reads to the media permission and dropped storage writes.
    private const int AndroidMediaPermissionsVersion = 13;

    public static Task<bool> IsLocationEnabledAsync() => IsGrantedAsync<Permissions.LocationWhenInUse>();

    public static Task<bool> PromptEnableLocationPermissionsAsync() => RequestAsync<Permissions.LocationWhenInUse>();

    public static Task<bool> IsCameraEnabledAsync() => IsGrantedAsync<Permissions.Camera>();

    public static Task<bool> PromptForCameraPermissionsAsync() => RequestAsync<Permissions.Camera>();

    public static Task<bool> AreNotificationsEnabled() => IsGrantedAsync<Permissions.PostNotifications>();

    /// <summary>
    /// Both reading photos and saving them.
    /// </summary>
    public static async Task<bool> IsAllPlatformPhotoAccessEnabledAsync() =>
        await IsAllPlatformPhotoReadAccessEnabledAsync() && await IsPhotoWriteEnabledAsync();

    public static Task<bool> IsAllPlatformPhotoReadAccessEnabledAsync() => IsGrantedAsync<Permissions.Photos>();

    public static Task<bool> PromptForAllPlatformPhotoReadPermissionsAsync() => RequestAsync<Permissions.Photos>();

    /// <summary>
    /// Saving needs add-only photo access on iOS and storage writes on older Android; newer
    /// Android needs the media permission alone.
    /// </summary>
    public static Task<bool> PromptForAllPlatformPhotoWritePermissionsAsync()
    {
        if (DeviceInfo.Platform == DevicePlatform.iOS)
            return RequestAsync<Permissions.PhotosAddOnly>();
        return UsesStorageWrite ? RequestAsync<Permissions.StorageWrite>() : RequestAsync<Permissions.Photos>();
    }

    /// <summary>
    /// Opens the app's page in the system settings, where denied permissions can be turned on.
    /// </summary>
    public static void OpenSettingsApp() => AppInfo.Current.ShowSettingsUI();

    private static Task<bool> IsPhotoWriteEnabledAsync()
    {
        if (DeviceInfo.Platform == DevicePlatform.iOS)
            return IsGrantedAsync<Permissions.PhotosAddOnly>();
        return UsesStorageWrite ? IsGrantedAsync<Permissions.StorageWrite>() : IsGrantedAsync<Permissions.Photos>();
    }

    private static bool UsesStorageWrite =>
        DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major < AndroidMediaPermissionsVersion;

    private static async Task<bool> IsGrantedAsync<TPermission>() where TPermission : Permissions.BasePermission, new()
    {
        try
        {
            return await Permissions.CheckStatusAsync<TPermission>() == PermissionStatus.Granted;
        }
        catch (Exception ex)
        {
            ServiceHelper.GetService<Model.Interfaces.ILogger>()?.LogWarning($"{typeof(TPermission).Name} check failed: {ex.Message}");
            return false;
        }
    }

    private static async Task<bool> RequestAsync<TPermission>() where TPermission : Permissions.BasePermission, new()
    {
        try
        {
            var status = await Permissions.CheckStatusAsync<TPermission>();
            if (status != PermissionStatus.Granted)
                status = await MainThread.InvokeOnMainThreadAsync(Permissions.RequestAsync<TPermission>);
            return status == PermissionStatus.Granted;
        }
        catch (Exception ex)
        {
            ServiceHelper.GetService<Model.Interfaces.ILogger>()?.LogWarning($"{typeof(TPermission).Name} request failed: {ex.Message}");
            return false;
        }
    }
}
