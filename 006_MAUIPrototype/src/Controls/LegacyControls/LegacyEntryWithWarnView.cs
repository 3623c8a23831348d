/*
 * Stacks a LegacyEntryWithLabel above a red 12-point warning label that stays hidden until
 * ShowWarn reveals it, and passes the entry text through EntryText.
 */
namespace MAUIPrototype.Controls.LegacyControls;

public class LegacyEntryWithWarnView : ContentView
{
    /// <summary>
    /// Kept private, so callers reach the entry only through EntryText and not through its
    /// validation or label members.
    /// </summary>
    LegacyEntryWithLabel Entry { get; set; }
    public CustomFontLabel WarnLabel { get; private set; }

    public string EntryText
    {
        get
        {
            return Entry.Text;
        }
        set
        {
            Entry.Text = value;
        }
    }

    public LegacyEntryWithWarnView(string title, EventHandler<TextChangedEventArgs> textChangedHandler = null, EventHandler completedHandler = null,
        bool isPassword = false, string placeholderText = null, Keyboard keyboardType = null, ReturnType returnType = ReturnType.Default)
    {
        // init entry
        Entry = new LegacyEntryWithLabel(title, placeholder: placeholderText, keyboard: keyboardType ?? Keyboard.Plain, textChangedHandler: textChangedHandler, completedHandler: completedHandler, isPassword: isPassword, returnType: returnType);

        // init warn label
        WarnLabel = new CustomFontLabel(12)
        {
            TextColor = Colors.Red,
            IsVisible = false
        };

        StackLayout mainStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Center,
            Spacing = 10,
            Children = { Entry, WarnLabel },
            Orientation = StackOrientation.Vertical,
            Margin = new Thickness(25, 5, 25, 10)
        };

        Content = mainStack;
    }

    /// <summary>
    /// The text is replaced even when hiding, so a later ShowWarn(true, ...) shows exactly the text
    /// passed with it, and ShowWarn(false, null) clears the text and hides the label.
    /// </summary>
    public void ShowWarn(bool show, string text)
    {
        WarnLabel.Text = text;
        WarnLabel.IsVisible = show;
    }
}
