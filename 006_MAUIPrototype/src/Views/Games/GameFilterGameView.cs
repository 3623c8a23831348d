
/*
 * Lays out a 60-by-60 image beside a label in a horizontal row, filled by bindings to BurstImage
 * and Name on whatever BindingContext the view receives.
 */
namespace MAUIPrototype.Views.Games
{
    public class GameFilterGameView : ContentView
    {
        public GameFilterGameView()
        {
            var gameImage = new Image
            {
                WidthRequest = 60,
                HeightRequest = 60,
            };

            var gameLabel = new MAUIPrototype.Controls.CustomFontLabel()
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(10, 0, 0, 0),
                FontSize = 16
            };

            // String paths resolve against the inherited BindingContext, and a missing property
            // leaves the image or text empty without throwing.
            gameImage.SetBinding(Image.SourceProperty, "BurstImage");
            gameLabel.SetBinding(Label.TextProperty, "Name");

            var stackLayout = new StackLayout
            {
                Margin = new Thickness(5, 0, 10, 5),
                Orientation = StackOrientation.Horizontal,
                Children = {gameImage, gameLabel}
            };

            Content = stackLayout;
        }
    }
}
