/*
 * Lays out an uppercased caption in a stretching first column with an optional 25 by 25 image in
 * an auto-sized second column, and exposes the whole grid to accessibility under the caption text.
 */
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls;

public class IconWithLabelView : Grid
{
    public IconWithLabelView(string text, string resource, int fontSize = 18, bool indent = false)
    {
        ColumnDefinitions = new ColumnDefinitionCollection
        {
            new ColumnDefinition { Width = GridLength.Star },
            new ColumnDefinition { Width = GridLength.Auto }
        };

        ColumnSpacing = 7;
        HorizontalOptions = LayoutOptions.Fill;

        // Text is uppercased with the app's configured culture; a null text stays null because of
        // the null-conditional call.
        CustomFontLabel label = new(fontSize)
        {
            Text = text?.ToUpper(ConfigurationHelper.CultureInfo),
            VerticalOptions = LayoutOptions.Center,
            BackgroundColor = ResourceHelper.BackgroundColor,
            CharacterSpacing = 3,
            Padding = new Thickness(10)
        };

        this.Add(label, 0);

        // A blank or null resource leaves the second column empty, so its Auto width collapses and
        // the label takes the row.
        if (!string.IsNullOrWhiteSpace(resource))
        {
            Image image = new Image
            {
                Source = resource,
                HeightRequest = 25,
                WidthRequest = 25,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };
            this.Add(image, 1);
        }

        if (indent)
        {
            Padding = new Thickness(20, 0, 0, 0);
        }

        // This keeps any indent padding set above and adds vertical padding.
        Padding = new Thickness(Padding.Left, 10, Padding.Right, 10);

        AutomationProperties.SetIsInAccessibleTree(this, true);
        // The accessible name uses the text as passed, not the uppercased display form.
        AutomationProperties.SetName(this, text);
    }
}
