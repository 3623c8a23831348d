/*
 * Builds a black bar holding one centred label that shows the given text in white on black.
 */
using MAUIPrototype.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class ViewTitleBar : StackLayout
    {
        public ViewTitleBar(string text)
        {
            var label = new CustomFontLabel
            {
                Text = text,
                BackgroundColor = Colors.Black,
                HorizontalOptions = LayoutOptions.Center,
                TextColor = Colors.White,
                Margin = new Thickness(0, 5)
            };


            Children.Add(label);

            BackgroundColor = Colors.Black;
            // Thickness(0, 5) adds 5 above and below; together with the label's 5-unit vertical
            // margin, the text has 10 units of black above and below it.
            Padding = new Thickness(0, 5);
            Margin = 0;

        }
    }
}
