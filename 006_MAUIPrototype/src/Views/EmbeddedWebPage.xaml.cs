/*
 * Loads the address from the "url" navigation query into a web view, and shows a busy indicator
 * from each appearance until a navigation finishes.
 */
namespace MAUIPrototype.Views;

[QueryProperty(nameof(Url), "url")]
public partial class EmbeddedWebPage : ContentPage
{
    public EmbeddedWebPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        activityIndicator.IsVisible = true;
    }

    private void webView_Navigated(object sender, WebNavigatedEventArgs e)
    {
        activityIndicator.IsVisible = false;
    }

    /// <summary>
    /// Write-only and set from the query; an address that isn't absolute makes new Uri throw.
    /// </summary>
    public string Url
    {
        set
        {
            GetUrl(value);
        }
    }

    private void GetUrl(string url)
    {
        webView.Source = new Uri(url);
    }
}
