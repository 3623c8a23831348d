/*
 * Wraps a CustomEntry in a black-stroked border under a caption label. A long list of optional
 * constructor arguments becomes entry settings: font sizes, width, keyboard, handlers, length
 * limit, phone mask and read-only styling. When isPassword is set, the entry sits beside an eye
 * image whose tap flips PasswordMode, which keeps the entry's masking and the image source in
 * step. ValidationFailed lets callers mark the field red and clear it again, and Text reads and
 * writes the inner entry.
 */
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls;

public class LegacyEntryWithLabel : ContentView
{
    const string HidePasswordImage = "eye_off";
    const string ShowPasswordImage = "eye";

    private readonly CustomEntry _entry;
    private readonly Image _passwordImage;
    private readonly Border _frame;

    public CustomFontLabel Label { get; set; }

    public string Text
    {
        get
        {
            return _entry.Text;
        }

        set
        {
            _entry.Text = value;
        }
    }

    /// <summary>
    /// True masks the text and shows eye_off; false unmasks it and shows eye. It touches
    /// _passwordImage, which exists only for password fields, and is changed only through that
    /// image's tap.
    /// </summary>
    bool PasswordMode
    {
        get { return _entry.IsPassword; }
        set
        {
            _entry.IsPassword = value;
            _passwordImage.Source = value ? HidePasswordImage : ShowPasswordImage;
        }
    }

    public LegacyEntryWithLabel(
        string name,
        int labelFontSize = 0,
        int entryFontSize = 0,
        string placeholder = null,
        Keyboard keyboard = null,
        int width = 0,
        EventHandler<TextChangedEventArgs> textChangedHandler = null,
        EventHandler completedHandler = null,
        bool isPassword = false,
        ReturnType returnType = ReturnType.Default,
        bool isReadOnly = false,
        string entryText = null,
        bool isPhoneNumber = false,
        int maxLength = 0,
        bool fieldIsGray = false)
    {
        // Zero means no size was given: the label takes a device-based size, and the entry below
        // defaults to two less, so 14 gives 12.
        if (labelFontSize == 0)
        {
            labelFontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16);
        }

        Label = new CustomFontLabel(labelFontSize)
        {
            Text = name,
            HorizontalOptions = LayoutOptions.Start
        };

        if (entryFontSize == 0)
        {
            entryFontSize = labelFontSize - 2;
        }

        // Width 0 means derive it from the screen width. A password field subtracts 75 because its
        // row also holds the eye image, and other fields subtract 30; a 400-wide screen gives 325
        // or 370.
        double entryWidth = width == 0 ? isPassword ? App.DisplayScreenWidth - 75 : App.DisplayScreenWidth - 30 : width;

        _entry = new CustomEntry
        {
            TextColor = Colors.Black,
            Placeholder = placeholder,
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(0, 0, 0, 0),
            WidthRequest = entryWidth,
            FontSize = entryFontSize,
            IsPassword = isPassword,
            ReturnType = returnType,
            IsReadOnly = isReadOnly,
        };

        // These null checks keep the entry's own defaults when an argument is omitted; handlers
        // are attached to the inner entry, so the sender they receive is the CustomEntry.
        if (entryText != null)
        {
            _entry.Text = entryText;
        }

        if (keyboard != null)
        {
            _entry.Keyboard = keyboard;
        }

        if (textChangedHandler != null)
        {
            _entry.TextChanged += textChangedHandler;
        }

        if (completedHandler != null)
        {
            _entry.Completed += completedHandler;
        }

        // Zero or negative leaves MaxLength at the entry's default.
        if (maxLength > 0)
        {
            _entry.MaxLength = maxLength;
        }

        // Adds a behavior that applies the mask (XXX) XXX-XXXX to the entry.
        if (isPhoneNumber)
        {
            Extensions.PhoneNumberMaskBehavior phoneNumberBehavior = new()
            {
                Mask = "(XXX) XXX-XXXX"
            };

            _entry.Behaviors.Add(phoneNumberBehavior);

        }

        int borderPadding = 5;

        if (isPassword)
        {
            // Starts on eye_off because the entry starts masked, matching what PasswordMode would
            // set.
            _passwordImage = new Image
            {
                Source = HidePasswordImage,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,

                HeightRequest = 30,
                WidthRequest = 20
            };

            TapGestureRecognizer showOrHidePassword = new();
            showOrHidePassword.Tapped += (object s, TappedEventArgs e) => OnPasswordTap();
            _passwordImage.GestureRecognizers.Add(showOrHidePassword);

            StackLayout entryWithPasswordLayout = new StackLayout
            {
                Spacing = 5,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    _entry,
                    _passwordImage
                }
            };

            _frame = new Border
            {
                Content = entryWithPasswordLayout,
                Stroke = Colors.Black,
                Padding = new Thickness(borderPadding, borderPadding, 5, borderPadding),
            };
        }
        else
        {
            // On iOS the plain entry gets a fixed 30-unit height; the password layout does not.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                _entry.HeightRequest = 30;
            }

            _frame = new Border
            {
                Content = _entry,
                Stroke = Colors.Black,
                Padding = new Thickness(borderPadding),
                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle
                {
                    CornerRadius = 5
                },
            };

            // The gray background for read-only or fieldIsGray applies only to non-password
            // fields, and password fields keep the default rectangular border.
            if (isReadOnly || fieldIsGray)
            {
                _frame.BackgroundColor = Colors.LightGray;
            }
        }

        StackLayout stackLayout = new()
        {
            Spacing = 4,
            Orientation = StackOrientation.Vertical,
            Children =
            {
            Label,
            _frame,
            }
        };

        Content = stackLayout;
    }

    /// <summary>
    /// Only the border stroke changes: red when failed, back to black otherwise; no message is
    /// shown.
    /// </summary>
    public void ValidationFailed(bool isFailed)
    {
        if (isFailed)
        {
            _frame.Stroke = Colors.Red;
        }
        else
        {
            _frame.Stroke = Colors.Black;
        }
    }

    private void OnPasswordTap()
    {
        PasswordMode = !PasswordMode;
    }
}
