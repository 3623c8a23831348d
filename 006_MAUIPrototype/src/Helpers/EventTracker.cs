using Microsoft.AppCenter.Analytics;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Sends usage and error events to the analytics service that App.OnStart starts. Each event has a
/// name and string properties; a screen appearing is the event "Screen" with the screen's name.
/// </summary>
public static class EventTracker
{
    private const string ScreenEventName = "Screen";
    private const string ErrorEventPrefix = "Error: ";

    public static void SendActivityEvent(string name, string key, string value) =>
        Track(name, new Dictionary<string, string> { { key ?? string.Empty, value } });

    public static void SendActivityEvent(string name, IDictionary<string, string> properties) =>
        Track(name, properties);

    public static void SendErrorEvent(string name, string key, string value) =>
        Track(ErrorEventPrefix + name, new Dictionary<string, string> { { key ?? string.Empty, value } });

    /// <summary>
    /// detail, when given, says which part of the screen (a tab) is showing.
    /// </summary>
    public static void SendScreenAppearingEvent(string screenName, string detail = null)
    {
        var properties = new Dictionary<string, string> { { "Name", screenName } };
        if (!string.IsNullOrEmpty(detail))
            properties.Add("Detail", detail);
        Track(ScreenEventName, properties);
    }

    private static void Track(string name, IDictionary<string, string> properties)
    {
        if (string.IsNullOrEmpty(name))
            return;

        // Analytics takes no null property values.
        var clean = properties?
            .Where(p => p.Key != null)
            .ToDictionary(p => p.Key, p => p.Value ?? string.Empty);
        Analytics.TrackEvent(name, clean);
    }
}
