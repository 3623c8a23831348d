using MAUIPrototype.Services;
namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Tracks a time-limited play session. It pauses for phone calls and resumes on hang-up.
    /// </summary>
    public interface IGamingTimer
    {
        bool IsPaused { get; }
        string UsageThisMonthText { get; }
        /// <summary>
        /// Shows the user that the session time has run out.
        /// </summary>
        void ShowTimesUp();


        /// <summary>
        /// How much time left on the gaming clock
        /// </summary>
        long MilisecondsLeft { get; }

        /// <summary>
        /// The end time of the current timer session
        /// </summary>
        DateTime TimerEndTime { get; }

        /// <summary>
        /// True between GamingTimer.Start(), GamingTimer.Restart(), and GamingTimer.Stop() calls
        /// </summary>
        bool IsTimerRunning { get; }

        /// <summary>
        /// Start session, with this function we render on startup and logon event
        /// </summary>
        Task StartNotificationTimer(long timerLenInMiliseconds);

        /// <summary>
        /// When we know a certain button event will happen, we also restart timer if we have expired
        /// </summary>
        void StopNotificationTimer();

        /// <summary>
        /// Called when a phone call is received.
        /// </summary>
        void PauseNotificationTimer();

        /// <summary>
        /// Called when a phone call or FSR event has hung up.
        /// </summary>
        void RestartNotificationTimer();
    }
}
