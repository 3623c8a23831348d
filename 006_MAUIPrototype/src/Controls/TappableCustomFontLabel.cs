/*
 * Defines a label that runs an async or synchronous tap callback through one gesture recognizer.
 * While the callback runs, the label is greyed and disabled, and afterward its stored text color
 * is restored. Callbacks can be swapped at any time. UpdateOnTap also rebuilds the recognizer.
 */
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Controls;

public class TappableCustomFontLabel : Label
{
    private readonly Color _textColor;
    private Func<Task> _onTapAsync;
    private Action _onTapAction;

    public float LetterSpacing { get; set; }

    public bool CenterAligned
    {
        get => HorizontalTextAlignment == TextAlignment.Center;
        set
        {
            if (value)
                HorizontalTextAlignment = TextAlignment.Center;
        }
    }

    /// <summary>
    /// Adds no tap recognizer and leaves _textColor null, so SetTapFunc alone does nothing here
    /// until UpdateOnTap is called.
    /// </summary>
    public TappableCustomFontLabel() { }

    public TappableCustomFontLabel(int fontSize = 12, bool accessible = false, Color textColor = null, Func<Task> onTapAsync = null,
                                   bool bold = false, bool isUnderlined = false, Action onTapped = null)
    {
        // A null textColor defaults to black. This stored color is what ProcessTapAsync restores
        // after a tap.
        _textColor = textColor == null ? Colors.Black : textColor;
        _onTapAsync = onTapAsync;
        _onTapAction = onTapped;
        if (bold) FontAttributes = FontAttributes.Bold;
        if (isUnderlined) TextDecorations = TextDecorations.Underline;

        CenterAligned = false;
        LetterSpacing = 0;
        TextColor = _textColor;
        FontSize = fontSize;

        AutomationProperties.SetIsInAccessibleTree(this, accessible);

        // Set up the tap gesture
        var tapGesture = new TapGestureRecognizer();
        tapGesture.Tapped += async (s, e) => await ProcessTapAsync();
        GestureRecognizers.Add(tapGesture);

        IsEnabled = true;
        TextColor = _textColor;
    }

    public void SetTapFunc(Func<Task> onTapAsync)
    {
        _onTapAsync = onTapAsync;
    }

    public void SetTapAction(Action onTapAction)
    {
        _onTapAction = onTapAction;
    }

    /// <summary>
    /// With no callback set, a tap does nothing. If both callbacks are set, only the async one
    /// runs. An exception from a callback skips the two restoring lines, leaving the label disabled
    /// and grey.
    /// </summary>
    private async Task ProcessTapAsync()
    {
        if (_onTapAsync is null && _onTapAction is null)
            return;

        TextColor = Colors.LightGray;
        IsEnabled = false;

        if (_onTapAsync is not null)
        {
            await _onTapAsync();
        }
        else if(_onTapAction is not null)
        {
            _onTapAction();
        }

        IsEnabled = true;
        TextColor = _textColor;
    }

    /// <summary>
    /// Clear removes every recognizer on the label, not just the one added here. A previously set
    /// action stays stored but is skipped, because the async callback takes precedence.
    /// </summary>
    public void UpdateOnTap(Func<Task> onTap)
    {
        _onTapAsync = onTap;

        // Remove existing gesture recognizers
        GestureRecognizers.Clear();

        // Add new gesture recognizer
        var tapGesture = new TapGestureRecognizer();
        tapGesture.Tapped += async (s, e) => await ProcessTapAsync();
        GestureRecognizers.Add(tapGesture);
    }

    /// <summary>
    /// The automation name changes only when the text changes and the given name is not blank.
    /// </summary>
    public void UpdateLabelText(string newText, string automationText)
    {
        if (Text != newText)
        {
            Text = newText;

            if (!string.IsNullOrWhiteSpace(automationText))
                AutomationProperties.SetName(this, automationText);
        }
    }
}
