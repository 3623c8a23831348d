namespace MAUIPrototype.Pages;

/// <summary>
/// The start-up screen shown while the app works out where to go: the logo, a spinner and a
/// short line of text. The next navigation replaces it.
/// </summary>
public class SplashPage : ContentPage
{
    public SplashPage()
    {
        Title = nameof(SplashPage);
        BackgroundColor = Colors.White;
        Shell.SetNavBarIsVisible(this, false);

        Content = new VerticalStackLayout
        {
            Spacing = 20,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Children =
            {
                new Image { Source = "ol_symbol", WidthRequest = 120, HeightRequest = 120 },
                new ActivityIndicator { IsRunning = true, Color = ResourceColor() },
                new Label { Text = "Loading...", FontSize = 16, TextColor = Colors.Black, HorizontalTextAlignment = TextAlignment.Center }
            }
        };
    }

    private static Color ResourceColor()
    {
        return Application.Current?.Resources.TryGetValue("LotteryActionColor", out var color) == true && color is Color actionColor
            ? actionColor
            : Colors.Black;
    }
}
