/*
 * Shows the FAQ site from the configured URL in a web view inside a ScrollView, adding a Back
 * label on top when the page is shown modally. After each navigation the page's document height is
 * read with JavaScript and set as the web view's height, so the outer ScrollView scrolls the whole
 * page. Navigations to an empty URL are cancelled, and the source is set again each time the page
 * appears.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class FaqPage : TrackContentPage
{
    public static readonly string FaqPageTitle = "FAQs";
    readonly IExternalBrowser _externalBrowser;
    readonly IConfigService _configService;
    readonly CustomWebView _myWebView;
    readonly Uri _faqUri;
    readonly ActivityIndicator _activityIndicator;

    public FaqPage(IExternalBrowser externalBrowser, IConfigService configService, bool isModal = false)
        : base(nameof(FaqPage), FaqPageTitle)
    {
        Title = FaqPageTitle;
        _externalBrowser = externalBrowser;
        _activityIndicator = new ActivityIndicator();
        _configService = configService;
        // new Uri throws if FaqUrl is null or not an absolute URI, so construction needs a valid
        // configured address.
        _faqUri = new Uri(configService.FaqUrl);
        _myWebView = new CustomWebView
        {
            VerticalOptions = LayoutOptions.Fill,
            Source = _faqUri
        };

        _myWebView.Navigating += WebViewNavigating;
        _myWebView.Navigated += WebViewNavigated;

        var webPageGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Fill,
            Children = {_myWebView}
        };

        if (isModal)
        {
            // Top padding for the Back label: 45 on devices with a dynamic island, 30 with a
            // notch, otherwise 0.
            var iconHeight = 0;

            if (EvbedexDeviceInfoHelper.HasDynamicIsland)
                iconHeight = 45;
            else if (EvbedexDeviceInfoHelper.HasAppleNotch)
                iconHeight = 30;

            // Font size is 15, 16 or 17 depending on the device size class; tapping pops the modal
            // from the main page's navigation.
            var returnLabel = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(15, 16, 17), true, Colors.Black, async () =>
            {
                await TheApp.MainPage.Navigation.PopModalAsync();
            })
            {
                Text = "Back",
                HorizontalOptions = LayoutOptions.Center,
                Padding = new Thickness(0, iconHeight, 0, 0)
            };

            // An auto-height row 0 for the Back label and a star row 1 so the web view fills the
            // rest; the label is inserted at index 0 ahead of the web view.
            webPageGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            webPageGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
            Grid.SetRow(_myWebView, 1);
            webPageGrid.Children.Insert(0, returnLabel);
        }
        else
        {
            NavigationPage.SetBackButtonTitle(this, "Back");
        }

        Content = new ScrollView { Content = webPageGrid };
    }

    async void WebViewNavigated(object sender, WebNavigatedEventArgs e)
    {
        _activityIndicator.IsVisible = false;

        var script = "document.body.scrollHeight";
        // The script result comes back as a string; if it does not parse, or the height is 0 or
        // less, HeightRequest is left unchanged.
        if (double.TryParse(await _myWebView.EvaluateJavaScriptAsync(script), out double height))
        {
            if (height > 0)
                _myWebView.HeightRequest = height;
        }
    }

    void WebViewNavigating(object sender, WebNavigatingEventArgs e)
    {
        // Navigations whose URL is empty are cancelled; all others proceed.
        if (e.Url.IsEmpty())
        {
            e.Cancel = true;
            return;
        }
    }

    protected override void OnAppearing()
    {
        _activityIndicator.IsVisible = true;
        // Assigning a new Uri reloads the page on every appearance and picks up the current
        // FaqUrl.
        _myWebView.Source = new Uri(_configService.FaqUrl);
        base.OnAppearing();
    }
}
