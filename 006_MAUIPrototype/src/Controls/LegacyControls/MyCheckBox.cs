/*
 * A tappable checkbox laid out as a two-column grid, with a state image in the auto-width first
 * column and a label filling the second. Setting IsChecked or IsCheckBoxEnabled stores the flag
 * and then swaps which of three prebuilt images sits at child index 0, removing the others. A tap
 * gesture on the whole grid toggles the checked state only while the box is enabled. After
 * toggling, it passes the new state to the optional callback given to the constructor.
 */
using Microsoft.Maui.Layouts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class MyCheckBox
        : Grid
    {
        /// <summary>
        /// Backing fields for the two public flags. The tap handler and UpdateEnabled read them
        /// directly rather than through the properties.
        /// </summary>
        private bool isChecked = default;
        private bool isEnabled = default;

        /// <summary>
        /// Optional callback. It may be null, and it receives the checked value as it stands after
        /// a tap has toggled it.
        /// </summary>
        private readonly Action<bool> onClicked;

        /// <summary>
        /// The three images are built once and reused. State changes add and remove these instances
        /// instead of changing an image source.
        /// </summary>
        private readonly Image _checkedImage;
        private readonly Image _uncheckedImage;
        private readonly Image _disabledImage;


        /// <summary>
        /// The actual state of the checkbox.
        /// </summary>
        public bool IsChecked
        {
            get => isChecked;
            set
            {
                // The setter refreshes the images even when the value is unchanged. This is
                // harmless because UpdateChecked checks Contains before every add or remove.
                isChecked = value;
                UpdateChecked();
            }
        }

        public bool IsCheckBoxEnabled
        {
            get => isEnabled;
            set
            {
                // Like IsChecked, assigning here immediately re-renders the image through
                // UpdateEnabled.
                isEnabled = value;
                UpdateEnabled();
            }
        }

        public string Text { get; set; }

        /// <summary>
        /// Width and height size all three images. When alignTop is true, the images and label sit
        /// at the top instead of being vertically centred. verticalPadding becomes the grid's top
        /// and bottom padding.
        /// </summary>
        public MyCheckBox(string text, int width = 25, int height = 25, int fontSize = 16, Action<bool> onClicked = null, int horizSpacing = 10, bool alignTop = false, 
                        bool greyText = false, int verticalPadding = 10, bool createEnabled = true, FormattedString formattedText = null)
        {
            Text = text;
            isEnabled = createEnabled;

            _uncheckedImage = new Image()
            {
                Source = new FileImageSource() { File = "check_box_unchecked.png" },
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = alignTop ? LayoutOptions.Start : LayoutOptions.Center,
                HeightRequest = height,
                WidthRequest = width
            };

            _checkedImage = new Image()
            {
                Source = new FileImageSource() { File = "check_box_checked.png" },
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = alignTop ? LayoutOptions.Start : LayoutOptions.Center,
                HeightRequest = height,
                WidthRequest = width
            };

            _disabledImage = new Image()
            {
                Source = new FileImageSource() { File = "check_box_unchecked_disabled.png" },
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = alignTop ? LayoutOptions.Start : LayoutOptions.Center,
                HeightRequest = height,
                WidthRequest = width
            };

            var label = new CustomFontLabel(fontSize, false)
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = alignTop ? LayoutOptions.Start : LayoutOptions.Center,
                Margin = new Thickness(0, 2),
                TextColor = greyText ? Colors.DarkGray : Colors.Black
            };
            // A formatted string takes precedence over the plain text for display. Text still
            // keeps the plain string either way.
            if (formattedText != null)
            {
                label.FormattedText = formattedText;
            }
            else
            {
                label.Text = text;
            }

            RowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition() {Height = GridLength.Auto}
            };
            // Column 0 is Auto, so it shrinks to the image width. Column 1 is Star, so the label
            // takes the remaining width.
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition() {Width = GridLength.Auto},
                new ColumnDefinition() {Width = GridLength.Star},
            };

            VerticalOptions = LayoutOptions.Start;
            HorizontalOptions = LayoutOptions.Start;
            Padding = new Thickness(10, verticalPadding);

            ColumnSpacing = horizSpacing;

            // Images inserted later get no explicit column or row, so they land in Grid's default
            // cell, column 0 and row 0, the same cell as this one.
            this.Add(_checkedImage, 0, 0);
            this.Add(label, 1, 0);

            this.onClicked = onClicked;
            // The recognizer is on the grid itself, so tapping the label toggles the box as well
            // as tapping the image.
            var tappableGestureRecognizer = new TapGestureRecognizer();
            tappableGestureRecognizer.Tapped += (s, e) => MyCheckBox_Tapped();
            GestureRecognizers.Add(tappableGestureRecognizer);            
        }

        private void UpdateChecked()
        {
            // Both branches remove the opposite state image before inserting the matching one at
            // index 0. The Contains checks make repeated calls add no duplicates.
            if (IsChecked)
            {
                if (Children.Contains(_uncheckedImage))
                {
                    Children.Remove(_uncheckedImage);
                }
                if (!Children.Contains(_checkedImage))
                {
                    Children.Insert(0, _checkedImage);
                }
            }
            else if (!IsChecked)
            {
                if (Children.Contains(_checkedImage))
                {
                    Children.Remove(_checkedImage);
                }
                if (!Children.Contains(_uncheckedImage))
                {
                    Children.Insert(0, _uncheckedImage);
                }
            }
        }

        public void ToggleState()
        {
            IsChecked = !IsChecked;           
        }

        public void ToggleEnabled()
        {
            IsCheckBoxEnabled = !IsCheckBoxEnabled;            
        }

        public void UpdateEnabled()
        {
            if (isEnabled)
            {
                if (Children.Contains(_disabledImage))
                {
                    Children.Remove(_disabledImage);
                }
                // Puts back the image of the checked state, checked or unchecked.
                UpdateChecked();
            }
            else if (!isEnabled)
            {
                // While disabled, both state images are removed and only the disabled image shows.
                // The stored isChecked value is left untouched.
                if (Children.Contains(_uncheckedImage))
                {
                    Children.Remove(_uncheckedImage);
                }
                if (Children.Contains(_checkedImage))
                {
                    Children.Remove(_checkedImage);
                }
                if (!Children.Contains(_disabledImage))
                {
                    Children.Insert(0, _disabledImage);
                }
            }
        }

        /// <summary>
        /// Example: if the box is enabled and unchecked, a tap sets IsChecked to true, the checked
        /// image replaces the unchecked one, and onClicked(true) runs. If the box is disabled,
        /// nothing changes and no callback fires.
        /// </summary>
        private void MyCheckBox_Tapped()
        {
            if (isEnabled)
            {
                ToggleState();
                UpdateChecked();

                if (onClicked != null)
                {
                    onClicked(IsChecked);
                }
            }
        }
    }
}
