/*
 * Records one spending entry. The page adds date and time pickers to the shared budget tool layout
 * and retitles the process button ADD. On ADD, it combines the picked date and time into one
 * DateTime and wraps it with the amount in a BudgetActivity whose game is "Unknown". It then hands
 * the activity to the budget service and clears the entry after a success. Any exception shows the
 * failure status instead. Leaving reloads the parent MonthlyBudgetPage so the new spending shows
 * there. Each appearance disables the process button.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

public class TrackBudgetAmountPage : GenericBudgetToolPage
{
    private readonly DatePicker _amountDatePicker;
    private readonly TimePicker _amountTimePicker;
    private readonly MonthlyBudgetPage _parent;
    private readonly IBudgetActivityService _budgetActivityService;

    public TrackBudgetAmountPage(IBudgetActivityService budgetActivityService, MonthlyBudgetPage parent)
        : base("TrackBudgetAmountPage")
    {
        Title = "Track Amount";
        QuestionLabel.Text = "How much did you spend?";
        ProcessButton.Text = "ADD";
        StatusOkMessage = "Amount successfully added";
        _parent = parent;
        _budgetActivityService = budgetActivityService;
        OnProcessButtonClicked = ProcessButtonClicked;
        MainImage.Source = "track_amount_circle.png";
        

        // MaximumDate is taken once, when the page is built, which blocks picking any later day
        // from that point on.
        _amountDatePicker = new DatePicker
        {
            MaximumDate = DateTime.Now,
            Date = DateTime.Now
        };

        // Seconds are zeroed, so a stored entry has at most minute precision.
        _amountTimePicker = new TimePicker
        {
            Time = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0)
        };

        var datePickerLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Margin = new Thickness(0, 5, 0, 20),
            Spacing = 8,
            Children =
            {
                new CustomFontLabel {Text = "Date", FontSize = 14 },
                _amountDatePicker
            }
        };

        var timePickerLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 8,
            Children =
            {
                new CustomFontLabel {Text = "Time", FontSize = 14 },
                _amountTimePicker
            }
        };

        // ProcessButton's index is looked up again for each insert. The date row lands before the
        // button, then the time row lands between the date row and the button, giving the order
        // date, time, button.
        MainLayout.Children.Insert(MainLayout.Children.IndexOf(ProcessButton), datePickerLayout);
        MainLayout.Children.Insert(MainLayout.Children.IndexOf(ProcessButton), timePickerLayout);
    }

    private async Task ProcessButtonClicked(decimal amount)
    {
        try
        {
            // The year, month and day come from the date picker, and the hour, minute and second
            // come from the time picker; for example, a picked day with 14:30 gives that day at
            // 14:30:00.
            var date = new DateTime(_amountDatePicker.Date.Value.Year, _amountDatePicker.Date.Value.Month, _amountDatePicker.Date.Value.Day, _amountTimePicker.Time.Value.Hours, _amountTimePicker.Time.Value.Minutes, _amountTimePicker.Time.Value.Seconds);
            var activity = new BudgetActivity { ActivityTime = date, Amount = amount, Game = "Unknown" };
            _budgetActivityService.AddBudgetActivity(activity);

            await ShowStatusText(true);
            // The entry is cleared only on success, so a failed amount stays in place for another
            // try.
            AmountEntry.Text = string.Empty;
        }
        catch (Exception)
        {
            await ShowStatusText(false);
        }
    }

    /// <summary>
    /// The parent is reloaded so its figures include the activity just added.
    /// </summary>
    protected override async void OnDisappearing()
    {
        await _parent.Preload();
        base.OnDisappearing();
    }

    protected override void OnAppearing()
    {
        EnableProcessButton(false);
        base.OnAppearing();
    }
}
