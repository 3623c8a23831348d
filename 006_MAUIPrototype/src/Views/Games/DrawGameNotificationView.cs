/*
 * Builds a collapsible panel of notification settings for one draw game. The header shows the game
 * name and a chevron that points up while the panel is open. The gray body holds a jackpot switch,
 * explanatory text, an amount selector and, when showFull is true, a winning-numbers switch.
 * Jackpot amounts are kept as long values but shown as text. The constructor formats each entry of
 * data for the selector, and SelectedAmount converts between text and number on every get and set.
 */
using MAUIPrototype.Helpers;
using Microsoft.Maui.Controls;
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;

namespace MAUIPrototype.Views.Games;

public class DrawGameNotificationView : Expander
{
    private bool _isExpanded;

    private readonly Image _expandoButton;
    private readonly StackLayout _mainLayout;

    private readonly CustomSwitchWithLabel _jackpotSwitch;
    private readonly CustomSwitchWithLabel _winningNumberSwitch;
    private readonly LabelWithSelector _amountSelector;
    /// <summary>
    /// Allowed amounts; the SelectedAmount setter checks incoming values against this list.
    /// </summary>
    private IReadOnlyList<long> _data { get; set; }
    /// <summary>
    /// Amount shown when SelectedAmount is set to a value not found in _data.
    /// </summary>
    private long _defaultValue { get; set; }

    public bool JackpotNotifyOn
    {
        get => _jackpotSwitch.ToggleState;
        set => _jackpotSwitch.ToggleState = value;
    }

    public bool WinningNumberNotifyOn
    {
        get => _winningNumberSwitch.ToggleState;
        set => _winningNumberSwitch.ToggleState = value;
    }

    public long SelectedAmount
    {
        get => ConvertAmountToLong(_amountSelector.CurrentSelectedItem);
        // Only values present in _data are selected directly. For example, with data {1000000,
        // 5000000}, setting 3000000 selects the text for _defaultValue instead.
        set => _amountSelector.CurrentSelectedItem = _data.Contains(value) ? ConvertAmountToString(value) : ConvertAmountToString(_defaultValue);
    }

    public DrawGameNotificationView(string name, IReadOnlyList<long> data, long defaultValue, bool showFull = true)
    {
        _data = data;
        _defaultValue = defaultValue;

        //Control to show the expand icon
        _expandoButton = new Image
        {
            HorizontalOptions = LayoutOptions.End,
            Source = "chevron_down_blue.png",
            HeightRequest = 35,
            WidthRequest = 45
        };

        //Control show as the header for the view
        var header = new StackLayout
        {
            Padding = new Thickness(20, 10),
            Orientation = StackOrientation.Horizontal,
            Children =
            {
                new CustomFontLabel(EvbedexDeviceInfoHelper.DeviceSize == DeviceSize.VeryLarge ? 22 : 20, false)
                {
                    Text = name,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center
                },
                _expandoButton
            }
        };

        //When the view is expanded the expand icon points up
        _expandoButton.Triggers.Add(new DataTrigger(typeof(Image))
        {
            Binding = new Binding { Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander), 1), Path = "IsExpanded" },
            Value = true,
            Setters = { new Setter { Property = Image.SourceProperty, Value = "chevron_up_blue.png" } }
        });

        //Jackpot switch
        _jackpotSwitch = new CustomSwitchWithLabel("Jackpot Notifications", 18, null);

        //Jackpot notification label
        const string labelText = "Receive notifications once selected jackpot amount has been reached.";
        var jackpotNotificationLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(14, 15, 16, null), true)
        {
            Text = labelText,
            LineBreakMode = LineBreakMode.WordWrap
        };
        AutomationProperties.SetName(jackpotNotificationLabel, labelText);

        //Jackpot amount label with selector
        var jackpotSelectorList = new string[data.Count];
        // Builds selector entries in the same order as data, so entry i is the formatted form of
        // data[i].
        for (var index = 0; index < data.Count; index++)
        {
            jackpotSelectorList[index] = ConvertAmountToString(data[index]);
        }

        _amountSelector = new LabelWithSelector("Amount", jackpotSelectorList, true, 0, EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(14, 15, 16, null));

        //Stack layout to hold jackpot switch and amount selector
        var multipleRowsStack = new StackLayout
        {
            BackgroundColor = ResourceHelper.GrayColor,
            Margin = new Thickness(35, 10, 15, 10),
            Orientation = StackOrientation.Vertical,
            Spacing = 10,
            Children = { _jackpotSwitch, jackpotNotificationLabel, _amountSelector }
        };

        _winningNumberSwitch = new CustomSwitchWithLabel("Winning Numbers", 20, null)
        {
            Margin = new Thickness(30, 10, 10, 10)
        };
        
        //Contains the above in a stack layout and colors it
        _mainLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            BackgroundColor = ResourceHelper.GrayColor,
            Children = { multipleRowsStack }
        };

        // When showFull is false the winning-number switch is still created and
        // WinningNumberNotifyOn still reads it, but it is never displayed.
        if (showFull)
            _mainLayout.Children.Add(_winningNumberSwitch);

        Header = header;
        Content = _mainLayout;
    }

    /// <summary>
    /// Opens or closes the panel from code; the chevron trigger reacts to IsExpanded, so the icon
    /// follows as well.
    /// </summary>
    public void ShowExpanded(bool isExpanded)
    {
        _isExpanded = isExpanded;
        IsExpanded = _isExpanded;
    }
    
    private static long ConvertAmountToLong(string input)
    {
        // Text is matched by suffix: "Million", then "Billion", otherwise a leading currency
        // symbol followed by digits.
        if (input.Contains("Million", StringComparison.OrdinalIgnoreCase))
        {
            // Cuts at the "M" and drops the space before it. For example, "1.5 Million" gives
            // "1.5"; int parsing fails, so double parsing yields 1.5 * 1000000 = 1500000.
            var trimmedString = input.Substring(0, input.IndexOf("M", StringComparison.Ordinal) - 1);
            if (!int.TryParse(trimmedString, out var value))
                return double.TryParse(trimmedString, out var doubleValue) ? (long)(doubleValue * 1000000) : 0;

            return value * 1000000L;
        }

        if (input.Contains("Billion", StringComparison.OrdinalIgnoreCase))
        {
            // Unparseable text before "Billion" returns 0 rather than throwing.
            return !int.TryParse(input.Substring(0, input.IndexOf("B", StringComparison.Ordinal) - 1), out var value)
                ? 0
                : value * 1000000000L;
        }

        // Skips the first character, e.g. "$250000" parses "250000"; long.Parse throws if the
        // remainder is not a number in ConfigurationHelper.CultureInfo.
        return long.Parse(input[1..], ConfigurationHelper.CultureInfo);
    }

    private static string ConvertAmountToString(long input)
    {
        if (input >= 1000000000)
        {
            // Integer division, so 2500000000 is shown as "2 Billion".
            return $"{input / 1000000000} Billion";
        }

        // Amounts under a million are shown in full with a dollar sign, e.g. 750000 gives
        // "$750000".
        if (input < 1000000)
            return $"${input}";

        // Whole millions omit the decimal (3000000 gives "3 Million"); otherwise one decimal place
        // is kept (1500000 gives "1.5 Million").
        return input % 1000000 == 0 ? $"{input / 1000000} Million" : $"{input / 1000000.0:F1} Million";
    }
}
