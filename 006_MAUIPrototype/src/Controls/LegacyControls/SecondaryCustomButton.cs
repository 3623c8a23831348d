using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class SecondaryCustomButton : CustomButton
    {
        /// <summary>
        /// Represents a secondary button
        /// </summary>
        /// <param name="text">The text to be displayed on the button</param>
        /// <param name="onTapAsync">The action to be executed when the button is tapped</param>
        public SecondaryCustomButton(string text, Func<Task> onTapAsync = null) : base(text, Colors.White, 10, 1.5f, 4)
        {
            TextColor = Colors.Black;
            BorderColor = Colors.CornflowerBlue;
            BorderWidth = 1;
            Padding = new Thickness(5, 8);

            // Without a handler the button does nothing on click.
            if (onTapAsync != null) 
            {
                Clicked += async (s, e) =>
                {
                    // Disabled while the task runs to block repeated taps; if the task throws, the
                    // button stays disabled.
                    IsEnabled = false;
                    await onTapAsync();
                    IsEnabled = true;
                };
            }
            
        }
    }
}
