/*
 * Shows a fixed Keno promotion card: the constructor fills a card model from the constants and
 * binds it through a display wrapper, and a tap navigates within the app.
 */
using MAUIPrototype.Model;
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Views;

public partial class KenoTout : ContentView
{
    public const string CTA = "Watch Now";
    public const string Description = "With a new game every four minutes, Keno offers an entertaining chance to win nearly anytime, day or night.";
    public const string Resource = "keno_burst.jpg";
    public const string Title = "Watch Keno live";
    private const string KENO_LAUNCH_URL = "sollavik://app/page?id=keno";

    public KenoTout()
    {
        InitializeComponent();

        var model = new AppCardModel
        {
            CTAText = CTA,
            Description = Description,
            OpenInWebview = false,
            Resource = Resource,
            Title = Title,
            Url = KENO_LAUNCH_URL
        };

        BindingContext = new ToutDisplayModel(model);
    }

    private async void Keno_Tapped(object sender, TappedEventArgs e)
    {
        // The leading "///" makes this an absolute Shell route that opens the games page on its
        // Keno tab, and this handler does not use the card's Url.
        await Shell.Current.GoToAsync("///games?starttab=keno");
    }
}
