/*
 * Builds one tappable menu row: the title on the left, a 20×20 chevron image on the right and a
 * full-width divider underneath. All three sit in a two-column, two-row grid, and that grid is the
 * only child added to this stack layout. A tap recognizer on the layout itself awaits the supplied
 * callback, so a tap anywhere on the row runs it.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class SingleLineMenuItem : StackLayout
    {
        /// <summary>
        /// Copied from the title once in the constructor; the label's text is a separate string, so
        /// setting Name later does not change what is shown.
        /// </summary>
        public string Name { get; set; }
        public SingleLineMenuItem(string title, Func<Task> onTapAsync) : base()
        {
            this.Name = title;

            // Three candidate font sizes are passed so the helper can pick one by device; Roboto
            // is requested for the title.
            var label = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(18, 20, 22), useRoboto: true)
            {
                Text = title,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                Padding = new Thickness(10, 15)
            };
            var image = new Image
            {
                Source = "chevron_right_blue.png",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 20,
                WidthRequest = 20,
            };

            var grid = new Grid
            {
                Padding = new Thickness(0)
            };
            // The star column takes all width left over after the chevron, which keeps the chevron
            // pinned to the right edge.
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Star)
            });

            // An Auto column is only as wide as the 20-unit chevron.
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Auto)
            });

            // Both rows are weight-1 star rows, so the label row and the divider row split the
            // grid's height evenly.
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Star)
            });
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(1, GridUnitType.Star)
            });

            HorizontalDivider bottomDivider = new HorizontalDivider(withRoundedEdges: false)
            {
                Margin = 0
            };

            grid.Add(label, 0, 0);
            grid.Add(image, 1, 0);
            grid.Add(bottomDivider, 0, 1);
            // Spanning both columns lets the divider run under the label and the chevron alike.
            Grid.SetColumnSpan(bottomDivider, 2);

            var tapGestureRecognizer = new TapGestureRecognizer();
            // onTapAsync is called without a null check, so callers must always pass a delegate.
            tapGestureRecognizer.Tapped += async (s, e) =>
            {
                await onTapAsync();
            };
            // The recognizer is attached to the stack layout rather than the grid, so padding and
            // divider areas also react to taps.
            base.GestureRecognizers.Add(tapGestureRecognizer);

            base.Children.Add(grid);
            this.Margin = 0;
            this.Padding = new Thickness(0, 0);
        }
    }
}
