/*
 * Shows a "Time's Up!" notice under a label holding the gaming timer's usage text for this month.
 * The OK button and a downward swipe each close the page with TheApp.PopModalSafeAsync, so the
 * page is meant to be presented modally. The usage text is read in OnAppearing rather than in the
 * constructor, so each showing reflects the current usage.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;
public class TimesUpPage : TrackContentPage
{
    private readonly CustomFontLabel usageLabel;
    private readonly IGamingTimer _gamingTimer;

    public TimesUpPage(IGamingTimer gamingTimer):base("TimesUpPage")
    {
        Title = "Times Up";
        _gamingTimer = gamingTimer;

        usageLabel = new CustomFontLabel(20, false)
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            Margin = new Thickness(15,20)
        };

        var timesUpLabel = new CustomFontLabel(24, false)
        {
            Text = "Time's Up!",
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };

        var exitButton = new GeneralLotteryButton("OK")
        {
            HorizontalOptions = LayoutOptions.Center
        };
        // Closing goes through PopModalSafeAsync instead of direct navigation, the same call the
        // swipe handler uses.
        exitButton.Clicked += async (s, e) =>
        {
            await TheApp.PopModalSafeAsync();
        };

        var mainLayout = new StackLayout
        {
            VerticalOptions = LayoutOptions.Center,
            Spacing = 15,
            Children =
            {
                usageLabel,
                new StackLayout
                {
                    BackgroundColor = Colors.LightGray,
                    Children = { timesUpLabel },
                    Padding = new Thickness(20, 20)
                    
                },
                exitButton,
            }
        };

        // The recognizer is attached to the whole content layout, so a swipe anywhere on the stack
        // counts.
        var swipeGestureRecognizer = new SwipeGestureRecognizer();
        swipeGestureRecognizer.Swiped += async (s, e) => { await MainLayout_SwipedAsync(s, e); };
        mainLayout.GestureRecognizers.Add(swipeGestureRecognizer);

        Content = mainLayout;
    }

    private async Task MainLayout_SwipedAsync(object sender, SwipedEventArgs e)
    {
        // Only Down closes the page, and every other direction falls through and is ignored.
        switch (e.Direction)
        {
            
            case SwipeDirection.Down:
                await TheApp.PopModalSafeAsync();
                break;
        }
    }

    protected override void OnAppearing()
    {
        // The text is refreshed on every appearance because the same page instance can be shown
        // again after further play.
        usageLabel.Text = _gamingTimer.UsageThisMonthText;
        base.OnAppearing();
    }
}
