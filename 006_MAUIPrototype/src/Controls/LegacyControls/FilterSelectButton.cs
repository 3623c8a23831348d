/*
 * Builds a bordered filter chip that shows a text label with a hidden check-mark image beside it.
 * It carries a TabName so callers can tell which filter it represents. The constructor puts the
 * image and label in a horizontal stack. ToggleSelected and Deselect then switch the check mark,
 * border and background between a blue selected look and a gray-and-white unselected look, keeping
 * IsSelected in step.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;

namespace MAUIPrototype.Controls.LegacyControls;

public class FilterSelectButton : Border
{
    public bool IsSelected { get; set; }
    /// <summary>
    /// Identifies which tab or filter this button stands for, so callers can tell buttons apart.
    /// </summary>
    public TabName Name;

    Image _checkMark { get; set; }
    CustomFontLabel _label { get; set; }

    public FilterSelectButton(string text, TabName tabName, bool selected = false)
    {
        Name = tabName;
        // The flag is set here; the selected visuals are applied once the content is built.
        IsSelected = selected;

        Stroke = Colors.LightGray;
        Padding = new Thickness(8, 8);

        HorizontalOptions = LayoutOptions.Fill;
        Margin = new Thickness(1, 1);

        // Starts hidden so an unselected button shows only its text; ToggleSelected(true) reveals
        // it.
        _checkMark = new Image
        {
            Source = "greencheckmark.png",
            IsVisible = false,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 20,
            WidthRequest = 20
        };

        _label = new CustomFontLabel
        {
            Text = text,
            FontAttributes = FontAttributes.Bold,
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 13, 16),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            LineBreakMode = LineBreakMode.NoWrap
        };

        StackLayout stackLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(4, 0),
            Children =
            {
                _checkMark,
                _label
            }
        };

        Content = stackLayout;

        // Passing true runs the same path as a later ToggleSelected(true), so the starting look
        // matches the runtime one; false skips the call and keeps the light gray stroke set above.
        if (selected)
        {
            ToggleSelected(true);
        }
    }

    /// <summary>
    /// Setting IsSelected directly changes no visuals, so callers go through this method or
    /// Deselect; false simply hands over to Deselect.
    /// </summary>
    public void ToggleSelected(bool isSelected)
    {
        if (isSelected)
        {
            _checkMark.IsVisible = true;
            Stroke = Colors.CornflowerBlue;
            BackgroundColor = Colors.CornflowerBlue;
            _label.HorizontalOptions = LayoutOptions.Center;
            IsSelected = true;
        }
        else
        {
            Deselect();
        }
    }

    public void Deselect()
    {
        _checkMark.IsVisible = false;
        Stroke = Colors.LightGray;
        BackgroundColor = Colors.White;
        _label.HorizontalOptions = LayoutOptions.Center;
        IsSelected = false;
    }
}
