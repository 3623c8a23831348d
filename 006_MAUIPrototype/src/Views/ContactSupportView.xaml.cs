using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Graphics.Text;
using System;

namespace MAUIPrototype.Views
{
    /// <summary>
    /// A content view displaying contact/support information with an image and a tappable label.
    /// </summary>
    public class ContactSupportView : ContentView
    {
        /// <summary>
        /// The resource name of the image used in the view.
        /// </summary>
        private const string ImageResource = "onboard_question.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactSupportView"/> class.
        /// </summary>
        /// <param name="authService">The authentication UX service for handling support actions.</param>
        /// <param name="isSecondChance">Indicates if the view is for a second chance.</param>
        /// <param name="isModal">Indicates if the view is modal.</param>
        public ContactSupportView(IAkamaiAuthUXService authService, bool isSecondChance = false, bool isModal = false, bool isScanLose=false)
        {
            // Calculate font size based on device type
            int fontSizeBasedOnDevice = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(10, 12, 14);

            // Create formatted text for the label
            var formattedText = new FormattedString();
            // Both spans share one device-scaled size, picked from 10, 12 or 14 by the helper, so
            // the prefix and the link text always render at the same height.
            formattedText.Spans.Add(new Span
            {
                Text = "Have questions? ",
                FontSize = fontSizeBasedOnDevice
            });
            // Only this span is blue and underlined, marking it as the link; the text reads
            // "Contact Us" when isScanLose is true and "More Info" otherwise, but the tap does the
            // same thing in both cases.
            formattedText.Spans.Add(new Span
            {
                Text = !isScanLose ?  "More Info" : "Contact Us",
                FontSize = fontSizeBasedOnDevice,
                TextColor = Colors.Blue,
                TextDecorations = TextDecorations.Underline
            });

            // Create the label for contact/support
            var label = new Label
            {
                FormattedText = formattedText,
                VerticalOptions = LayoutOptions.Center
            };

            // Create an image using the defined image resource. The image is sized to a tenth of the display width.
            var image = new Image
            {
                Source = ImageResource,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = App.DisplayScreenWidth * 0.1,
                HeightRequest = App.DisplayScreenWidth * 0.1
            };

            // Layout the image and label horizontally in a stack layout
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { image, label },
                Spacing = 5,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0)
            };

            // Add a tap gesture recognizer to handle user taps
            var tapGesture = new TapGestureRecognizer();
            // The first argument to ShowSupportPageAsync is always false here; only isSecondChance
            // and isModal pass through from the constructor, and isScanLose changes the wording
            // alone.
            tapGesture.Tapped += async (s, e) =>
            {
                // Show the support page
                await authService.ShowSupportPageAsync(false, isSecondChance, isModal);
            };
            // The recognizer sits on the whole stack, so tapping the image or the plain prefix
            // text opens the support page too, not just the link span.
            stackLayout.GestureRecognizers.Add(tapGesture);

            // Set the content of this view
            Content = stackLayout;
        }
    }
}
