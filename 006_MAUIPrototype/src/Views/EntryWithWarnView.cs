/*
 * Builds a title label, a CustomEntry in a rounded border and a red warning label, stacked in that
 * order. Each bindable property is copied onto the inner entry or title label by its change
 * callback. Typing updates EntryText and then raises both text events; the return key raises both
 * completed events. Each pair shares the same arguments and uses this view as the sender. ShowWarn
 * is the only code that changes the warning label or the border colour.
 */
using MAUIPrototype.Controls;

namespace MAUIPrototype.Views;

/// <summary>
/// A titled entry with a red warning line under it that stays hidden until ShowWarn. The
/// bindable properties let pages set it up from XAML; the events pass the inner entry's events on.
/// </summary>
public class EntryWithWarnView : ContentView
{
    /// <summary>
    /// Binds two-way by default, so a bound view model receives typed text without declaring a
    /// mode.
    /// </summary>
    public static readonly BindableProperty EntryTextProperty = BindableProperty.Create(nameof(EntryText), typeof(string), typeof(EntryWithWarnView), null, BindingMode.TwoWay,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._entry.Text = (string)n);
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(EntryWithWarnView), null,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._titleLabel.Text = (string)n);
    public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(EntryWithWarnView), false,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._entry.IsPassword = (bool)n);
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(EntryWithWarnView), false,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._entry.IsReadOnly = (bool)n);
    /// <summary>
    /// The constructor also sets Keyboard.Plain, because a default value never runs the callback
    /// that copies it to the entry.
    /// </summary>
    public static readonly BindableProperty EntryKeyboardProperty = BindableProperty.Create(nameof(EntryKeyboard), typeof(Keyboard), typeof(EntryWithWarnView), Keyboard.Plain,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._entry.Keyboard = (Keyboard)n);
    public static readonly BindableProperty EntryReturnTypeProperty = BindableProperty.Create(nameof(EntryReturnType), typeof(ReturnType), typeof(EntryWithWarnView), ReturnType.Default,
        propertyChanged: (b, o, n) => ((EntryWithWarnView)b)._entry.ReturnType = (ReturnType)n);

    private readonly CustomFontLabel _titleLabel;
    private readonly CustomEntry _entry;
    private readonly Border _frame;
    private readonly CustomFontLabel _warnLabel;

    public string EntryText { get => (string)GetValue(EntryTextProperty); set => SetValue(EntryTextProperty, value); }
    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
    public Keyboard EntryKeyboard { get => (Keyboard)GetValue(EntryKeyboardProperty); set => SetValue(EntryKeyboardProperty, value); }
    public ReturnType EntryReturnType { get => (ReturnType)GetValue(EntryReturnTypeProperty); set => SetValue(EntryReturnTypeProperty, value); }

    /// <summary>The entry's Completed (return key).</summary>
    public event EventHandler CompletedEvent;
    /// <summary>The same Completed, under the name PasswordView uses.</summary>
    public event EventHandler ChangeCompletedEvent;
    /// <summary>The entry's TextChanged.</summary>
    public event EventHandler<TextChangedEventArgs> TextChangedEvent;
    /// <summary>The same TextChanged, under the name PasswordView uses.</summary>
    public event EventHandler<TextChangedEventArgs> TextChangedEventHandle;

    public EntryWithWarnView()
    {
        _titleLabel = new CustomFontLabel(14) { HorizontalOptions = LayoutOptions.Start };
        _entry = new CustomEntry { TextColor = Colors.Black, FontSize = 14, Keyboard = Keyboard.Plain };
        _entry.TextChanged += (s, e) =>
        {
            // EntryText is updated before either event fires, so handlers that read EntryText
            // already see the new text.
            EntryText = e.NewTextValue;
            // Handlers receive this view as the sender, not the inner entry.
            TextChangedEvent?.Invoke(this, e);
            TextChangedEventHandle?.Invoke(this, e);
        };
        _entry.Completed += (s, e) =>
        {
            // Both completed events fire in this order on every press of the return key.
            CompletedEvent?.Invoke(this, e);
            ChangeCompletedEvent?.Invoke(this, e);
        };

        _frame = new Border
        {
            Content = _entry,
            Stroke = Colors.Black,
            Padding = new Thickness(5),
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 5 }
        };

        // Starts hidden; only ShowWarn makes it visible.
        _warnLabel = new CustomFontLabel(12) { TextColor = Colors.Red, IsVisible = false };

        Content = new VerticalStackLayout
        {
            Spacing = 4,
            Children = { _titleLabel, _frame, _warnLabel }
        };
    }

    /// <summary>
    /// Shows or hides the warning under the entry and colours the border to match; the text is
    /// kept while hidden.
    /// </summary>
    public void ShowWarn(bool show, string text)
    {
        // The text is set even when hiding. For example, ShowWarn(false, null) clears the text and
        // hides the label, while ShowWarn(true, "Required") shows the text with a red border.
        _warnLabel.Text = text;
        _warnLabel.IsVisible = show;
        // The border goes back to black whenever the warning is hidden.
        _frame.Stroke = show ? Colors.Red : Colors.Black;
    }
}
