/*
 * Builds a black card as a two-column grid. The caller-supplied game image fills the top row, and
 * the bottom row holds a bold white retailer prompt beside an arrow icon loaded from a bundled
 * resource.
 */
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Views.Games
{
    public class FindGameView : Grid
    {
        private const string arrowResource = "chevron_right_white.png";

        public FindGameView(ImageSource imageSource)
        {
            var gameImage = new Image
            {
                HorizontalOptions = LayoutOptions.Fill,
                Source = imageSource,
                HeightRequest = 150,
                Aspect = Aspect.AspectFill
            };

            var findGameLabel = new MAUIPrototype.Controls.CustomFontLabel()
            {
                Text = $"Find a retailer that carries this game",
                FontAttributes = FontAttributes.Bold,
                FontSize = 16,
                TextColor = Colors.White,
                Padding = new Thickness(30, 15),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Center
            };

            var arrowImage = new Image()
            {
                Source = arrowResource,
                WidthRequest = 18,
                HeightRequest = 18,
            };

            BackgroundColor = Colors.Black;
            // The star column gives the label the remaining width, and the auto column is sized to
            // the 18-unit arrow, with 10 units of spacing between them.
            ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = GridLength.Star
            });

            ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });

            // The first row's 150 matches the image's HeightRequest, and the 80-unit second row
            // holds the padded label.
            RowDefinitions.Add(new RowDefinition() { Height = 150 });
            RowDefinitions.Add(new RowDefinition() { Height = 80 });
            Margin = new Thickness(35, 5);
            ColumnSpacing = 10;
            HorizontalOptions = LayoutOptions.Center;

            this.Add(gameImage, 0, 0);
            this.Add(findGameLabel, 0, 1);
            this.Add(arrowImage, 1, 1);
            // The image is placed in column 0 and then spans both columns, so it covers the full
            // card width above the label and arrow.
            Grid.SetColumnSpan(gameImage, 2);
        }
    }
}
