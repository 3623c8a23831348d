// Stand-in for the phone's web view renderer when the user taps a link inside the page shown
// (`weblink URL`): the view asks the app first (Navigating, which may cancel), then shows the page and
// says so (Navigated), as a web view does for a link the user follows.
namespace AndroidHost;

public sealed partial class Phone
{
    public void FollowWebLink (string url)
    {
        var web = Tree (CurrentPage).Where (Shown).OfType<WebView> ().FirstOrDefault ()
            ?? throw new InvalidOperationException ("no web page is on the screen");
        var controller = (IWebViewController) web;
        Ui.Dispatch (() => {
            var navigating = new WebNavigatingEventArgs (WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            controller.SendNavigating (navigating);
            if (navigating.Cancel)
                return;
            web.Source = url;
            controller.SendNavigated (new WebNavigatedEventArgs (WebNavigationEvent.NewPage, web.Source, url, WebNavigationResult.Success));
        });
        Settle ();
    }
}
