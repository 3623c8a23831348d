/*
 * Builds a scrolling menu page with three tappable sections: the locations section opens one of
 * two office pages, the information section opens a local mission web page, and the feedback
 * section opens the app review. A version label and a tagline follow the sections. The office and
 * mission pages are created once in the constructor and reused on every tap. Each time the page
 * appears, the tap counter for the version label is reset. If the signed-in account email matches
 * one fixed address, a debug entry is also added to the feedback section, and that entry pushes
 * the injected debug page.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class AboutPage : TrackContentPage
{
  private const string lotteryWebsite = "https://www.lottery.example";
  /// <summary>
  /// Relative file name handed to LocalWebPage for the Mission entry.
  /// </summary>
  private readonly string missionUri = "Mission.html";

  public static readonly string AboutPageTitle = "About Renberex Lottery";
  public static readonly string LotteryEmail = "webcenter@lottery.example";

  private readonly IMobileDeviceInfo _mobileDeviceInfo;
  private readonly IApiService _apiService;
  private readonly IClaimPrizesService _claimPrizesService;
  private readonly IAccountService _accountService;
  private readonly IAkamaiAuthService _akamaiAuthService;
  private readonly DebugPage _debugPage;
  private readonly StackLayout _mainLayout;
  private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
  private readonly NavMenuItemLayout _feedbackLayout;
  private readonly TappableCustomFontLabel _versionLabel;
  /// <summary>
  /// Counts version-label taps since the page last appeared; OnAppearing sets it back to zero.
  /// </summary>
  private int _tapCount;

  public AboutPage(ILogger logger,
    IExternalBrowser externalBrowser,
    IMapService mapService,
    IMobileDeviceInfo mobileDeviceInfo,
    IApiService apiService,
    IClaimPrizesService claimPrizesService,
    IAccountService accountService,
    IAkamaiAuthService akamaiAuthService,
    ISecondChanceRegistrationService secondChanceRegistration,
    DebugPage debugPage) : base(nameof(AboutPage), AboutPageTitle)
  {
    Title = AboutPageTitle;
    _apiService = apiService;
    _claimPrizesService = claimPrizesService;
    _mobileDeviceInfo = mobileDeviceInfo;
    _mobileDeviceInfo = mobileDeviceInfo;
    _accountService = accountService;
    _akamaiAuthService = akamaiAuthService;
    _secondChanceRegistrationService = secondChanceRegistration;
    _debugPage = debugPage;

    NavigationPage.SetBackButtonTitle(this, "Back");

    // Both office pages get the same office list from the claim-prizes service, and the extra true
    // argument on the second is the only difference between them.
    var mainOfficePage = new OfficePage(externalBrowser, mapService, _claimPrizesService.Offices);
    var wilsonvillePage = new OfficePage(externalBrowser, mapService, _claimPrizesService.Offices, true);
    var missionPage = new LocalWebPage(missionUri) { Title = "Mission" };

    // The label text joins the configured prefix with the app version and build, for example a
    // prefix of "" with version 2.1 and build 40 gives "Version 2.1 Build: 40".
    _versionLabel = new TappableCustomFontLabel(12, bold: true, textColor: Colors.Black, onTapAsync: VersionLabelTappedAsync)
    {
      Text = $"{ConfigurationHelper.VersionPrefix}Version {App.AppVersion} Build: {App.AppBuild}",
      HorizontalOptions = LayoutOptions.Center,
      Margin = new Thickness(10, 0),
    };

    var renberexLotteryLabelLayout = new Label
    {
      Text = "Made for Oregonians, by Oregonians",
      HorizontalOptions = LayoutOptions.Center,
      TextColor = Colors.Black,
      FontSize = 12,
      Margin = new Thickness(10, 0),
    };    

    // Kept in a field rather than built inline so OnAppearing can add items to this section later;
    // its single action goes in the fifth argument, while the other sections fill the fourth and
    // pass null there.
    _feedbackLayout = new NavMenuItemLayout(
       string.Empty,
       "FEEDBACK",
       ["Review the App"],
       null,
       [externalBrowser.OpenAppReviewAsync]
    );

    // Children are laid out top to bottom in this order, with 40 units between sections and extra
    // bottom padding below the tagline.
    _mainLayout = new StackLayout()
    {
      BackgroundColor = ResourceHelper.BackgroundColor,
      Padding = new Thickness(0, 15, 0, 40),
      Spacing = 40,
      Children =
      {
        new NavMenuItemLayout(
          string.Empty,
          "LOCATIONS",
          [OfficePage.MainOfficeText, OfficePage.WilsonvilleOfficeText],        
          [
            async () => await PageNavigationHelper.SafePushAsync(this, mainOfficePage),
            async () => await PageNavigationHelper.SafePushAsync(this, wilsonvillePage),
          ],
          null
        ),
        new NavMenuItemLayout(
          string.Empty,
          "RENBEREX LOTTERY INFORMATION",
          ["Mission"],
          [async () => await Navigation.PushAsync(missionPage)],
          null
        ),
        _feedbackLayout,
        _versionLabel,
        renberexLotteryLabelLayout
      }
    };
    // The scroll view uses the same background colour as the stack, so no different colour shows
    // around the content.
    var scroll = new ScrollView
    {
      Content = _mainLayout,
      BackgroundColor = ResourceHelper.BackgroundColor
    };

    Content = scroll;
  }

  /// <summary>
  /// Passed as the label's onTapAsync callback; each tap only raises the counter.
  /// </summary>
  private async Task VersionLabelTappedAsync()
  {
    _tapCount++;
  }

  protected override void OnAppearing()
  {
    // Resetting here makes the count start from zero on every visit, not just the first.
    _tapCount = 0;

    var email = _accountService.UserEmail;
    // The emptiness check runs before the case-insensitive comparison, so an empty email never
    // reaches it.
    if (!email.IsEmpty() && email.EqualsIgnoreCase("debug.tester@mail.example"))
    {
      // This runs on every appearance for a matching account, and the two boolean arguments are
      // forwarded to SafePushAsync when the entry is tapped.
      _feedbackLayout.AddItemIfNeeded("DEBUG (Test only)",
        () => PageNavigationHelper.SafePushAsync(this, _debugPage, false, true));
    }

    base.OnAppearing();
  }
}
