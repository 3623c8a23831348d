using MAUIPrototype.Helpers;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls;
/// <summary>
/// Action-colored button that greys out and disables itself while its tap handler runs.
/// </summary>
public class GeneralLotteryButton : CustomButton
{
    private readonly Color ButtonTextColor = Colors.White;
    private const int ButtonWidth = 150;

    public GeneralLotteryButton(string text, Func<Task> onTapAsync = null)
        : base(text, ResourceHelper.ActionColor)
    {
		// Only the text-only constructor sets the fixed 150 width.
		TextColor = ButtonTextColor;
        if (onTapAsync != null)
        {
            Clicked += async (s, e) =>
            {
                // Disabling first blocks repeat taps while the task is awaited. The button
                // is re-enabled even if the task throws.
                SetEnabled(false);
                try
                {
                    await onTapAsync();
                }
                finally
                {
                    SetEnabled(true);  // Re-enable the button after the task completes
                }
            };
        }
    }

    public GeneralLotteryButton(string text)
		: base(text, ResourceHelper.ActionColor)
	{
		WidthRequest = ButtonWidth;
		TextColor = ButtonTextColor;
	}

    public GeneralLotteryButton(string text, Action onTap)
        : base(text, ResourceHelper.ActionColor)
    {
        TextColor = ButtonTextColor;
        if(onTap != null)
        {
            Clicked += (s, e) =>
            {
                SetEnabled(false);
                onTap();
                SetEnabled(true);  // Re-enable the button after the task completes
            };
        }
    }

    /// <summary>
    /// Returns early when nothing changes, so the colors are only touched on a real switch.
    /// </summary>
    public void SetEnabled(bool isEnabled)
    {
        if (IsEnabled == isEnabled)
            return;

        IsEnabled = isEnabled;

        BackgroundColor = isEnabled ? ResourceHelper.ActionColor : Colors.DarkGray;
        TextColor = isEnabled ? Colors.White : Colors.LightGray;
    }
}
