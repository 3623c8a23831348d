/*
 * Shows one web address in a web view inside a scroll view, with an activity indicator sharing the
 * same grid cell. The constructor builds the layout and hooks the navigation events. OnAppearing
 * sets the source again each time the page shows and turns the indicator on. The Navigated handler
 * turns the indicator off and sets the web view's height to the content height, so the outer
 * ScrollView does the scrolling. When the page is modal, it adds its own Back label that pops the
 * modal stack.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages;

public class BasicWebviewPage : TrackContentPage
{
  readonly IExternalBrowser _externalBrowser;
  readonly IInternetConnectivity _internetConnectivity;
  private readonly CustomWebView _myWebView;
  private readonly Uri _uri;
  private readonly ActivityIndicator _activityIndicator;

  public BasicWebviewPage(
    IExternalBrowser externalBrowser,
    IInternetConnectivity internetConnectivity,
    string uri,
    string PageName,
    bool isModal = false) : base("BasicWebviewPage", PageName)
  {
    _externalBrowser = externalBrowser;
    _activityIndicator = new ActivityIndicator();
    _internetConnectivity = internetConnectivity;
    // The Uri constructor throws here for a string that is not an absolute URI, before any view is
    // built.
    _uri = new Uri(uri);
    _myWebView = new CustomWebView()
    {
      HorizontalOptions = LayoutOptions.Fill,
      VerticalOptions = LayoutOptions.Fill,
      Source = _uri
    };
    _myWebView.Navigating += WebViewNavigating;
    _myWebView.Navigated += WebViewNavigated;
    var thisPageLayout = new Grid()
    {
      Children = { _myWebView, _activityIndicator },
      HorizontalOptions = LayoutOptions.Fill,
      VerticalOptions = LayoutOptions.Fill,
    };
    if (!isModal)
    {
      NavigationPage.SetBackButtonTitle(this, "Back");
    }
    else
    {
      // On devices with a notch, the Back label is pushed down 30 units so it sits below the
      // notch; otherwise it has no top padding.
      var heightTopSpot = EvbedexDeviceInfoHelper.HasAppleNotch ? 30 : 0;
      var backButton = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(15, 16, 17), true, Colors.Black, async () =>
          {
            await TheApp.MainPage.Navigation.PopModalAsync();
          })
      {
        Text = "Back",
        HorizontalOptions = LayoutOptions.Center,
        Padding = new Thickness(0, heightTopSpot, 0, 0)
      };
      // Added last in the grid with no row set, so it shares the cell with the web view and
      // overlays it.
      thisPageLayout.Children.Add(backButton);
    }

    this.Content = new ScrollView()
    {
      Content = thisPageLayout,
      VerticalOptions = LayoutOptions.Fill
    };
  }

  private async void WebViewNavigated(object sender, WebNavigatedEventArgs e)
  {
    _activityIndicator.IsVisible = false;
    string script = "document.body.scrollHeight";
    // Execute JavaScript to get the content height
    var heightResult = await _myWebView.EvaluateJavaScriptAsync(script);
    // The script result comes back as a string: a body height of "2400" gives the web view a
    // HeightRequest of 2400, while a non-number or zero leaves the height unchanged.
    if (double.TryParse(heightResult, out var height) && height > 0)
    {
      _myWebView.HeightRequest = height;
    }
  }

  private void WebViewNavigating(object sender, WebNavigatingEventArgs e)
  {
    // Navigation to a URL that the IsEmpty extension reports as empty is cancelled; any other
    // navigation goes ahead.
    if (e.Url.IsEmpty())
    {
      e.Cancel = true;
    }
  }

  protected override async void OnAppearing()
  {
    // With no internet, the warning is awaited, but the page still sets its source afterwards.
    if (!_internetConnectivity.DoIHaveInternet)
      await ShowInternetWarning();

    // Navigate to the desired URL
    _activityIndicator.IsVisible = true;
    _myWebView.Source = _uri;
    base.OnAppearing();
  }
}
