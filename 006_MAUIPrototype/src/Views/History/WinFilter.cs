/*
 * Bordered toggle chip for the Winning or Non-Winning filter. When selected it shows a check mark
 * and a cornflower blue stroke, and otherwise a light gray stroke with no check mark.
 * ToggleSelected flips the state, while Deselect forces the unselected look and state.
 */
using MAUIPrototype.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Views.History
{
    public class WinFilter : Border
    {
        public bool IsSelected { get; set; }
        public bool IsWinner { get; set; }
        /// <summary>
        /// Hidden until the filter is selected.
        /// </summary>
        private Image _checkMark { get; set; }
        private CustomFontLabel _label { get; set; }

        public WinFilter(bool isWinner)
        {
            IsWinner = isWinner;

            // isWinner also becomes IsWinner, the value compared against a ticket's IsWinner when
            // filtering.
            string labelText = isWinner ? "Winning" : "Non-Winning";

            Stroke = Colors.LightGray;
            Padding = new Thickness(5, 10);
            HorizontalOptions = LayoutOptions.Fill;
            Margin = new Thickness(1, 1);

            _checkMark = new Image
            {
                Source = "greencheckmark",
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 10,
                WidthRequest = 10,
            };

            _label = new CustomFontLabel
            {
                Text = labelText,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };

            var content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Fill,
                Children =
                {
                    _checkMark,
                    _label,
                },
                Margin = new Thickness(10,0),
            };

            Content = content;
        }

        /// <summary>
        /// Flips IsSelected first, then styles from the new value; turning it off goes through
        /// Deselect.
        /// </summary>
        public void ToggleSelected()
        {
            IsSelected = !IsSelected;
            if (IsSelected)
            {
                _checkMark.IsVisible = true;
                Stroke = Colors.CornflowerBlue;
                _label.HorizontalOptions = LayoutOptions.Center;
            }
            else
            {
                Deselect();
            }
        }

        /// <summary>
        /// Calling this on a chip that is already unselected just reapplies the unselected look and
        /// leaves IsSelected false.
        /// </summary>
        public void Deselect()
        {
            _checkMark.IsVisible = false;
            Stroke = Colors.LightGray;
            _label.HorizontalOptions = LayoutOptions.Center;
            IsSelected = false;
        }
    }
}
