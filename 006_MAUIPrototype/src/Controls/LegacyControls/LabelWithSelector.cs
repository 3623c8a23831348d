/*
 * Pairs a label with a Picker built from a string array, placing them side by side in a two-column
 * grid or stacked vertically depending on verticalAlignment. The picked string is read and written
 * through CurrentSelectedItem.
 */
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls;

public class LabelWithSelector : ContentView
{
    private readonly Picker selector;

    /// <summary>
    /// Reads Items at SelectedIndex, so it relies on a valid selection; writing a value not found
    /// in Items selects the first item instead, which needs a non-empty list.
    /// </summary>
    public string CurrentSelectedItem
    {
        get => selector.Items[selector.SelectedIndex];
        set => selector.SelectedItem = selector.Items.Contains(value) ? value : selector.Items.First();
    }

    /// <summary>
    /// Custom control for a label with a picker
    /// </summary>
    /// <param name="text">Label text</param>
    /// <param name="data">Data for the picker</param>
    /// <param name="verticalAlignment">Does the layout need to be vertically aligned</param>
    /// <param name="selectedIndex">Index of the value to select by default </param>
    public LabelWithSelector(string text, string[] data, bool verticalAlignment, int selectedIndex = 0, int fontSize = 12)
    {
        selector = new Picker
        {
            ItemsSource = data,
            HorizontalOptions = verticalAlignment ? LayoutOptions.Fill : LayoutOptions.End,
            FontSize = fontSize,
            HorizontalTextAlignment = TextAlignment.Center
        };

        // Side by side, the picker is fixed at 90 units wide at the end of the row; stacked, it
        // fills the width.
        if (!verticalAlignment)
        {
            selector.WidthRequest = 90;
        }

        CustomFontLabel customLabel = new(fontSize)
        {
            Text = text,
            TextColor = Colors.Black,
            LineBreakMode = LineBreakMode.WordWrap,
            HorizontalOptions = LayoutOptions.Start
        };

        // Set after ItemsSource so the index refers to the loaded items; with the default 0 the
        // first entry of data is shown.
        selector.SelectedIndex = selectedIndex;

        if (!verticalAlignment)
        {
            Grid parentLayout = new()
            {
                ColumnDefinitions =
                [
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                ]
            };

            parentLayout.Add(customLabel, 0);
            parentLayout.Add(selector, 1);

            Content = parentLayout;
        }
        else
        {
            // Only reached when verticalAlignment is true, so the orientation expression always
            // yields Vertical here.
            StackLayout parentLayout = new StackLayout
            {
                Orientation = verticalAlignment ? StackOrientation.Vertical : StackOrientation.Horizontal,
                Children =
                {
                    customLabel,
                    selector
                }
            };

            Content = parentLayout;
        }

        AutomationProperties.SetHelpText(selector, $"Selector for: {text}");
    }
}
