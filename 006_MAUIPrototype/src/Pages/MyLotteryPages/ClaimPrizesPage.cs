/*
 * Shows the claim-prize address from the injected service in a WebView that shares one grid cell
 * with an activity indicator, all inside a scroll view. OnAppearing first warns when there is no
 * connection and then shows the indicator. After each navigation, the indicator is hidden and the
 * WebView is resized to the page's scroll height, so the outer ScrollView scrolls the whole
 * content. Requests with an empty URL are cancelled.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Pages.MyLotteryPages;
public class ClaimPrizesPage : TrackContentPage
{
  private readonly string ClaimPrizeUrl;
  private readonly ActivityIndicator _activityIndicator;

  public static readonly string ClaimPrizesPageTitle = "Claim Prizes";

  private readonly IClaimPrizesService _claimPrizesService;
  private readonly IInternetConnectivity _internetConnectivity;

  private readonly WebView _myWebView;

  public ClaimPrizesPage(
    IClaimPrizesService claimPrizesService,
    IInternetConnectivity internetConnectivity) : base(nameof(ClaimPrizesPage), ClaimPrizesPageTitle)
  {
    Title = ClaimPrizesPageTitle;
    _claimPrizesService = claimPrizesService;
    _internetConnectivity = internetConnectivity;
    // The URL is read once here, so later changes on the service do not reach this page.
    ClaimPrizeUrl = claimPrizesService.ClaimPrizeUrl;

    _activityIndicator = new ActivityIndicator();
    NavigationPage.SetBackButtonTitle(this, "Back");

    _myWebView = new WebView
    {
      Source = new UrlWebViewSource
      {
        Url = ClaimPrizeUrl
      }
    };

    _myWebView.Navigating += WebView_Navigating;
    _myWebView.Navigated  += WebViewNavigated;

    // Neither child sets a row or column, so the indicator is drawn over the WebView in the same
    // cell.
    var grid = new Grid
    {
      Children = { _myWebView, _activityIndicator },    
      HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill
    };

    Content = new ScrollView
    {
      Content = grid,
      VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill
    };
  }

  protected override async void OnAppearing()
  {
    // The warning is awaited before the indicator is shown, and the page carries on loading
    // whether or not there is a connection.
    if (!_internetConnectivity.DoIHaveInternet)
    {
      await ShowInternetWarning();
    }

    _activityIndicator.IsVisible = true;
    base.OnAppearing();
  }

  private async void WebViewNavigated(object sender, WebNavigatedEventArgs e)
  {
    _activityIndicator.IsVisible = false;

    string script = "document.body.scrollHeight";
    // The script result arrives as text, for example "1840" becomes a HeightRequest of 1840; a
    // result that is null, not a number, or zero or less leaves the current height unchanged.
    string result = await _myWebView.EvaluateJavaScriptAsync(script);
    if (double.TryParse(result, out var height) && height > 0)
    {
      // Set the WebView's HeightRequest to match the content
      _myWebView.HeightRequest = height;
    }
  }

  private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
  {
    // An empty URL is cancelled so the WebView does not navigate to it.
    if (e.Url.IsEmpty())
    {
      e.Cancel = true;
      return;
    }
  }
}
