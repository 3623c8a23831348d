using System.Windows.Input;
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;

namespace MAUIPrototype.ViewModel;

/// <summary>
/// One home or details card (promotion, winner story, funded program, tip). Tapping it opens its
/// Url: an app link goes to the app's own link handling, a web page opens in the in-app web view
/// when the card asks for it, otherwise in the browser.
/// </summary>
public class ToutDisplayModel : BaseDisplayModel
{
    // Carousel cards take this share of the screen width; a card on its own fills the width
    // less its margins. Images keep a 10:11 shape.
    private const double CarouselWidthShare = 0.7;
    private const double StandAloneMargin = 40;
    private const double ImageAspect = 1.1;

    private readonly AppCardModel _card;

    public string Title => _card.Title;

    public string Description => _card.Description;

    public string CTAText => _card.CTAText;

    public string TypeText => _card.ToutType switch
    {
        ToutType.Promotions => "PROMOTION",
        ToutType.Winner => "WINNER",
        ToutType.FundedPrograms => "FUNDED PROGRAM",
        ToutType.Event => "EVENT",
        ToutType.Retailer => "RETAILER",
        _ => _card.Category?.ToUpperInvariant() ?? string.Empty
    };

    /// <summary>
    /// The image from its URL when the card has one, else the packaged resource.
    /// </summary>
    public ImageSource ImageSource
    {
        get
        {
            if (Uri.TryCreate(_card.ImageUri, UriKind.Absolute, out var uri))
                return ImageSource.FromUri(uri);
            return string.IsNullOrWhiteSpace(_card.Resource) ? null : ImageSource.FromFile(_card.Resource);
        }
    }

    /// <summary>
    /// A card shown on its own (on a game's details page) rather than in a carousel.
    /// </summary>
    public bool IsStandAlone
    {
        get => _isStandAlone;
        set
        {
            if (SetProperty(ref _isStandAlone, value))
            {
                OnPropertyChanged(nameof(ImageWidth));
                OnPropertyChanged(nameof(ImageHeight));
            }
        }
    }
    private bool _isStandAlone;

    public int ImageWidth => (int)(IsStandAlone ? ScreenWidth - StandAloneMargin : ScreenWidth * CarouselWidthShare);

    public int ImageHeight => (int)(ImageWidth * ImageAspect);

    public Color HeaderTextColor => ResourceHelper.ActionColor ?? Colors.CornflowerBlue;

    public ICommand TapCommand { get; }

    public ToutDisplayModel(AppCardModel card)
    {
        _card = card ?? new AppCardModel();
        TapCommand = new Command(async () => await OpenAsync());
    }

    private static double ScreenWidth
    {
        get
        {
            if (App.DisplayScreenWidth > 0)
                return App.DisplayScreenWidth;
            var info = DeviceDisplay.MainDisplayInfo;
            return info.Density > 0 ? info.Width / info.Density : 0;
        }
    }

    private async Task OpenAsync()
    {
        if (!Uri.TryCreate(_card.Url, UriKind.Absolute, out var uri))
            return;

        if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
        {
            TheApp?.HandleAppLink(uri);
            return;
        }

        var browser = ServiceHelper.GetService<IExternalBrowser>();
        if (_card.OpenInWebview)
        {
            var page = new BasicWebviewPage(browser, ServiceHelper.GetService<IInternetConnectivity>(), uri.ToString(), $"Webpage-{Title}", false);
            await PageNavigationHelper.SafePushAsync(Shell.Current?.CurrentPage, page, false, true);
        }
        else if (browser != null)
        {
            await browser.OpenPageAsync(uri.ToString());
        }
    }
}
