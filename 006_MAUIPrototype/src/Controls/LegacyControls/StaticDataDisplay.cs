/*
 * Shows one heading/value pair on a white background, with the heading in a narrow left column and
 * the value in a column twice as wide. Non-blank sub-text adds a second, shorter row with smaller
 * text under the value. When onClick or actionClick is given, the value text turns black and a tap
 * recognizer on the whole view runs that callback. If both are given, two recognizers are added,
 * so one tap runs both. StaticMenuItemLayout builds one of these for each entry.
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
    public class StaticDataDisplay : ContentView
    {
        public StaticDataDisplay(string heading, string text, Func<Task> onClick, Action actionClick = null, string subText = null)
        {
            // Heading and value each pass three candidate sizes to the device helper; the value's
            // sizes are smaller.
            var headingLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 18, 20), useRoboto: false)
            {
                Text = heading,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };

            var textLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(15, 16, 17), useRoboto: false)
            {
                Text = text,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Colors.White
            };

            // The text colour is only set when a callback exists; otherwise the label keeps
            // CustomFontLabel's default colour.
            if (onClick != null)
            {
                textLabel.TextColor = Colors.Black;
                var textTapGestureRecognizer = new TapGestureRecognizer();
                textTapGestureRecognizer.Tapped += async (s, e) =>
                {
                    if (onClick != null)
                        await onClick();
                };
                // The recognizer goes on the ContentView, not the label, so tapping the heading or
                // padding also fires it.
                this.GestureRecognizers.Add(textTapGestureRecognizer);
            }

            // This check does not depend on the one above, so passing both callbacks gives two
            // independent recognizers.
            if (actionClick != null)
            {
                textLabel.TextColor = Colors.Black;
                var textTapGestureRecognizer = new TapGestureRecognizer();
                textTapGestureRecognizer.Tapped += (s, e) =>
                {
                    actionClick?.Invoke();
                };
                this.GestureRecognizers.Add(textTapGestureRecognizer);
            }


            // Padding is 20 left, 10 top, 5 right and 10 bottom.
            var grid = new Grid
            {
                Padding = new Thickness(20, 10, 5, 10),
                RowSpacing = 0,
                ColumnSpacing = 0,
                Margin = new Thickness(0),
                VerticalOptions = LayoutOptions.Fill
            };

            // Star weights 1 and 2 split the inner width in thirds; for example, 325 units of
            // width minus 25 of padding leaves 300, so the heading gets 100 and the value 200.
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Star)
            });

            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(2, GridUnitType.Star)
            });

            // The first row has weight 2; if the sub-text row of weight 1 is added, a height of 90
            // splits into 60 and 30. Without it, this row takes the full height.
            grid.RowDefinitions.Add(new RowDefinition
            {
                Height = new GridLength(2, GridUnitType.Star)
            });

            grid.Add(headingLabel, 0, 0);
            grid.Add(textLabel, 1, 0);

            // A null, empty or whitespace-only subText adds neither the row nor the label.
            if (!string.IsNullOrWhiteSpace(subText))
            {
                grid.RowDefinitions.Add(new RowDefinition()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                });

                var subTextLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(10, 11, 13), useRoboto: false)
                {
                    Text = subText,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = 0
                };

                // The sub-text sits under the value only; column 0 of row 1 stays empty.
                grid.Add(subTextLabel, 1, 1);

            }

            Content = grid;
            BackgroundColor = Colors.White;
        }
    }
}
