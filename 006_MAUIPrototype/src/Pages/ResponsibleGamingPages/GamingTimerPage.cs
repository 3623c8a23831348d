using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;

/// <summary>
/// The running gaming timer: the time left, counting down each second while the page is shown,
/// with pause, resume and stop. When it reaches zero the timer service shows the times-up page.
/// </summary>
public class GamingTimerPage : TrackContentPage
{
    private readonly IGamingTimer _gamingTimer;
    private readonly CustomFontLabel _timeLeftLabel;
    private readonly CustomFontLabel _statusLabel;
    private readonly GeneralLotteryButton _pauseButton;
    private readonly GeneralLotteryButton _resumeButton;
    private IDispatcherTimer _localTimer;

    public GamingTimerPage(IGamingTimer gamingTimer) : base(nameof(GamingTimerPage))
    {
        _gamingTimer = gamingTimer;
        Title = "Gaming Timer";
        BackgroundColor = Colors.White;

        _timeLeftLabel = new CustomFontLabel(48) { HorizontalOptions = LayoutOptions.Center };
        _statusLabel = new CustomFontLabel(16) { HorizontalOptions = LayoutOptions.Center };
        _pauseButton = new GeneralLotteryButton("PAUSE", Pause) { AutomationId = "timerPauseButton" };
        _resumeButton = new GeneralLotteryButton("RESUME", Resume) { AutomationId = "timerResumeButton" };
        var stopButton = new GeneralLotteryButton("STOP TIMER", StopAsync) { AutomationId = "timerStopButton" };

        Content = new VerticalStackLayout
        {
            Spacing = 20,
            Padding = new Thickness(20, 40),
            Children =
            {
                new CustomFontLabel(18) { Text = "Time left", HorizontalOptions = LayoutOptions.Center },
                _timeLeftLabel,
                _statusLabel,
                new HorizontalStackLayout { Spacing = 10, HorizontalOptions = LayoutOptions.Center, Children = { _pauseButton, _resumeButton, stopButton } }
            }
        };
    }

    /// <summary>
    /// Shows the paused timer with the resume button.
    /// </summary>
    public void SetUpResumePage()
    {
        StopLocalTimer();
        ShowTimeLeft();
        _statusLabel.Text = "Paused";
        _pauseButton.IsVisible = false;
        _resumeButton.IsVisible = true;
    }

    /// <summary>
    /// Counts the running timer down on screen once a second.
    /// </summary>
    public void StartLocalTimer()
    {
        StopLocalTimer();
        ShowTimeLeft();
        _statusLabel.Text = "Running";
        _pauseButton.IsVisible = true;
        _resumeButton.IsVisible = false;

        _localTimer = Dispatcher.CreateTimer();
        _localTimer.Interval = TimeSpan.FromSeconds(1);
        _localTimer.Tick += (s, e) =>
        {
            ShowTimeLeft();
            if (!_gamingTimer.IsTimerRunning)
            {
                StopLocalTimer();
                ShowIfStopped();
            }
        };
        _localTimer.Start();
    }

    /// <summary>
    /// A timer that has ended (or was stopped while Times Up covered the page) shows stopped:
    /// no time left, with neither pause nor resume.
    /// </summary>
    private void ShowIfStopped()
    {
        if (_gamingTimer.IsTimerRunning || _gamingTimer.IsPaused)
        {
            return;
        }

        StopLocalTimer();
        ShowTimeLeft();
        _statusLabel.Text = "Stopped";
        _pauseButton.IsVisible = _resumeButton.IsVisible = false;
    }

    protected override void OnAppearing()
    {
        ShowIfStopped();
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        StopLocalTimer();
        base.OnDisappearing();
    }

    private void ShowTimeLeft()
    {
        var left = TimeSpan.FromMilliseconds(_gamingTimer.MilisecondsLeft);
        _timeLeftLabel.Text = left.ToString(left.TotalHours >= 1 ? @"h\:mm\:ss" : @"mm\:ss");
    }

    private void StopLocalTimer()
    {
        _localTimer?.Stop();
        _localTimer = null;
    }

    private void Pause()
    {
        _gamingTimer.PauseNotificationTimer();
        SetUpResumePage();
    }

    private void Resume()
    {
        _gamingTimer.RestartNotificationTimer();
        StartLocalTimer();
    }

    private async Task StopAsync()
    {
        if (await DisplayAlert("Stop Timer", "Do you want to stop the gaming timer?", "Yes", "No"))
        {
            StopLocalTimer();
            _gamingTimer.StopNotificationTimer();
            await Navigation.PopAsync();
        }
    }
}
