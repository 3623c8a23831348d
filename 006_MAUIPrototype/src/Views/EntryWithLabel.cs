/*
 * Wraps a CustomEntry in a black rounded Border under a CustomFontLabel. Each bindable property is
 * copied onto the inner control by its propertyChanged callback, so a value reaches the control
 * only when it changes. Text flows both ways: EntryText pushes into the entry, and the entry's
 * TextChanged writes back into EntryText, which binds two-way by default so a page sees what is
 * typed. SetKeyboardType and AddPhoneMask are setup calls made from code and have no bindable
 * counterpart.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;

namespace MAUIPrototype.Views;

/// <summary>
/// A bordered entry under a title label, set up from XAML through bindable properties.
/// </summary>
public class EntryWithLabel : ContentView
{
    /// <summary>
    /// Change callbacks do not run for default values. That is why the constructor sets font size
    /// 14 and a white background by hand to match the defaults declared here.
    /// </summary>
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(EntryWithLabel), null,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._label.Text = (string)n);
    /// <summary>
    /// The two-way sync does not loop. When typing sets EntryText to the entry's current text, the
    /// callback writes back the same string, and an equal value raises no further change.
    /// </summary>
    public static readonly BindableProperty EntryTextProperty = BindableProperty.Create(nameof(EntryText), typeof(string), typeof(EntryWithLabel), null, BindingMode.TwoWay,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._entry.Text = (string)n);
    public static readonly BindableProperty EntryFontSizeProperty = BindableProperty.Create(nameof(EntryFontSize), typeof(double), typeof(EntryWithLabel), 14d,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._entry.FontSize = (double)n);
    public static readonly BindableProperty LabelFontSizeProperty = BindableProperty.Create(nameof(LabelFontSize), typeof(double), typeof(EntryWithLabel), 14d,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._label.FontSize = (double)n);
    public static readonly BindableProperty EntryBackgroundColorProperty = BindableProperty.Create(nameof(EntryBackgroundColor), typeof(Color), typeof(EntryWithLabel), Colors.White,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._frame.BackgroundColor = (Color)n);
    public static readonly BindableProperty EntryReturnTypeProperty = BindableProperty.Create(nameof(EntryReturnType), typeof(ReturnType), typeof(EntryWithLabel), ReturnType.Default,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._entry.ReturnType = (ReturnType)n);
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(EntryWithLabel), false,
        propertyChanged: (b, o, n) => ((EntryWithLabel)b)._entry.IsReadOnly = (bool)n);

    private readonly CustomFontLabel _label;
    private readonly CustomEntry _entry;
    private readonly Border _frame;

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public string EntryText { get => (string)GetValue(EntryTextProperty); set => SetValue(EntryTextProperty, value); }
    public double EntryFontSize { get => (double)GetValue(EntryFontSizeProperty); set => SetValue(EntryFontSizeProperty, value); }
    public double LabelFontSize { get => (double)GetValue(LabelFontSizeProperty); set => SetValue(LabelFontSizeProperty, value); }
    public Color EntryBackgroundColor { get => (Color)GetValue(EntryBackgroundColorProperty); set => SetValue(EntryBackgroundColorProperty, value); }
    public ReturnType EntryReturnType { get => (ReturnType)GetValue(EntryReturnTypeProperty); set => SetValue(EntryReturnTypeProperty, value); }
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }

    public EntryWithLabel()
    {
        _label = new CustomFontLabel(14) { HorizontalOptions = LayoutOptions.Start };
        _entry = new CustomEntry { TextColor = Colors.Black, FontSize = 14 };
        // Typed text is pushed into EntryText, which updates any two-way binding on the page.
        _entry.TextChanged += (s, e) => EntryText = e.NewTextValue;
        _frame = new Border
        {
            Content = _entry,
            Stroke = Colors.Black,
            BackgroundColor = Colors.White,
            Padding = new Thickness(5),
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 5 }
        };
        Content = new VerticalStackLayout { Spacing = 4, Children = { _label, _frame } };
    }

    /// <summary>
    /// Picks the keyboard by name: "email", "telephone", "numeric", "url", "chat", "text"; any
    /// other name gives the default keyboard.
    /// </summary>
    public void SetKeyboardType(string keyboardName)
    {
        // A null name gives null after the conditional call, which matches no case and falls to
        // the default keyboard. Because the name is lowercased first, "Email" and "EMAIL" both
        // pick the email keyboard.
        _entry.Keyboard = keyboardName?.ToLowerInvariant() switch
        {
            "email" => Keyboard.Email,
            "telephone" => Keyboard.Telephone,
            "numeric" => Keyboard.Numeric,
            "url" => Keyboard.Url,
            "chat" => Keyboard.Chat,
            "text" => Keyboard.Text,
            _ => Keyboard.Default
        };
    }

    /// <summary>
    /// Formats the typed digits as a US phone number, e.g. 5551234567 shows as (555) 123-4567.
    /// </summary>
    public void AddPhoneMask()
    {
        // 14 is the length of the mask "(XXX) XXX-XXXX": 1 + 3 + 1 + 1 + 3 + 1 + 4 characters,
        // including the brackets, space and dash.
        _entry.MaxLength = 14;
        // Each call adds another behavior to the entry, so calling this twice attaches two masks.
        _entry.Behaviors.Add(new PhoneNumberMaskBehavior { Mask = "(XXX) XXX-XXXX" });
    }
}
