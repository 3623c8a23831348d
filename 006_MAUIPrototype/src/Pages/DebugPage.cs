/*
 * Declares a debug page whose constructor receives API, token, authentication, registration, scan,
 * user-settings, logging and device-info services as parameters, and passes only its page name to
 * the base page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using Microsoft.Extensions.DependencyInjection;

namespace MAUIPrototype.Pages;

public class DebugPage : TrackContentPage
{
  public DebugPage(IApiService apiService,
    IAkamaiTokenService akamaiTokenService,
    IAkamaiAuthService authService,
    ISecondChanceRegistrationService registrationService,
    ISecondChanceUXService secondChanceUXService,
    ISecondChanceScanService secondChanceScanService,
    IUserSettingsService userSettingsService,
    ILogger logger,
    IMobileDeviceInfo mobileDeviceInfo) : base("DebugPage")
  {

  }
}
