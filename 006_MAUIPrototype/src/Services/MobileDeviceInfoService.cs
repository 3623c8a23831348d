/*
 * Collects device and app details and guards a once-per-instance upload of device info for
 * signed-in users. UpdateDeviceInfoAsync checks guest mode, then a per-instance flag, then the
 * email-verified marker from IAkamaiTokenService, before calling the upload step. The static
 * properties are shared by every instance and are read by GetDeviceInfo when it builds its
 * summary.
 */
using System;
using System.Text;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.AppCenter;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace MAUIPrototype.Services;

public class MobileDeviceInfoService : IMobileDeviceInfo
{
    private const string MobileDevicesApiUri = "api/v2/MobileDevices";

    private readonly ILogger _logger;
    private readonly IApiService _apiService;
    private readonly IPersistenceService _persistenceService;
    private readonly IAkamaiTokenService _akamaiTokenService;
    private readonly IAkamaiAuthUXService _akamaiAuthUXService;
    /// <summary>
    /// The flag is per instance only; a new instance starts unset and may update again.
    /// </summary>
    private bool _alreadyDidUpdate;

    public static bool IsSimulator { get; set; }
    public static string DensityInfoText { get; set; }
    public static bool IsAccessibilityModeOn { get; set; }

    public MobileDeviceInfoService(ILogger logger,
        IApiService apiService,
        IPersistenceService persistenceService,
        IAkamaiTokenService akamaiTokenService,
        IAkamaiAuthUXService akamaiAuthUXService)
    {
        _logger = logger;
        _akamaiTokenService = akamaiTokenService;
        _apiService = apiService;
        _persistenceService = persistenceService;
        _akamaiAuthUXService = akamaiAuthUXService;
    }

    public async System.Threading.Tasks.Task<Guid?> GetDeviceIdAsync()
    {
        // The id is App Center's install id, passed through as a nullable Guid.
        return await AppCenter.GetInstallIdAsync();
    }

    private static string GetDeviceInfo()
    {
        // Builds one string of "Label: value," pairs from MAUI device, display and app info, plus
        // the static properties and the app-wide screen size values.
        StringBuilder sb = new StringBuilder();

        sb.Append($"Mfg: {DeviceInfo.Manufacturer},");
        sb.Append($"Model: {DeviceInfo.Model},");
        sb.Append($"Name: {DeviceInfo.Name},");
        sb.Append($"OS Version: {DeviceInfo.VersionString},");
        sb.Append($"Device Type: {DeviceInfo.DeviceType.ToString()},");
        sb.Append($"Display Width: {DeviceDisplay.MainDisplayInfo.Width},");
        sb.Append($"Display Height: {DeviceDisplay.MainDisplayInfo.Height},");
        sb.Append($"Display Density: {DeviceDisplay.MainDisplayInfo.Density},");
        sb.Append($"App Width: {App.DisplayScreenWidth},");
        sb.Append($"App Height: {App.DisplayScreenHeight},");
        sb.Append($"Density Info: ({DensityInfoText})");
        sb.Append($"App: {AppInfo.Name},");
        sb.Append($"Package: {AppInfo.PackageName},");
        sb.Append($"Version: {AppInfo.VersionString},");
        sb.Append($"Build: {AppInfo.BuildString},");
        sb.Append($"ScreenSize: {EvbedexDeviceInfoHelper.DeviceSize},");
        sb.Append($"Accessibility: {IsAccessibilityModeOn}");

        return sb.ToString();
    }

    public async System.Threading.Tasks.Task UpdateDeviceInfoAsync()
    {
        // Guest and unverified users return before the flag is set, so a later call after sign-in
        // or verification can still proceed.
        if (_akamaiAuthUXService.IsGuestUserActive)
        {
            _logger.LogInfo("Don't update mobile device info for guest user");
            return;
        }

        if (_alreadyDidUpdate)
        {
            _logger.LogInfo("Already updated mobile");
            return;
        }

        if (!await _akamaiTokenService.IsEmailVerifiedAsync())
        {
            _logger.LogInfo("Don't update mobile device info until email is verified");
            return;
        }

        // The flag is set before the upload is awaited, so a second call during or after it
        // returns early even if the upload fails.
        _alreadyDidUpdate = true;
        await InternalUpdateDeviceInfoAsync();
    }

    private async System.Threading.Tasks.Task InternalUpdateDeviceInfoAsync()
    {
        return;
    }
}
