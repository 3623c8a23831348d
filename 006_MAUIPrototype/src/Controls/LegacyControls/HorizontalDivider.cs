/*
 * Draws a thin gray horizontal line, using the app's gray resource and falling back to Colors.Gray
 * when that is null.
 */
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls;

public class HorizontalDivider : BoxView
{
    public HorizontalDivider()
    {
        HeightRequest = 2;
        VerticalOptions = LayoutOptions.Fill;
        HorizontalOptions = LayoutOptions.Fill;
        Color = ResourceHelper.GrayColor ?? Colors.Gray;
    }

    /// <summary>
    /// A call with no arguments binds to the parameterless 2-unit constructor, not this one; here
    /// the line is 1 unit tall, so rounded edges give a corner radius of 0.5.
    /// </summary>
    public HorizontalDivider(bool setMargin = true, bool withRoundedEdges = false)
    {
        HeightRequest = 1;
        VerticalOptions = LayoutOptions.Fill;
        HorizontalOptions = LayoutOptions.Fill;
        Color = ResourceHelper.GrayColor ?? Colors.Gray;

        if (setMargin)
        {
            Margin = new Thickness(20, 0, 0, 0);
        }

        if (withRoundedEdges) CornerRadius = new CornerRadius(HeightRequest / 2);

        Opacity = 1;
    }
}
