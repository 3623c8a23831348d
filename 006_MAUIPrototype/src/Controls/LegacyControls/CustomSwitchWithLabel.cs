/*
 * Pairs a text label with a switch in a two-column grid: the label fills the remaining width and
 * the switch sits at the end. Each toggle refreshes the switch's accessibility help text to the
 * new state and then awaits the optional callback. Enabled greys the label and disables the switch
 * together.
 */
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls.LegacyControls;

public class CustomSwitchWithLabel : ContentView
{
    private readonly Switch _toggleSwitch;
    private readonly CustomFontLabel _label;
    private readonly Func<Task> _onToggle;
    private bool _enabled;

    public bool ToggleState
    {
        get => _toggleSwitch.IsToggled;
        set => _toggleSwitch.IsToggled = value;
    }

    public CustomSwitchWithLabel(string text, int fontSize = 20, Func<Task> onToggle = null)
    {
        _onToggle = onToggle;

        _toggleSwitch = new Switch
        {
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        // Toggled is raised whenever IsToggled changes, so setting ToggleState from code also runs
        // the callback.
        _toggleSwitch.Toggled += async (s, e) => await HandleToggleAsync();

        _label = new CustomFontLabel(fontSize)
        {
            Text = text,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
        };

        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            },
            Padding = new Thickness(10, 10)
        };

        grid.Add(_label, 0, 0);
        grid.Add(_toggleSwitch, 1, 0);

        Content = grid;

        AutomationProperties.SetIsInAccessibleTree(_label, true);
        // Screen readers hear the label text followed by " switch".
        AutomationProperties.SetName(_label, text + " switch");
        AutomationProperties.SetIsInAccessibleTree(_toggleSwitch, true);
        // The switch starts off, so the initial help text reads "Switch is Disabled".
        AutomationProperties.SetHelpText(_toggleSwitch, "Switch is " + (ToggleState ? "Enabled" : "Disabled"));
    }

    private async Task HandleToggleAsync()
    {
        // The help text is updated before the callback so that it already reflects the new state
        // while the callback runs.
        AutomationProperties.SetHelpText(_toggleSwitch, "Switch is " + (ToggleState ? "Enabled" : "Disabled"));

        if (_onToggle != null)
            await _onToggle();
    }

    /// <summary>
    /// The getter returns the stored flag, which stays false until the setter is first called,
    /// regardless of the switch's own IsEnabled.
    /// </summary>
    public bool Enabled
    {
        get => _enabled;
        set
        {
            _enabled = value;
            _toggleSwitch.IsEnabled = _enabled;
            _label.TextColor = _enabled ? Colors.Black : Colors.LightGray;
        }
    }
}
