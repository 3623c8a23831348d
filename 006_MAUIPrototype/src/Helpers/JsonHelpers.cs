using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Helpers;

/// <summary>
/// JSON reads that never throw: bad input is logged and gives default(T).
/// SafeDeserialize is for text the app stored itself, where nothing stored yet is normal and not
/// logged. SafeDeserializeDefaultReturn is for server replies, where an empty body is logged too.
/// </summary>
public static class JsonHelpers
{
    public static T SafeDeserialize<T>(this string json, ILogger logger)
    {
        if (string.IsNullOrWhiteSpace(json))
            return default;

        return Deserialize<T>(json, logger);
    }

    public static T SafeDeserializeDefaultReturn<T>(this string json, ILogger logger)
    {
        if (string.IsNullOrWhiteSpace(json))
        {
            logger?.LogWarning($"No JSON to read as {typeof(T).Name}");
            return default;
        }

        return Deserialize<T>(json, logger);
    }

    private static T Deserialize<T>(string json, ILogger logger)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (Exception ex)
        {
            logger?.LogException(ex, $"Could not read JSON as {typeof(T).Name}");
            return default;
        }
    }
}
