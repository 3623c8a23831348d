/*
 * Renders a tab header as uppercased text over an 8-unit underline bar, tagged with a TabName.
 * ToggleSelected switches the colors of both the text and the bar when the header is marked
 * selected or not.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;

namespace MAUIPrototype.Controls.LegacyControls;

public class LegacyGamesHeaderLabel : StackLayout
{
    public bool IsSelected { get; private set; }
    public TabName Name;
    private readonly Label _gameLabel;
    private readonly BoxView _underline;

    public LegacyGamesHeaderLabel(string text, TabName tabName, bool selected = false)
    {
        Name = tabName;

        HorizontalOptions = LayoutOptions.Center;
        VerticalOptions = LayoutOptions.End;

        IsSelected = selected;

        // ToUpper is called directly on text, so text must not be null.
        _gameLabel = new Label
        {
            Text = text.ToUpper(ConfigurationHelper.CultureInfo),
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = Colors.White,
            FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(13, 14, 15),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.End,
        };

        _underline = new BoxView
        {
            Color = Colors.Black,
            HeightRequest = 8,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.End
        };

        // Runs before the children are added and replaces the label's initial white text with the
        // state-dependent colors: white text and underline when selected, light gray text and
        // black underline otherwise.
        ToggleSelected(IsSelected);

        Children.Add(_gameLabel);
        Children.Add(_underline);
    }

    public void ToggleSelected(bool selected)
    {
        if (selected)
        {
            _underline.Color = Colors.White;
            _gameLabel.TextColor = Colors.White;
        }
        else
        {
            _underline.Color = Colors.Black;
            _gameLabel.TextColor = Colors.LightGray;
        }

        // This is the only way callers can change IsSelected, because its setter is private.
        IsSelected = selected;
    }
}
