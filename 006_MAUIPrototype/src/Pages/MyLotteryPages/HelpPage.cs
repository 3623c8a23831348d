/*
 * Builds the Help screen: a "RESOURCES" menu whose entries open the prize-claim and FAQ pages, and
 * a button that opens the contact page. The services passed to the constructor are kept here and
 * handed on to those child pages. Each child page is built fresh on every tap and pushed onto this
 * page's navigation stack through PageNavigationHelper.SafePushAsync.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class HelpPage : TrackContentPage
{
    public static readonly string LotteryEmail = "webcenter@lottery.example";
    private const string lotteryWebsite = "https://www.lottery.example";
    private readonly IExternalBrowser _externalBrowser;
    private readonly IMapService _mapService;
    private readonly IClaimPrizesService _claimPrizesService;
    private readonly IConfigService _configService;
    private readonly IInternetConnectivity _internetConnectivity;

    public HelpPage(IExternalBrowser externalBrowser, IMapService mapService, IClaimPrizesService claimPrizeService, IConfigService configService, IInternetConnectivity internetConnectivity)
        : base("HelpPage", null)
    {
        _externalBrowser = externalBrowser;
        _mapService = mapService;
        _claimPrizesService = claimPrizeService;
        _configService = configService;
        _internetConnectivity = internetConnectivity;
        Title = "Help";

        // The item titles and the handler list are given in the same order, so the first title
        // goes with ShowClaimsPageAsync and the second with ShowFaqPageAsync. Adding an entry
        // means adding to both lists at the same position.
        var helpMenuTab = new NavMenuItemLayout
        (
            null,
            "RESOURCES",
            ["How to Claim a Prize", "Frequently Asked Questions"],
            [ShowClaimsPageAsync, ShowFaqPageAsync],
            null,
            true
        )
        {
            BackgroundColor = ResourceHelper.BackgroundColor,
            Padding = new Thickness(5, 10, 0, 0)
        };

        var contactUsButton = new GeneralLotteryButton("CONTACT US", ShowContactUsPageAsync)
        {
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(20),
            FontSize = 16,
            Padding = new Thickness(10)
        };

        var contentView = new StackLayout
        {
            Spacing = 5,
            Children = { helpMenuTab, contactUsButton },
            BackgroundColor = Colors.White
        };

        BackgroundColor = ResourceHelper.BackgroundColor;
        Content = contentView;
    }

    /// <summary>
    /// Each show method creates a new page instance per call rather than reusing one, so the pushed
    /// page always starts from fresh state.
    /// </summary>
    private async Task ShowClaimsPageAsync()
    {
        var claimsPage = new ClaimPrizesPage(_claimPrizesService, _internetConnectivity);
        await PageNavigationHelper.SafePushAsync(this, claimsPage);
    }

    private async Task ShowContactUsPageAsync()
    {
        var contactUsPage = new ContactUsPage(_configService, _externalBrowser);
        await PageNavigationHelper.SafePushAsync(this, contactUsPage);
    }

    private async Task ShowFaqPageAsync()
    {
        var faqPage = new FaqPage(_externalBrowser, _configService);
        await PageNavigationHelper.SafePushAsync(this, faqPage);
    }
}
