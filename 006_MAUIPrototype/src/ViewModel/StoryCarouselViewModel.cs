/*
 * Supplies a bindable story carousel. StoryTouts returns one of two tout collections depending on
 * IsHomePage. The two constructors fill in the title, the wins-link flag and layout sizes, with
 * the sizes computed from the device's main display. The WinsLink command runs OpenWinnersPage,
 * which opens the configured wins URL in a webview page.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;

namespace MAUIPrototype.ViewModel;

public class StoryCarouselViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Only the first constructor assigns _homePageService; the second leaves it null.
    /// </summary>
    IHomePageService _homePageService;
    IConfigService _configService;
    IExternalBrowser _externalBrowser;
    IInternetConnectivity _internetConnectivity;
    IBeneficiaryService _beneficiaryService;

    string Url => _configService.RenberexWinsUrl;

    /// <summary>
    /// When IsHomePage is true the home page service's cards are used, otherwise the beneficiary
    /// service's touts.
    /// </summary>
    public ObservableCollection<ToutDisplayModel> StoryTouts => !IsHomePage ? _beneficiaryService.Touts : _homePageService.StoryCarouselCards;
    /// <summary>
    /// A null collection gives false because the null-conditional comparison against 0 is false.
    /// </summary>
    public bool IsVisible => StoryTouts?.Count > 0;

    public event PropertyChangedEventHandler PropertyChanged;

    public bool IsHomePage { get; set; }
    public string CarouselTitle { get; set; }
    /// <summary>
    /// Each read creates a new Command that awaits OpenWinnersPage.
    /// </summary>
    public ICommand WinsLink => new Command(async ()=> await OpenWinnersPage());
    public bool HasWinsLink { get; set; }

    public int ViewHeight { get; set; }
    public int ViewWidth { get; set; }
    public int ImageHeight { get; set; }
    public int ImageWidth { get; set; }
    public int FontSize { get; set; }
    public int TitleCharacterSpacing { get; set; }
    public Color BackgroundColor { get; set; }

    public StoryCarouselViewModel(IConfigService configService, IExternalBrowser externalBrowser, IInternetConnectivity internetConnectivity, IHomePageService homePageService, IBeneficiaryService beneficiaryService)
    {
        _configService = configService;
        _externalBrowser = externalBrowser;
        _internetConnectivity = internetConnectivity;
        _homePageService = homePageService;
        _beneficiaryService = beneficiaryService;
        // IsHomePage starts false, so touts come from the beneficiary service until a caller sets
        // it to true.
        IsHomePage = false;
        CarouselTitle = "Renberex Wins";
        HasWinsLink = true;

        // ViewHeight is always ImageHeight plus 210. For example, a display height of 2400 gives
        // 2400/12 = 200, so ViewHeight is 410.
        ViewHeight = Convert.ToInt32(DeviceDisplay.MainDisplayInfo.Height / 12) + 210;
        ViewWidth = Convert.ToInt32(DeviceDisplay.MainDisplayInfo.Width / 15);
        FontSize = 18;
        TitleCharacterSpacing = 1;
        ImageHeight = Convert.ToInt32(DeviceDisplay.MainDisplayInfo.Height / 12);
        // With a display width of 1080, 1080/15 = 72, so ImageWidth is 72 - 30 = 42.
        ImageWidth = Convert.ToInt32((DeviceDisplay.MainDisplayInfo.Width / 15) - 30);
    }
    public StoryCarouselViewModel(IConfigService configService, IExternalBrowser externalBrowser, IInternetConnectivity internetConnectivity, IBeneficiaryService beneficiaryService, string title, bool hasWinsLink, int imageHeight, int imageWidth, int? viewHeight = 0)
    {
        _configService = configService;
        _externalBrowser = externalBrowser;
        _internetConnectivity = internetConnectivity;
        _beneficiaryService = beneficiaryService;

        CarouselTitle = title;
        HasWinsLink = hasWinsLink;

        FontSize = 14;
        TitleCharacterSpacing = 3;

        ImageHeight = Convert.ToInt32(DeviceDisplay.MainDisplayInfo.Height / 13);
        ImageWidth = Convert.ToInt32((DeviceDisplay.MainDisplayInfo.Width / 15) - 35);
        ViewHeight = Convert.ToInt32(DeviceDisplay.MainDisplayInfo.Height / 13) + 210;
    }
    public async Task OpenWinnersPage()
    {
        // The wins URL goes through HideNavigation before it is loaded.
        var newUrl = _configService.HideNavigation(_configService.RenberexWinsUrl);
        var currentPage = Shell.Current.CurrentPage;
        var newPage = new BasicWebviewPage(_externalBrowser, _internetConnectivity, newUrl, "Webpage-Winners", false);

        // The new page is pushed from the shell's current page through the shared navigation
        // helper.
        await MAUIPrototype.Helpers.PageNavigationHelper.SafePushAsync(currentPage, newPage, false, true);
    }
}
