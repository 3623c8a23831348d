/*
 * Shows HTML from a local resource in a web view that fills the page. The constructor builds the
 * layout. On every appearance the file at the given uri is read again and set as the web view's
 * source, so the content is reloaded each time.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Pages;

public class LocalWebPage : TrackContentPage
{
    private HtmlWebViewSource? _htmlWebViewSource;

    private string _uri;

    private readonly CustomWebView _myWebView;

    public LocalWebPage(string uri) : base($"LocalWebPage - {uri}")
    {
        _uri = uri;

        _myWebView = new CustomWebView()
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
        };

        var grid = new Grid();
        grid.Add(_myWebView);
        Content = grid;
    }

    protected override async void OnAppearing()
    {
        _htmlWebViewSource = new HtmlWebViewSource
        {
            Html = await ResourceHelper.GetJsonFromFile(_uri)
        };

        _myWebView.Source = _htmlWebViewSource;
        base.OnAppearing();
    }
}
