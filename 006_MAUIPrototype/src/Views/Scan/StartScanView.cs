/*
 * Displays a centered "Please wait..." label while a scan starts; the view holds no state or
 * behavior.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace MAUIPrototype.Views.Scan;

public class StartScanView : ContentView
{
    public StartScanView()
    {
        // Bold title, 23 on small devices and 25 otherwise.
        var titleLbl = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 23 : 25, isBold: true)
        {
            Text = "Please wait...",
            HorizontalOptions = LayoutOptions.Center,
            CenterAligned = true
        };

        var mainLayout = new StackLayout
        {
            Spacing = 10,
            Margin = new Thickness(15, 50),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Children =
            {
                titleLbl
            }
        };

        VerticalOptions = LayoutOptions.Center;

        Content = mainLayout;
        // Sets the view's accessibility name to the label text so screen readers announce the
        // waiting message.
        AutomationProperties.SetName(this, titleLbl.Text);
    }
}
