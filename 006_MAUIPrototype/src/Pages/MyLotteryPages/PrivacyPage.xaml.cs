/*
 * Builds the privacy page in code as a scroll view that stacks two NavMenuItemLayout sections, one
 * for account management and one for data security. Each label is paired by index with an async
 * action that pushes a page. The constructor creates the destination pages once and reuses them on
 * every tap. The account-management section is hidden for guests, and that check is repeated on
 * each appearance.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;

namespace MAUIPrototype.Pages.MyLotteryPages;
public class PrivacyPage : TrackContentPage
{
	private IExternalBrowser _externalBrowser;
    private IAccountService _accountService;
    private IApiService _apiService;
    private IConfigService _configService;
    private IInternetConnectivity _internetConnectivity;

    /// <summary>
    /// Kept as a field so that OnAppearing can change its visibility after construction.
    /// </summary>
    private NavMenuItemLayout _accountManagement;

    /// <summary>
    /// Created once in the constructor and pushed again on each tap, so repeat visits show the same
    /// instances.
    /// </summary>
    BasicWebviewPage _trustPage;
    BasicWebviewPage _legalPage;
    DeleteAccountPage _deletePage;

	public PrivacyPage (IExternalBrowser externalBrowser, IAccountService accountService, IApiService apiService, IConfigService configService, IInternetConnectivity internetConnectivity)
        : base("PrivacyPage")
    {
        _externalBrowser = externalBrowser;
        _accountService = accountService;
        _apiService = apiService;
        _configService = configService;
        _internetConnectivity = internetConnectivity;
        Title = "Privacy";

        // The labels and actions arrays line up by index: "Delete My Account" at index 0 runs
        // OpenDeleteAccount.
        List<string> AccountManagement_labels = new List<string>() { "Delete My Account" };
        List<Func<Task>> AccountManagement_Actions = new List<Func<Task>> { OpenDeleteAccount };
        _accountManagement = new NavMenuItemLayout(
            string.Empty,
            "ACCOUNT MANAGEMENT",
            AccountManagement_labels.ToArray(),
            null,
            AccountManagement_Actions.ToArray(),
            true)
        {
            IsVisible = !TheApp.IsGuestUser
        };


        // The web pages load the Trust and Legal URLs from the config service.
        _trustPage = new BasicWebviewPage(_externalBrowser, _internetConnectivity, _configService.TrustUrl, "Trust", false);
        _legalPage = new BasicWebviewPage(_externalBrowser, _internetConnectivity, _configService.LegalUrl, "Legal", false);
        _deletePage = new DeleteAccountPage(accountService, _configService, apiService, externalBrowser);

        BasicWebviewPage trustPage = new BasicWebviewPage(_externalBrowser, _internetConnectivity, _configService.TrustUrl, "Trust", false);


        // "Personal Data" maps to OpenPersonalData, which pushes the Trust URL page, and "Legal"
        // maps to OpenLegal.
        List<string> DataSecurity_labels = new List<string>() { "Personal Data", "Legal" };
        List<Func<Task>> DataSecurity_Actions = new List<Func<Task>> { OpenPersonalData, OpenLegal };
        var dataSecurity = new NavMenuItemLayout(
            string.Empty,
            "DATA SECURITY",
            DataSecurity_labels.ToArray(),
            null,
            DataSecurity_Actions.ToArray(),
            true);

        var layout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            BackgroundColor = ResourceHelper.BackgroundColor,
            Padding = new Thickness(0, 15, 0, 40),
            Spacing = 40,
            Children =
            {
                _accountManagement,
                dataSecurity
            }
        };

        Content = new ScrollView
        {
            Content = layout
        };
	}

    protected override void OnAppearing()
    {
        // Checked again on every appearance, so signing in or out while this page is on the stack
        // updates the section when the user returns.
        _accountManagement.IsVisible = !TheApp.IsGuestUser;
        base.OnAppearing();
    }

    async Task OpenDeleteAccount()
    {
        // Pushes through Navigation.PushAsync directly without animation, unlike the SafePushAsync
        // calls on PreferencesPage.
        await Navigation.PushAsync(_deletePage, false);
    }

    async Task OpenPersonalData()
    {
        await Navigation.PushAsync(_trustPage, false);
    }

    async Task OpenLegal()
    {
        await Navigation.PushAsync(_legalPage, false);
    }
}
