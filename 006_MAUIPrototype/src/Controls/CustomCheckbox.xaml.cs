/*
 * Shows a checkbox as an image that switches among checked, unchecked and disabled pictures. A tap
 * flips IsChecked only while IsCheckboxEnabled is true, then passes the new state to the onClicked
 * callback. The checked state is kept in a plain field, while title, size, enabled state and
 * formatted text are bindable properties. The IsChecked and IsCheckboxEnabled setters both write
 * to the same checkboxImage element.
 */
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Controls
{
    public partial class CustomCheckbox : Grid
    {
        // Properties
        private static string _checkedImage => "check_box_checked.png";
        private static string _uncheckedImage => "check_box_unchecked.png";
        private static string _disabledImage => "check_box_unchecked_disabled.png";

        // Bindable Properties
        public static readonly BindableProperty TitleProperty =
   BindableProperty.Create("Title", typeof(string), typeof(CustomCheckbox), default(string));

        /// <summary>
        /// Height and width both default to 45 when not set.
        /// </summary>
        public static readonly BindableProperty CheckboxHeightProperty =
            BindableProperty.Create("CheckboxHeight", typeof(int), typeof(CustomCheckbox), 45);

        public static readonly BindableProperty CheckboxWidthProperty =
            BindableProperty.Create("CheckboxWidth", typeof(int), typeof(CustomCheckbox), 45);

        /// <summary>
        /// Defaults to true, so a new checkbox accepts taps.
        /// </summary>
        public static readonly BindableProperty IsCheckboxEnabledPropery =
            BindableProperty.Create("IsCheckboxEnabled", typeof(bool), typeof(CustomCheckbox), true);
        public static readonly BindableProperty FormattedTextProperty =
            BindableProperty.Create("FormattedText", typeof(FormattedString), typeof(CustomCheckbox), default(FormattedString));

        // State
        private bool isChecked;

        // Public Properties
        public bool IsChecked
        {
            get => isChecked;
            // Every assignment redraws the image from the checked state, even when the value is
            // unchanged.
            set
            {
                isChecked = value;
                UpdateChecked();
            }
        }
        /// <summary>
        /// A plain property, not bindable, so a binding cannot target it.
        /// </summary>
        public string Text { get; set; }
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        public int CheckboxHeight
        {
            get => (int)GetValue(CheckboxHeightProperty);
            set => SetValue(CheckboxHeightProperty, value);
        }

        public int CheckboxWidth
        {
            get => (int)GetValue(CheckboxWidthProperty);
            set => SetValue(CheckboxWidthProperty, value);
        }

        public bool IsCheckboxEnabled
        {
            get => (bool)GetValue(IsCheckboxEnabledPropery);
            // The image refresh runs only when this setter is used; setting
            // IsCheckboxEnabledPropery through SetValue or a binding changes the value without
            // calling UpdateEnabled.
            set
            {
                SetValue(IsCheckboxEnabledPropery, value);
                
                UpdateEnabled();
            }
        }

        public FormattedString FormattedText
        {
            get => (FormattedString)GetValue(FormattedTextProperty);
            set => SetValue(FormattedTextProperty, value);
        }


        // Event Handler
        public System.Action<bool> onClicked;

        // Constructor
        public CustomCheckbox()
        {
            // Builds the XAML-defined children, including checkboxImage, which every update method
            // writes to, so it must run before any image update.
            InitializeComponent();
        }

        // Methods
        private void MyCheckBox_Tapped(object source, TappedEventArgs args)
        {
            // Taps are ignored while disabled, so the state and the callback stay unchanged.
            if (IsCheckboxEnabled)
            {
                ToggleState();
                UpdateChecked();
                // The callback gets the state after the toggle, for example true when an unchecked
                // box is tapped.
                onClicked?.Invoke(IsChecked);
            }
        }

        public void ToggleState()
        {
            // Goes through the IsChecked setter, so the image updates as well.
            IsChecked = !IsChecked;
        }

        public void ToggleEnabled()
        {
            // Goes through the IsCheckboxEnabled setter, which calls UpdateEnabled.
            IsCheckboxEnabled = !IsCheckboxEnabled;
        }

        private void UpdateChecked()
        {
            if (IsChecked)
            {
                checkboxImage.Source = _checkedImage;
            }
            else if (!IsChecked)
            {
                checkboxImage.Source = _uncheckedImage;
            }
        }

        /// <summary>
        /// When disabled, the disabled image is shown whatever IsChecked is; re-enabling restores
        /// the checked or unchecked image through UpdateChecked.
        /// </summary>
        public void UpdateEnabled()
        {
            if (IsCheckboxEnabled)
            {
                UpdateChecked();
            }
            else if (!IsCheckboxEnabled)
            {
                checkboxImage.Source = _disabledImage;
            }
        }
    }
}
