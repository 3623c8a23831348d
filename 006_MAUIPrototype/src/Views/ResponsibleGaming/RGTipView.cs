/*
 * Shows one responsible-gaming tip card, chosen by tipNumber, with a title, image, tip text and an
 * acknowledgement button. Clicking the button hides it and fades in a coloured check. After the
 * fade, a one-shot 800 ms timer calls onFinished unless the check was tapped first. Tapping the
 * check calls onFinished at once unless the timer has already done so. The two flags keep the tap
 * and the timer from both finishing the same pass, and ResetStateToStart restores the button for
 * another pass.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Views.ResponsibleGaming
{
    public class RGTipView : ContentView
    {
        private readonly Action _onFinishedAction;
        private readonly CustomButton _tipButton;
        private readonly Border _doneFrame;
        /// <summary>
        /// Seven entries, one per tip, indexed by tipNumber; the colour array below has the same
        /// length, so tipNumber must be 0 to 6.
        /// </summary>
        private readonly string[] _tipButtons = ["Cool, Got it!", "Sounds good", "I understand", "Okay, I Will", "Cool, Got it!", "Sounds good", "I understand"];
        private readonly Color[] tipCheckColors = [
            Color.FromArgb("72deff"),
            Color.FromArgb("f08a8e"),
            Color.FromArgb("ffce51"),
            Color.FromArgb("b4ebcc"),
            Color.FromArgb("c789f7"),
            Color.FromArgb("ffce51"),
            Color.FromArgb("72deff")];
        
        /// <summary>
        /// Set when a tap on the check has finished the tip, so the timer skips its own call.
        /// </summary>
        private bool beenDismissed;

        /// <summary>
        /// Set when the timer has finished the tip for the current pass, so a later tap does not
        /// finish it again.
        /// </summary>
        private bool timerFinished;

        /// <summary>
        /// tipNumber is zero-based. For tipNumber 2, the card loads rgtip3.png, shows "Responsible
        /// Gaming Tip #3 of 7", labels the button "I UNDERSTAND" and colours the check ffce51.
        /// </summary>
        public RGTipView(int tipNumber, Action onFinished)
        {
            _onFinishedAction = onFinished;
            _tipButton = new CustomButton(_tipButtons[tipNumber].ToUpper(), Colors.CornflowerBlue, 10, 1.5f, 4)
            {
                HorizontalOptions = LayoutOptions.Center,
                BorderWidth = 0,
                Margin = new Thickness(0, 15, 0, 25),
                Padding = new Thickness(20, 10)
            };
            _tipButton.Clicked += TipButton_Clicked;

            // The check starts hidden and fully transparent so the click handler can fade it in.
            Border doneFrame = new()
            {
                HorizontalOptions = LayoutOptions.Center,
                Content = new Image { Source = "check_circle_white.png", HeightRequest = 25, WidthRequest = 25, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center },
                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle() { CornerRadius = 4 },
                Stroke = Colors.Black,
                Opacity = 0,
                IsVisible = false,
                Padding = 0,
                Margin = new Thickness(0, 15, 0, 25),
                BackgroundColor = tipCheckColors[tipNumber],

            };

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // Ignores taps once the tip is finished by either path; otherwise it marks the tip
            // dismissed and calls onFinished.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                if (beenDismissed || timerFinished) return;
                beenDismissed = true;
                onFinished();
            };
            doneFrame.GestureRecognizers.Add(tapGestureRecognizer);
            _doneFrame = doneFrame;

            Image tipImage = new()
            {
                Source = $"rgtip{tipNumber + 1}.png",
                HeightRequest = 200
            };

            // The background colour and tip text come from AllRGTipsView's static arrays, indexed
            // by the same tipNumber.
            StackLayout layout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Padding = 0,
                Margin = new Thickness(15, 0),
                BackgroundColor = AllRGTipsView.tipColors[tipNumber],
                Spacing = 10,
                Children =
                {
                    new ViewTitleBar($"Responsible Gaming Tip #{tipNumber + 1} of 7"),
                    tipImage,
                    new CustomFontLabel(20, false)
                    {
                        Text = AllRGTipsView.tips[tipNumber],
                        HorizontalOptions = LayoutOptions.Center,
                        CenterAligned = true,
                        Margin = new Thickness(3, 5)
                    },
                    _tipButton,
                    doneFrame
                }
            };

            Content = layout;
        }

        /// <summary>
        /// Resets visibility and the finished flags; the check's opacity keeps its last value, so a
        /// second pass shows the check without fading it in.
        /// </summary>
        public void ResetStateToStart()
        {
            beenDismissed = false;
            timerFinished = false;
            _tipButton.IsVisible = true;
            _doneFrame.IsVisible = false;
        }

        /// <summary>
        /// Hides the button, shows the check and waits for its 800 ms fade, then starts the timer.
        /// onFinished therefore runs about 1.6 s after the click unless the check is tapped sooner.
        /// </summary>
        private async void TipButton_Clicked(object? sender, EventArgs e)
        {
            _tipButton.IsVisible = false;
            _doneFrame.IsVisible = true;

            await _doneFrame.FadeTo(1, 800);

            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 800), UpdateTimer);
        }

        private bool UpdateTimer()
        {
            if (!beenDismissed)
            {
                timerFinished = true;
                _onFinishedAction();
            }

            // Returning false stops the timer after this single tick.
            return false;
        }
    }
}
