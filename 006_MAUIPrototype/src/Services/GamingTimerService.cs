/*
 * Runs a single responsible-gaming countdown that can be started, paused, resumed and stopped, and
 * that ends by showing a modal times-up page. Its state is kept in the persistence service's
 * properties rather than in fields: an end time, where DateTime.MinValue means no timer; the
 * milliseconds left while paused, where 0 means not paused; and a monthly usage message. Starting
 * a timer schedules a local notification titled "Gaming Timer Finished". When a notification with
 * that title is received, the constructor's handler stops the timer and pushes the times-up page.
 * Pausing turns the remaining time into the paused value and clears the end time, and resuming
 * does the reverse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using MAUIPrototype.Pages.ResponsibleGamingPages;

namespace MAUIPrototype.Services;

public class GamingTimerService : IGamingTimer
{
    public static int TimerId;
    private const string TimerEndTimePersistKey = "PersistTimerEndTime";
    private const string TimerPauseMilisecondsLeftPersistKey = "PersistPauseMilisecondsLeft";
    private const string MonthlyUsagePersistKey = "PersistMonthlyUsage";

    private readonly IResponsibleGamblingToolUsage _responsibleGamblingToolUsage;
    private readonly IPersistenceService _persistenceService;
    private readonly ILogger _logger;
    private readonly INotificationManager _notificationManager;

    /// <summary>
    /// This is evaluated on every access, so two reads in one method can differ slightly.
    /// </summary>
    private DateTime _dateBase => DateTime.UtcNow;
    
    public string UsageThisMonthText
    {
        get
        {
            var result = _persistenceService.ReadFromProperties(MonthlyUsagePersistKey);

            return !string.IsNullOrWhiteSpace(result)? result : string.Empty;
        }
        private set => _persistenceService.PersistToProperties(MonthlyUsagePersistKey, value);
    }

    /// <summary>
    /// While paused this returns the stored remainder. While running it returns the end time minus
    /// now in whole milliseconds, floored at 0 so an expired timer gives 0 rather than a negative
    /// number. Example: end 12:00:30 UTC, now 12:00:00 gives 30000.
    /// </summary>
    public long MilisecondsLeft => !IsPaused ? 
        (TimerEndTime != DateTime.MinValue ? Math.Max(0, (long)TimerEndTime.Subtract(_dateBase).TotalMilliseconds) : 0) : PausedMilisecondsLeft;

    /// <summary>
    /// A pause taken with 0 ms left cannot be told apart from not paused.
    /// </summary>
    public bool IsPaused => PausedMilisecondsLeft != 0;

    public long PausedMilisecondsLeft
    {
        get
        {
            var result = _persistenceService.ReadFromProperties(TimerPauseMilisecondsLeftPersistKey);
            if (!string.IsNullOrWhiteSpace(result))
            {
                return long.Parse(result, ConfigurationHelper.CultureInfo);
            }
            return 0;
        }
        private set =>
            _persistenceService.PersistToProperties(TimerPauseMilisecondsLeftPersistKey, value.ToString(ConfigurationHelper.CultureInfo));
    }

    public DateTime TimerEndTime
    {
        get
        {
            var endTime = _persistenceService.ReadFromProperties(TimerEndTimePersistKey);

            // Empty or unparsable stored text yields DateTime.MinValue, the no-timer sentinel that
            // IsTimerRunning and MilisecondsLeft test for.
            return !string.IsNullOrWhiteSpace(endTime) && DateTime.TryParse(endTime, ConfigurationHelper.CultureInfo, DateTimeStyles.None, out var result) ? result : DateTime.MinValue;
        }
        // ToString with a format provider uses the general "G" pattern, which keeps whole seconds
        // only, so a reread end time can be up to a second earlier than the one set. Reading
        // parses with the same culture, so the two must stay in step.
        private set => _persistenceService.PersistToProperties(TimerEndTimePersistKey, value.ToString(ConfigurationHelper.CultureInfo));
    }

    public bool IsTimerRunning => TimerEndTime != DateTime.MinValue && _dateBase < TimerEndTime;

    public GamingTimerService(IPersistenceService persistenceService, 
        IResponsibleGamblingToolUsage responsibleGamblingToolUsage, ILogger logger,
        INotificationManager notificationManager)
    {
        _persistenceService = persistenceService;
        _responsibleGamblingToolUsage = responsibleGamblingToolUsage;
        _logger = logger;
        _notificationManager = notificationManager;

        if (_notificationManager != null)
        {
            _notificationManager.NotificationReceived += (_, eventArgs) =>
            {
                // The direct cast throws if the manager raises this event with another argument
                // type.
                var eventData = (NotificationEventArgs)eventArgs;
                // This matches the title StartTimer sends, so other notifications are ignored.
                if (eventData.Title == "Gaming Timer Finished")
                {
                    ShowNotification(eventData.Title, eventData.Message);
                }
            };
        }
    }

    private void ShowNotification(string title, string message)
    {
        ShowTimesUp();
    }

    public async void ShowTimesUp()
    {
        // Stopping first cancels the pending notification and clears both the end time and any
        // paused remainder before the page appears.
        StopNotificationTimer();
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            // The push is skipped when a modal titled "Times Up" is already on the stack, so
            // repeated calls show one page. Navigation runs on the main thread.
            var availablePages = Shell.Current.Navigation.ModalStack.Where(x => x.Title == "Times Up");
            if (!availablePages.Any())
            {
                await Shell.Current.Navigation.PushModalAsync(new TimesUpPage(this), false);
            }
        });
    }

    public async Task StartNotificationTimer(long timerLenInSeconds)
    {
        var now = _dateBase;
        // The length is added as milliseconds.
        TimerEndTime = now.AddMilliseconds(timerLenInSeconds);
        _logger.LogInfo($"Starting timer of len: {timerLenInSeconds} Ending: {TimerEndTime.ToLongTimeString()}");
        
        // The usage text is rebuilt before StartTimer because it becomes the notification message.
        // Usage is recorded only afterwards, which is why UpdateUsageText adds one for the current
        // start.
        await UpdateUsageText();
        StartTimer(timerLenInSeconds);
        await _responsibleGamblingToolUsage.AddUsageAsync();
    }

    private async Task UpdateUsageText()
    {
        // The start of the month is taken in local time.
        var startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        
        var usage = await _responsibleGamblingToolUsage.GetUsageAsync();
        var usesThisMonth = usage.Where(a => a.UsedOn >= startDate).ToList();
        
        // The +1 counts the timer being started, which is not yet recorded. Example: two earlier
        // uses this month gives 3 and "3 times"; none gives 1 and "once".
        var timesSetThisMonth = usesThisMonth.Count + 1;
        var timesText = timesSetThisMonth == 2 ? "twice" : timesSetThisMonth > 2 ? $"{timesSetThisMonth} times" : "once";

        UsageThisMonthText = $"You've set a time limit {timesText} this month. Way to play responsibly!!";
    }

    private void StartTimer(long lengthInSeconds)
    {
        var application = Application.Current;
        _logger.LogInfo($"GamingTimerService: Starting new timer: {lengthInSeconds}");

        // The fire date comes from a fresh UtcNow, a moment after the end time the caller stored.
        var fireDate = _dateBase.AddMilliseconds(lengthInSeconds);
            
        _notificationManager?.SendNotification("Gaming Timer Finished", UsageThisMonthText, fireDate);

        // Scheduling a timer always clears any pause.
        PausedMilisecondsLeft = 0;
    }

    private void StopTimer()
    {
        _logger.LogInfo("GamingTimerService: Cancelling current timer");

        _notificationManager?.CancelNotification();

        // The paused remainder is left untouched, which PauseNotificationTimer relies on.
        TimerEndTime = DateTime.MinValue;
    }

    public void RestartNotificationTimer()
    {
        if (PausedMilisecondsLeft > 0)
        {
            // Resuming sets the new end to now plus the stored remainder. The argument to
            // StartTimer is read before StartTimer clears the pause.
            TimerEndTime = _dateBase.AddMilliseconds(PausedMilisecondsLeft);
            StartTimer(PausedMilisecondsLeft);
            PausedMilisecondsLeft = 0;
        }
        else
        {
            _logger.LogError("Trying to restart notification timer when not paused");
        }
    }

    public void PauseNotificationTimer()
    {
        if (IsTimerRunning)
        {
            // The remainder must be captured before StopTimer clears the end time; otherwise
            // MilisecondsLeft would read 0.
            PausedMilisecondsLeft = MilisecondsLeft;
            StopTimer();
        }
        else
        {
            _logger.LogError("Trying to pause notification timer when not running");
        }
    }

    public void StopNotificationTimer()
    {
        // Unlike StopTimer alone, this also clears the pause, so a stopped timer cannot be
        // resumed.
        PausedMilisecondsLeft = 0;
        StopTimer();
    }
}
