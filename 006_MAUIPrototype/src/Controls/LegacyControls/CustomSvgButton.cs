/*
 * Builds a rounded, black-bordered tappable element holding an icon image followed by a
 * single-line label in a horizontal stack. Tap handling is attached as gesture recognizers on the
 * border, one for the synchronous callback and one for the async callback.
 */
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls.LegacyControls;
public class CustomSvgButton : Border
{
    public CustomFontLabel CustomFontLabel { get; set; }
    public StackLayout MainLayout { get; set; }
    public Image logo;

    /// <summary>
    /// If both onTap and asyncOnTap are given, two recognizers are added, so a single tap runs
    /// both.
    /// </summary>
    public CustomSvgButton(int iconHeight, int iconWidth, string text, string image, int fontSize, int cornerRadius, float letterSpacing = 0, Action onTap = null, Func<Task> asyncOnTap = null) : base()
    {
        logo = new Image
        {
            Source = image,
            HorizontalOptions = LayoutOptions.Start,
            HeightRequest = iconHeight,
            WidthRequest = iconWidth,
            VerticalOptions = LayoutOptions.Center
        };

        // NoWrap keeps the label on one line instead of wrapping it beside the icon.
        CustomFontLabel = new CustomFontLabel(fontSize)
        {
            HorizontalOptions = LayoutOptions.End,
            Text = text,
            VerticalOptions = LayoutOptions.Center,
            CharacterSpacing = letterSpacing,
            LineBreakMode = LineBreakMode.NoWrap
        };

        // The value is used as left and right padding: 10 on iOS and 5 on other platforms.
        var topMargin = DeviceInfo.Platform == DevicePlatform.iOS ? 10 : 5;

        MainLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Padding = new Thickness(topMargin, 0, topMargin, 0),
            Spacing = 15,
            Children = { logo, CustomFontLabel }
        };

        if(onTap != null)
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                onTap();
            };
            GestureRecognizers.Add(tap);
        }

        if(asyncOnTap != null)
        {
            var tap = new TapGestureRecognizer();
            // The handler does not block further taps while the task runs, so repeated taps can
            // start overlapping calls.
            tap.Tapped += async (s, e) =>
            {
                await asyncOnTap();
            };
            GestureRecognizers.Add(tap);
        }

        Opacity = 1.0;
        StrokeShape = new RoundRectangle { CornerRadius = cornerRadius };
        Stroke = Colors.Black;
        Content = MainLayout;
        Padding = 10;
    }
}
