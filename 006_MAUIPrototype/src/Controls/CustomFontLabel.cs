/*
 * Defines a black-text label whose constructors set the size, weight, font, heading level and
 * accessibility, and whose text updater skips writes when the text is unchanged.
 */
namespace MAUIPrototype.Controls;

public class CustomFontLabel : Label
{
    public bool CenterAligned
    {
        get => HorizontalTextAlignment == TextAlignment.Center;
        // The setter only ever switches to centered; assigning false leaves the current alignment
        // alone, so the constructors' CenterAligned = false changes nothing.
        set
        {
            if (value)
                HorizontalTextAlignment = TextAlignment.Center;
        }
    }

    public CustomFontLabel(int fontSize = 12, bool accessible = false, bool useRoboto = false, bool isHeader = false, bool bold = false, bool isBold = false)
    {
        CenterAligned = false;
        TextColor = Colors.Black;
        FontSize = fontSize;
        // Either flag turns bold on.
        if (bold || isBold) FontAttributes = FontAttributes.Bold;
        if (useRoboto) FontFamily = "Roboto";
        if (isHeader) SemanticProperties.SetHeadingLevel(this, SemanticHeadingLevel.Level1);

        AutomationProperties.SetIsInAccessibleTree(this, accessible);
    }

    public CustomFontLabel()
    {
        CenterAligned = false;
        TextColor = Colors.Black;
        FontSize = 12;

        AutomationProperties.SetIsInAccessibleTree(this, true);
    }

    /// <summary>
    /// The automation name is set only when the text actually changes and the given automation text
    /// is not blank.
    /// </summary>
    public void UpdateLabelText(string newText, string automationText)
    {
        if (Text != newText)
        {
            Text = newText;

            if (!string.IsNullOrWhiteSpace(automationText))
                AutomationProperties.SetName(this, automationText);
        }
    }
}
