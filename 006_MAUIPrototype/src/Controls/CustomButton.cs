/*
 * Builds a bold, white-text button whose constructor applies fixed padding with the given font
 * size, background, corner radius, border width and letter spacing, and upper-cases any non-empty
 * text using the configured culture.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls;

public class CustomButton : Button
{
    public bool ForceSingleLine { get; set; }

    public CustomButton(string text, Color backColor, int fontSize = 10, float letterSpacing = 1.5f, int radius = 4, int? borderRadius = null, float borderThickness = 0)
    {
        if (text.IsEmpty() == false)
            Text = text.ToUpper(ConfigurationHelper.CultureInfo);

        Padding = new Thickness(5, 8);
        FontAttributes = FontAttributes.Bold;
        FontSize = fontSize;
        TextColor = Colors.White;
        BackgroundColor = backColor;
        // An explicit borderRadius takes priority over radius: radius 4 with borderRadius 0 gives
        // 0, while a null borderRadius falls back to 4.
        CornerRadius = borderRadius ?? radius;
        if (borderThickness > 0) BorderWidth = borderThickness;
        CharacterSpacing = letterSpacing;
    }
}
