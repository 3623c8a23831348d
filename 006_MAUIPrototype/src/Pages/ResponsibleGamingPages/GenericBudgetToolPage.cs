using System.Globalization;
using MAUIPrototype.Controls;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

/// <summary>
/// The shared layout of the budget tools: an image, a question, an amount entry and a process
/// button, with a status line under them. A subclass sets the texts and OnProcessButtonClicked;
/// the button passes the typed amount to it and stays disabled while the entry holds no amount
/// above zero.
/// </summary>
public class GenericBudgetToolPage : TrackContentPage
{
    private readonly CustomFontLabel _statusLabel;

    protected Image MainImage { get; }
    protected CustomFontLabel QuestionLabel { get; }
    protected Entry AmountEntry { get; }
    protected GeneralLotteryButton ProcessButton { get; }
    protected StackLayout MainLayout { get; }

    /// <summary>
    /// The status text shown after a successful process.
    /// </summary>
    protected string StatusOkMessage { get; set; }

    protected string StatusErrorMessage { get; set; } = "Something went wrong. Please try again.";

    protected Func<decimal, Task> OnProcessButtonClicked { get; set; }

    public GenericBudgetToolPage(string name) : base(name)
    {
        BackgroundColor = Colors.White;

        MainImage = new Image { WidthRequest = 100, HeightRequest = 100, HorizontalOptions = LayoutOptions.Center };
        QuestionLabel = new CustomFontLabel(20) { HorizontalOptions = LayoutOptions.Center, CenterAligned = true };
        AmountEntry = new Entry
        {
            AutomationId = "budgetAmountEntry",
            Placeholder = "$0.00",
            Keyboard = Keyboard.Numeric,
            FontSize = 20,
            WidthRequest = 200,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        AmountEntry.TextChanged += (s, e) => EnableProcessButton(ParseAmount(e.NewTextValue) > 0);

        ProcessButton = new GeneralLotteryButton("SAVE", ProcessAsync)
        {
            AutomationId = "budgetProcessButton",
            WidthRequest = 200,
            HorizontalOptions = LayoutOptions.Center
        };
        _statusLabel = new CustomFontLabel(16) { HorizontalOptions = LayoutOptions.Center, CenterAligned = true, IsVisible = false };

        MainLayout = new StackLayout
        {
            Spacing = 20,
            Padding = new Thickness(20, 30),
            Children = { MainImage, QuestionLabel, AmountEntry, ProcessButton, _statusLabel }
        };
        Content = MainLayout;
    }

    public void EnableProcessButton(bool enable)
    {
        ProcessButton.SetEnabled(enable);
    }

    /// <summary>
    /// Shows the OK message or the error message under the button for a few seconds.
    /// </summary>
    public async Task ShowStatusText(bool success)
    {
        _statusLabel.Text = success ? StatusOkMessage : StatusErrorMessage;
        _statusLabel.TextColor = success ? Colors.Green : Colors.Red;
        _statusLabel.IsVisible = true;
        await Task.Delay(3000);
        _statusLabel.IsVisible = false;
    }

    private async Task ProcessAsync()
    {
        var amount = ParseAmount(AmountEntry.Text);
        if (amount <= 0 || OnProcessButtonClicked == null)
        {
            return;
        }
        await OnProcessButtonClicked(amount);
    }

    /// <summary>
    /// Reads "25", "25.50" or "$1,025.00"; anything else is 0.
    /// </summary>
    private static decimal ParseAmount(string text)
    {
        return decimal.TryParse(text?.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount) ? amount : 0;
    }
}
