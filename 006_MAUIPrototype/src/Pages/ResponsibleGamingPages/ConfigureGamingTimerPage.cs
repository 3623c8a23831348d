/*
 * Lets the user pick a play-time limit in 15-minute steps, starts a notification timer through
 * IGamingTimer, and then shows one reused GamingTimerPage. Setting a timer first asks before
 * replacing a timer that is running or paused. It then checks notification permission: if
 * notifications are off, it offers Settings and starts nothing. Otherwise it starts the timer in
 * milliseconds and opens the timer page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

public class ConfigureGamingTimerPage : TrackContentPage
{
    /// <summary>
    /// Picker entries in order; the entry at index i means (i + 1) * IntervalLenInMinutes minutes,
    /// so the list must stay sorted with 15-minute spacing. For example, "1 hour 30 minutes" is
    /// index 5, giving 6 * 15 = 90 minutes.
    /// </summary>
    private readonly string[] times = ["15 minutes",
        "30 minutes",
        "45 minutes",
        "1 hour",
        "1 hour 15 minutes",
        "1 hour 30 minutes",
        "1 hour 45 minutes",
        "2 hours",
        "2 hours 15 minutes",
        "2 hours 30 minutes",
        "2 hours 45 minutes",
        "3 hours",
    ];
    private const string NotificationsDisabledMsg = "Notifications are currently disabled for this app. They are required for the timer to work correctly. Would you like to go to Settings to change this?";

    private const string introText = "Set a time limit for playing. We'll notify you when your time is up!";
    /// <summary>
    /// Step between picker entries, used to turn the selected index into a duration.
    /// </summary>
    private const int IntervalLenInMinutes = 15;
    private readonly CustomPicker _setTimePicker;
    private readonly GeneralLotteryButton _viewCurrentTimerButton;

    /// <summary>
    /// Created once in the constructor and pushed on every visit, so its state carries over between
    /// visits.
    /// </summary>
    private readonly GamingTimerPage _timerPage;
    private readonly IGamingTimer _gamingTimer;
    
    public ConfigureGamingTimerPage(IGamingTimer gamingTimer)
        : base("ConfigureGamingTimerPage", null)
    {
        Title = "Set Timer";
        _gamingTimer = gamingTimer;
        
        _setTimePicker = new CustomPicker()
        {
            ItemsSource = times,
            HorizontalOptions = LayoutOptions.Center,
            SelectedIndex = 0,
            BackgroundColor = Colors.LightGray
        };

        var setTimerButton = new GeneralLotteryButton("SET TIMER", SetTimerButtonClickedAsync)
        {
            HorizontalOptions = LayoutOptions.End
        };

        _viewCurrentTimerButton = new GeneralLotteryButton("VIEW CURRENT TIMER", ShowTimerPage)
        {
            HorizontalOptions = LayoutOptions.Start
        };

        var buttonLayout = new StackLayout
        {
            Children = { { _viewCurrentTimerButton }, { setTimerButton } },
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            Spacing = 15,
        };

        _timerPage = new GamingTimerPage(gamingTimer);

        var layout = new StackLayout()
        {
            VerticalOptions = LayoutOptions.Center,
            Spacing = 15,
            Children =
            {
                //The Intro Text
                new CustomFontLabel(18, false)
                {
                    Text = introText,
                    LineBreakMode = LineBreakMode.WordWrap,
                    Margin = new Thickness(15, 15),
                },

                new StackLayout
                {
                    BackgroundColor = Colors.LightGray,
                    
                    Children = 
                    {
                        _setTimePicker,
                    },
                    Padding = new Thickness(20, 20),
                },

                buttonLayout,
            }
        };

        Content = layout;
    }

    private async Task ShowTimerPage() 
    {
        // A paused timer gets the resume layout. Otherwise the page's local countdown is started
        // before the page is pushed.
        if (_gamingTimer.IsPaused){
            _timerPage.SetUpResumePage();
            // The push below then does nothing: SafePushAsync skips a page already on the stack.
            await PageNavigationHelper.SafePushAsync(this, _timerPage);
        } else {
            _timerPage.StartLocalTimer();
        }
        
        await PageNavigationHelper.SafePushAsync(this, _timerPage);
    }

    private async Task SetTimerButtonClickedAsync()
    {
        // A paused timer counts as active too, so the user must confirm before the current timer
        // is stopped. Answering No leaves the current timer untouched.
        if (_gamingTimer.IsTimerRunning || _gamingTimer.IsPaused){
            var answer = await DisplayAlert("Active Timer", "Do you want to stop the current timer and start a new one?", "Yes", "No");
            if (answer) {
                _gamingTimer.StopNotificationTimer();
            } else {
                return;
            }
        }

        // With notifications disabled, no timer is started and the user stays on this page, even
        // after choosing to open Settings.
        if (!await PermissionsHelper.AreNotificationsEnabled()) {
            var answer = await DisplayAlert("Information", NotificationsDisabledMsg, "Yes", "No");
            if (answer){
                PermissionsHelper.OpenSettingsApp();
            }
        } else {
            // The index is converted to milliseconds: index 3 gives 4 * 15 * 60000 = 3,600,000 ms,
            // which is one hour. The timer is running by the time ShowTimerPage runs, so that
            // method takes its local-timer path.
            await _gamingTimer.StartNotificationTimer((_setTimePicker.SelectedIndex + 1) * IntervalLenInMinutes * 60000);
            await ShowTimerPage();
        }
    }

    protected override void OnAppearing()
    {
        // Re-evaluated each time the page shows, such as after returning from the timer page, so
        // the button is enabled only while a timer is running or paused.
        _viewCurrentTimerButton.SetEnabled(_gamingTimer.IsTimerRunning || _gamingTimer.IsPaused);
        base.OnAppearing();
    }
}
