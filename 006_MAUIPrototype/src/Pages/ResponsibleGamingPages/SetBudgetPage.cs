/*
 * Configures the shared budget tool layout for setting the monthly budget. The process action
 * saves the amount through the budget service and shows a success status, or a failure status if
 * any exception is thrown. Each appearance prefills the current budget. Leaving reloads the parent
 * MonthlyBudgetPage so it shows the new figure.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Controls;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

public class SetBudgetPage : GenericBudgetToolPage
{
    private readonly IBudgetActivityService _budgetActivityService;
    private readonly MonthlyBudgetPage _parent;

    public SetBudgetPage(IBudgetActivityService budgetActivityService, MonthlyBudgetPage parent)
        : base("SetBudgetPage")
    {
        _budgetActivityService = budgetActivityService;
        _parent = parent;

        Title = "Set Budget";
        QuestionLabel.Text = "How much would you like\nto budget this month?";
        StatusOkMessage = "Monthly budget successfully updated";
        // This handler is hooked into the base page's process action.
        OnProcessButtonClicked = ProcessButtonClicked;

        MainImage.Source = "set_budget_circle.png";
        Content = new ScrollView { Content = MainLayout };
        _parent = parent;
    }

    private async Task ProcessButtonClicked(decimal amount)
    {
        try
        {
            _budgetActivityService.UpdateMonthlyBudgetAmount(amount);
            await ShowStatusText(true);
        }
        catch (Exception)
        {
            await ShowStatusText(false);
        }
    }

    /// <summary>
    /// The parent is reloaded so that its display reflects the budget just saved.
    /// </summary>
    protected override async void OnDisappearing()
    {
        await _parent.Preload();
        base.OnDisappearing();
    }

    protected override async void OnAppearing()
    {
        // "C2" formats the amount as currency with two decimals in the current culture; for
        // example, 150 becomes "$150.00" under en-US. A zero or negative amount leaves the entry
        // as it is, and the button stays disabled.
        var amount = await _budgetActivityService.GetMonthlyBudgetAmountAsync();
        if (amount > 0)
            AmountEntry.Text = amount.ToString("C2");

        EnableProcessButton(amount > 0);
        base.OnAppearing();
    }
}
