/*
 * Builds a titled section: the title in upper case with wide letter spacing, then a vertical stack
 * of StaticDataDisplay rows separated by HorizontalDivider. Entry i takes element i of names,
 * subtitle, asyncFunc, actions and subTexts.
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
    public class StaticMenuItemLayout : StackLayout
    {
        public StaticMenuItemLayout(string title, string[] names, string[] subtitle, Func<Task>[] asyncFunc, Action[] actions, string[] subTexts)
        {
            var variableStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = ResourceHelper.BackgroundColor,
                Padding = new Thickness(0, 10)
            };

            // When names is null the comparison is false, so no rows are built. The other arrays
            // are indexed without checks, so each must be at least as long as names.
            for (int i = 0; i < names?.Length; i++)
            {
                var staticMenu = new StaticDataDisplay(names[i], subtitle[i], asyncFunc[i], actions[i], subText: subTexts[i]);
                variableStackLayout.Children.Add(staticMenu);
                // Dividers go only between rows; for example, three names give rows 0, 1 and 2
                // with dividers after 0 and 1.
                if (i < (names.Length - 1))
                    variableStackLayout.Children.Add(new HorizontalDivider());
            }

            Orientation = StackOrientation.Vertical;
            // The null-conditional call leaves a null title as null text. Upper-casing uses the
            // culture from ConfigurationHelper.
            Children.Add(new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 17, 18)) { Text = title?.ToUpper(ConfigurationHelper.CultureInfo), Padding = new Thickness(20, 20, 15, 5), CharacterSpacing = 3  });
            Children.Add(variableStackLayout);
            BackgroundColor = ResourceHelper.BackgroundColor;
        }

    }
}
