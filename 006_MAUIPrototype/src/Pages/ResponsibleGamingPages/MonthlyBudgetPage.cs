/*
 * A view embedded in a parent page that shows this month's budget, spending and timer use. It
 * stays blank apart from its headings until its owner calls Preload. Preload is also called again
 * after a spend is removed, and each call rebuilds every figure and the spend list from the
 * service. Navigation and alerts go through the parent Page, and the budget and track pages are
 * given this view.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views.ResponsibleGaming;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

/// <summary>
/// The Tools tab of Responsible Gaming: this month's budget, what has been spent against it and
/// the spends themselves (each can be removed), with buttons to set the budget, track a spend and
/// set a gaming timer.
/// </summary>
public class MonthlyBudgetPage : ContentView
{
    private readonly IBudgetActivityService _budgetActivityService;
    private readonly ILogger _logger;
    private readonly IGamingTimer _gamingTimer;
    /// <summary>
    /// Used for pushing pages and for DisplayAlert, because a ContentView is not a Page.
    /// </summary>
    private readonly Page _parent;

    private readonly CustomFontLabel _budgetLabel;
    private readonly CustomFontLabel _spentLabel;
    private readonly CustomFontLabel _remainingLabel;
    private readonly CustomFontLabel _timerUsageLabel;
    private readonly StackLayout _activityLayout;

    public MonthlyBudgetPage(IBudgetActivityService budgetActivityService, ILogger logger, IGamingTimer gamingTimer, Page parent)
    {
        _budgetActivityService = budgetActivityService;
        _logger = logger;
        _gamingTimer = gamingTimer;
        _parent = parent;

        _budgetLabel = new CustomFontLabel(16);
        _spentLabel = new CustomFontLabel(16);
        _remainingLabel = new CustomFontLabel(16) { FontAttributes = FontAttributes.Bold };
        _timerUsageLabel = new CustomFontLabel(14);
        _activityLayout = new StackLayout { Spacing = 2 };

        // Each button pushes through PageNavigationHelper.SafePushAsync onto the parent. The
        // budget and track-amount pages also receive this view.
        var setBudgetButton = new GeneralLotteryButton("SET BUDGET", async () =>
            await PageNavigationHelper.SafePushAsync(_parent, new SetBudgetPage(_budgetActivityService, this)))
        { AutomationId = "setBudgetButton" };
        var trackAmountButton = new GeneralLotteryButton("TRACK AMOUNT", async () =>
            await PageNavigationHelper.SafePushAsync(_parent, new TrackBudgetAmountPage(_budgetActivityService, this)))
        { AutomationId = "trackAmountButton" };
        var timerButton = new GeneralLotteryButton("SET A TIMER", async () =>
            await PageNavigationHelper.SafePushAsync(_parent, new ConfigureGamingTimerPage(_gamingTimer)))
        { AutomationId = "gamingTimerButton" };

        // The month in the header is formatted once, when the view is built. Preload, by contrast,
        // recomputes the month range on every call.
        Content = new StackLayout
        {
            Spacing = 12,
            Padding = new Thickness(15, 10),
            Children =
            {
                new CustomFontLabel(20) { Text = $"Monthly Budget: {DateTime.Now:MMMM yyyy}" },
                _budgetLabel,
                _spentLabel,
                _remainingLabel,
                new HorizontalStackLayout { Spacing = 10, Children = { setBudgetButton, trackAmountButton } },
                new CustomFontLabel(16) { Text = "This Month's Spending" },
                _activityLayout,
                new CustomFontLabel(20) { Text = "Gaming Timer", Margin = new Thickness(0, 15, 0, 0) },
                _timerUsageLabel,
                timerButton
            }
        };
    }

    /// <summary>
    /// Reloads the budget and this month's spends.
    /// </summary>
    public async Task Preload()
    {
        try
        {
            var budget = await _budgetActivityService.GetMonthlyBudgetAmountAsync();
            // The range runs from the first of this month at midnight to the first of next month.
            // AddMonths also rolls December over into January of the next year.
            var monthStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // A null result counts as no spends, so Sum gives 0 and the list is left empty.
            var activities = await _budgetActivityService.GetBudgetActivityAsync(monthStart, monthStart.AddMonths(1)) ?? new List<BudgetActivity>();
            var spent = activities.Sum(a => a.Amount);

            _budgetLabel.Text = budget > 0 ? $"Budget: {budget:C2}" : "No budget set for this month";
            _spentLabel.Text = $"Spent: {spent:C2}";
            _remainingLabel.IsVisible = budget > 0;
            // With a budget of 100 and spends of 80, this shows "Remaining: $20.00" in black. With
            // spends of 120, it shows "Over budget by $20.00" in red.
            _remainingLabel.Text = budget - spent >= 0 ? $"Remaining: {budget - spent:C2}" : $"Over budget by {spent - budget:C2}";
            _remainingLabel.TextColor = budget - spent >= 0 ? Colors.Black : Colors.Red;

            // Cleared first so repeated Preload calls do not pile up duplicate rows.
            _activityLayout.Children.Clear();
            var index = 0;
            foreach (var activity in activities.OrderByDescending(a => a.ActivityTime))
            {
                // Spends are listed newest first. The flag is false for the first row, true for
                // the second, and so on alternately.
                _activityLayout.Children.Add(new BudgetActivityItemView(activity, index++ % 2 == 1, RemoveActivityAsync));
            }

            // Blank or whitespace usage text falls back to the no-timer message.
            _timerUsageLabel.Text = string.IsNullOrWhiteSpace(_gamingTimer.UsageThisMonthText) ? "No timer used this month" : _gamingTimer.UsageThisMonthText;
        }
        catch (Exception ex)
        {
            // Any failure is logged and swallowed. Labels already set in this call keep their new
            // text, and the rest keep their old text.
            _logger.LogException(ex, nameof(Preload));
        }
    }

    private async Task RemoveActivityAsync(BudgetActivity activity)
    {
        // The short date uses the current culture.
        if (await _parent.DisplayAlert("Remove Amount", $"Remove {activity.Amount:C2} from {activity.ActivityTime:d}?", "Remove", "Cancel"))
        {
            await _budgetActivityService.RemoveItemAsync(activity);
            // Reloads everything so the totals and the list no longer include the removed spend.
            await Preload();
        }
    }
}
