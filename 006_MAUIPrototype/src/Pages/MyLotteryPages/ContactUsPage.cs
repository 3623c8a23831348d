/*
 * Loads the configured contact-form address into a custom web view, placed under an activity
 * indicator inside a scroll view. The Navigating handler shows the indicator, cancels empty URLs,
 * and intercepts phone links, passing the number to the external browser service to dial.
 * Navigated hides the indicator again.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Pages.MyLotteryPages;
public class ContactUsPage : TrackContentPage
{
  private readonly string _formUrl;
  private readonly ActivityIndicator _activityIndicator;
  private readonly IExternalBrowser _externalBrowser;

  public ContactUsPage(IConfigService configService, IExternalBrowser externalBrowser)
    : base(nameof(ContactUsPage), null)
  {
    Title = "Contact Us";
    _activityIndicator = new ActivityIndicator();
    _externalBrowser = externalBrowser;

    _formUrl = configService.ContactFormUrl;

    CustomWebView myWebView = new CustomWebView();
    myWebView.Source = _formUrl;
    myWebView.HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill;
    // Fixed at the screen height plus 100, so the form is taller than the screen and the outer
    // ScrollView handles scrolling.
    myWebView.HeightRequest = App.DisplayScreenHeight + 100;
    myWebView.Navigating += WebViewNavigating;
    myWebView.Navigated += WebViewNavigated;

    ScrollView scrollView = new ScrollView();
    scrollView.Content = new StackLayout
    {
      Children =
      {
        _activityIndicator,
        myWebView
      }
    };

    Content = scrollView;
  }

  private void WebViewNavigated(object sender, WebNavigatedEventArgs e)
  {
    _activityIndicator.IsVisible = false;
  }

  private async void WebViewNavigating(object sender, WebNavigatingEventArgs e)
  {
    _activityIndicator.IsVisible = true;
    if (e.Url.IsEmpty())
    {
      _activityIndicator.IsVisible = false;
      e.Cancel = true;
      return;
    }
    // Matches "tel:" anywhere in the URL, ignoring case; the cancel stops the web view from trying
    // to load the link itself.
    if (e.Url.Contains("tel:", StringComparison.InvariantCultureIgnoreCase))
    {
      e.Cancel = true;
      _activityIndicator.IsVisible = false;

      // Takes everything after the first colon, so "tel:123" gives "123"; an empty remainder skips
      // the call.
      var phone = e.Url.Substring(e.Url.IndexOf(':') + 1);
      if (!phone.IsEmpty())
      {
        await _externalBrowser.CallPhoneNumberAsync(phone);
      }
    }
  }
}
