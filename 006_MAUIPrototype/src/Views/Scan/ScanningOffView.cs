/*
 * Shows a centered message panel that can be scrolled: a large headline, a smaller word-wrapped
 * detail line and a button that opens the device settings through PermissionsHelper. The labels
 * keep their constructor text until UpdateText replaces both and shows or hides the settings
 * button.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Views.Scan;

public class ScanningOffView : ContentView
{
    private readonly CustomFontLabel _resultLabel1;
    private readonly CustomFontLabel _resultLabel2;
    private readonly CustomButton _openSettingsButton;

    public ScanningOffView()
    {
        _resultLabel1 = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 24 : 26, false)
        {
            Text = "foobar",
            HorizontalOptions = LayoutOptions.Center,
            CenterAligned = true
        };

        // Word wrap plus the ScrollView lets long detail text grow downward instead of being
        // clipped.
        _resultLabel2 = new CustomFontLabel
        {
            Text = "Something happened",
            FontSize = EvbedexDeviceInfoHelper.IsSmall ? 18 : 20,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(5),
            LineBreakMode = LineBreakMode.WordWrap,
            CenterAligned = true
        };
        // The button is narrower on small devices, 150 instead of 180.
        _openSettingsButton = new CustomButton("Open Settings for Lottery App", Colors.CornflowerBlue,
            EvbedexDeviceInfoHelper.IsSmall ? 8 : 10, 1.5f, 0)
        {
            BorderWidth = 0,
            WidthRequest = EvbedexDeviceInfoHelper.IsSmall ? 150 : 180,
            HorizontalOptions = LayoutOptions.Center
        };

        _openSettingsButton.Clicked += (s, e) => PermissionsHelper.OpenSettingsApp();

        var panel = new StackLayout
        {
            Margin = new Thickness(15, 50, 15, 50),
            BackgroundColor = ResourceHelper.BackgroundColor,
            Orientation = StackOrientation.Vertical,
            Spacing = 10,
            Children =
            {
                _resultLabel1,
                _resultLabel2,
                _openSettingsButton
            }
        };

        VerticalOptions = LayoutOptions.Center;
        Content = new ScrollView
        {
            Content = panel
        };
    }

    /// <summary>
    /// Both texts are always replaced. Pass showButton false when opening settings would not help
    /// the user; the button is shown by default.
    /// </summary>
    public void UpdateText(string result1, string result2, bool showButton = true)
    {
        _openSettingsButton.IsVisible = showButton;
        _resultLabel1.Text = result1;
        _resultLabel2.Text = result2;
    }
}
