/*
 * Logging contract for info, warning, error, event and elapsed-time entries, with exception
 * overloads that take an optional page name.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface ILogger
    {
        void LogElapsedTime(string s, long timeInMs);
        void LogInfo(string s);
        void LogWarning(string s);
        void LogException(Exception e, string? page = null);
        void LogException(Exception e, string s, string? page = null);
        void LogError(string s);
        void LogEvent(string s, string s2);
    }
}
