/*
 * Each public method checks its input, sends an activity event naming the target through
 * EventTracker, then hands off to a platform API, and any exception is caught and passed to the
 * logger. Blank input returns before the event, so nothing is tracked for it. Phone and email try
 * the dedicated MAUI service first and fall back to a tel: or mailto: URI through Launcher. The
 * contact form is pushed as an in-app page when a navigation stack exists; otherwise its
 * configured web address goes through OpenPageAsync.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices.Sensors;

namespace MAUIPrototype.Services;

/// <summary>
/// Opens pages, mail, the dialer, the store page and map directions through the platform
/// launchers. Pages open in the system's in-app browser; failures are logged, never thrown.
/// </summary>
public class ExternalBrowser : IExternalBrowser
{
    /// <summary>
    /// These are fixed store addresses; OpenAppReviewAsync picks one by platform.
    /// </summary>
    private const string PlayStoreUrl = "https://play.google.com/store/apps/details?id=com.example.lottery.mobile.android";
    private const string AppStoreUrl = "https://apps.apple.com/us/app/example-lottery/id0000000000";

    private readonly ILogger _logger;
    private readonly IConfigService _configService;

    public ExternalBrowser(ILogger logger, IConfigService configService)
    {
        _logger = logger;
        _configService = configService;
    }

    public async Task OpenEmailAsync()
    {
        try
        {
            // The event is sent before the launch, so it is recorded even if the launch then
            // fails.
            EventTracker.SendActivityEvent("OpenExternalUrl", "Page", "EmailApp");
            MainActivity.LaunchEmail();
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(OpenEmailAsync));
        }
    }

    /// <summary>
    /// content names the link for the activity event; without it the address itself is logged.
    /// </summary>
    public async Task OpenPageAsync(string page, string? content = null)
    {
        // Only absolute addresses pass; text without a scheme such as https: is refused with a
        // warning and sends no event.
        if (string.IsNullOrWhiteSpace(page) || !Uri.TryCreate(page.Trim(), UriKind.Absolute, out var uri))
        {
            _logger.LogWarning($"Not a page address: {page}");
            return;
        }

        try
        {
            // When content is absent, the page string is logged as given, untrimmed.
            EventTracker.SendActivityEvent("OpenExternalUrl", "Page", content ?? page);
            await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(OpenPageAsync));
        }
    }

    /// <summary>
    /// Shows the contact form page in the app on top of the current page.
    /// </summary>
    public async Task OpenFormsPageAsync()
    {
        try
        {
            // Shell navigation is preferred; without Shell, the first window's root page supplies
            // it.
            var navigation = Shell.Current?.Navigation ?? Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation;
            if (navigation == null)
            {
                await OpenPageAsync(_configService.ContactFormUrl, "ContactForm");
                return;
            }

            // The page receives the config service and this browser instance.
            await navigation.PushAsync(new ContactUsPage(_configService, this));
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(OpenFormsPageAsync));
        }
    }

    public async Task CallPhoneNumberAsync(string number)
    {
        if (string.IsNullOrWhiteSpace(number))
        {
            return;
        }

        try
        {
            EventTracker.SendActivityEvent("OpenExternalUrl", "Phone", number);
            // The dialer gets the number as given; only the fallback strips spaces, so "555 0100"
            // becomes tel:5550100.
            if (PhoneDialer.Default.IsSupported)
            {
                PhoneDialer.Default.Open(number);
                return;
            }

            // TryOpenAsync returns false rather than throwing when no app handles the URI, and
            // that result is not checked.
            await Launcher.Default.TryOpenAsync(new Uri($"tel:{number.Replace(" ", string.Empty)}"));
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(CallPhoneNumberAsync));
        }
    }

    public async Task SendEmailAsync(string emailAddress)
    {
        if (string.IsNullOrWhiteSpace(emailAddress))
        {
            return;
        }

        try
        {
            EventTracker.SendActivityEvent("OpenExternalUrl", "Email", emailAddress);
            if (Email.Default.IsComposeSupported)
            {
                // The trimmed address is the only recipient; no subject or body is set.
                await Email.Default.ComposeAsync(new EmailMessage { To = new List<string> { emailAddress.Trim() } });
                return;
            }

            await Launcher.Default.TryOpenAsync(new Uri($"mailto:{emailAddress.Trim()}"));
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(SendEmailAsync));
        }
    }

    /// <summary>
    /// Opens the app's page in the store of the platform it runs on.
    /// </summary>
    public async Task OpenAppReviewAsync()
    {
        try
        {
            // Every platform other than Android gets the App Store address.
            var storeUrl = DeviceInfo.Platform == DevicePlatform.Android ? PlayStoreUrl : AppStoreUrl;
            EventTracker.SendActivityEvent("OpenExternalUrl", "Page", "AppReview");
            await Launcher.Default.TryOpenAsync(new Uri(storeUrl));
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(OpenAppReviewAsync));
        }
    }

    /// <summary>
    /// Opens the platform map with driving directions to the location, labelled with the name.
    /// </summary>
    public async Task GoMapLocationAsync(double latitude, double longitude, string name)
    {
        try
        {
            EventTracker.SendActivityEvent("OpenExternalUrl", "Map", name);
            var location = new Location(latitude, longitude);
            // Driving mode asks the map app for directions to the point rather than only a pin.
            var options = new MapLaunchOptions
            {
                Name = name,
                NavigationMode = NavigationMode.Driving
            };
            await Map.Default.OpenAsync(location, options);
        }
        catch (Exception ex)
        {
            _logger.LogException(ex, nameof(GoMapLocationAsync));
        }
    }
}
