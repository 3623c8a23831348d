using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Microsoft.AppCenter.Crashes;

namespace MAUIPrototype
{
    /// <summary>
    /// Central logging facility providing error, exception, elapsed time, and info/warning logging.
    /// Writes to console output; the console log store is disabled.
    /// </summary>
    public class Logger : ILogger
    {
        /// <summary>
        /// Event category token used for structured exception event reporting.
        /// </summary>
        private const string ExceptionToken = "OL-Exception";
        /// <summary>
        /// Soft limit (in bytes) for number of most recent console log characters presented.
        /// </summary>
        private const int MostRecentBytesToShow = 10000;

        /// <summary>
        /// Daily debug log file name (not used while file logging is disabled).
        /// </summary>
        private static readonly string DebugLogName = $"debug_{DateTime.Now.Month}_{DateTime.Now.Day}.log";
        
        /// <summary>
        /// Log an error message, appending to the console log and emitting a diagnostic event.
        /// </summary>
        /// <param name="s">Error message.</param>
        public void LogError(string s)
        {
            // Message text is sent unchanged to the error event, so it should contain nothing that
            // must stay on the device.
            AppendToConsoleLog(s);
            EventTracker.SendErrorEvent("Error", "Issue", s);
            Console.WriteLine(s);
        }

        private static Dictionary<string, string> BuildVersion => new()
        {
            { "Version", App.AppVersion },
            { "Build", App.AppBuild },
        };

        /// <summary>
        /// Log an exception without supplementary context string.
        /// </summary>
        public void LogException(Exception ex, string page = null)
        {
            // The exception message doubles as the context string, so the console line reads as
            // the message twice, for example "Timeout: Timeout".
            LogException(ex, ex?.Message, page);
        }

        /// <summary>
        /// Log an exception with a supplementary contextual message.
        /// </summary>
        /// <param name="ex">Exception instance (may be null).</param>
        /// <param name="s">Descriptive contextual string.</param>
        public void LogException(Exception ex, string s, string page = null)
        {
            // BuildVersion builds a new dictionary on every read, so adding keys here never leaks
            // into later calls.
            var version = BuildVersion;
            // Props and Exception are always added and may hold null when s or ex is null; Page is
            // added only for a non-empty page name.
            version.Add("Props", s);
            version.Add("Exception", ex?.Message);
            if (!string.IsNullOrEmpty(page))
                version.Add("Page", page);

            // Crash reporting goes first, then the same properties are sent as an analytics event
            // under ExceptionToken, so both channels carry identical context.
            Crashes.TrackError(ex, version);

            EventTracker.SendActivityEvent(ExceptionToken, version);

            // With a null exception this still prints the context followed by a colon and an empty
            // message, for example "Load failed: ".
            var e = s + ": " + ex?.Message;
            Console.WriteLine(e);
            AppendToConsoleLog(e);
        }

        /// <summary>
        /// Log an elapsed time measurement (ms) with a description.
        /// </summary>
        /// <param name="s">Description of timed operation.</param>
        /// <param name="timeInMs">Elapsed time in milliseconds.</param>
        public void LogElapsedTime(string s, long timeInMs)
        {
            AppendToConsoleLog(s);
            // The time is formatted with group separators and no decimals, so 12345 becomes
            // "12,345 ms" under an English culture.
            EventTracker.SendActivityEvent("Elapsed Time", s, $"{timeInMs:N0} ms");
            Console.WriteLine($"Elapsed Time : {s} {timeInMs:N0} ms");
        }

        /// <summary>
        /// Log a warning message.
        /// </summary>
        public void LogWarning(string s)
        {
            // Warnings and plain info go only to the console and never to analytics; only LogEvent
            // and LogError emit events.
            AppendToConsoleLog(s);
            Console.WriteLine(s);
        }

        /// <summary>
        /// Log an informational activity (category string + description) and emit an analytics event.
        /// </summary>
        public void LogEvent(string s, string s2)
        {
            AppendToConsoleLog(s);
            Console.WriteLine(s);
            // s serves as both the console text and the event name, with s2 sent as the event
            // detail and never printed.
            EventTracker.SendActivityEvent("Info", s, s2);
        }

        /// <summary>
        /// Log a simple informational message.
        /// </summary>
        /// <param name="s">Informational text.</param>
        public void LogInfo(string s)
        {
            AppendToConsoleLog(s);
            Console.WriteLine(s);
        }

        /// <summary>
        /// Append a message to the console log (no-op while logging is disabled).
        /// </summary>
        /// <param name="s">Message to append.</param>
        public static void AppendToConsoleLog(string s)
        {
        }

        /// <summary>
        /// Remove the debug file (no-op while file logging disabled).
        /// </summary>
        public static void RemoveDebugFile()
        {
        }

        /// <summary>
        /// Retrieve full console log contents asynchronously (empty while disabled).
        /// </summary>
        /// <returns>Empty string (placeholder while disabled).</returns>
        public static async Task<string> GetConsoleLogAsync()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the most recent console log content (latest <c>MostRecentBytesToShow</c> characters) (empty while disabled).
        /// </summary>
        /// <returns>Empty string (placeholder while disabled).</returns>
        public static async Task<string> GetMostRecentConsoleAsync()
        {
            var s = await GetConsoleLogAsync();
            // TakeLast keeps the last MostRecentBytesToShow characters rather than bytes; a
            // shorter log is returned whole, and an empty log yields an empty string.
            return new string(s.TakeLast(MostRecentBytesToShow).ToArray());
        }
    }
}
