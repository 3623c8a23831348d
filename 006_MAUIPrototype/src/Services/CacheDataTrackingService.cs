/*
 * Stores a last-update timestamp as text under one settings key in the persistence service and
 * reads it back. It also tells whether that time lies within a given number of minutes of now,
 * reading through the same getter.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services;

public class CacheDataTrackingService : ICacheDataTracker
{   
    /// <summary>
    /// The getter and setter share this format, so a value written here parses back exactly, down
    /// to milliseconds.
    /// </summary>
    private const string PersistDateFormat = "yyyy.MM.dd.HH.mm.ss.fff";

    private readonly IPersistenceService _persistenceService;
    private readonly string _settingsKey;

    public CacheDataTrackingService(IPersistenceService persistenceService, string settingsKey)
    {
        _persistenceService = persistenceService;
        _settingsKey = settingsKey;
    }

    /// <inheritdoc />
    public DateTime ClientLastUpdateTime
    {
        get
        {
            var dateSettingValue = _persistenceService.ReadFromProperties(_settingsKey);

            if (string.IsNullOrWhiteSpace(dateSettingValue) ||
                !DateTime.TryParseExact(dateSettingValue, PersistDateFormat,
                    ConfigurationHelper.CultureInfo, System.Globalization.DateTimeStyles.AllowWhiteSpaces,
                    out var clientLastUpdateTime))
            {
                // A missing or unparsable value becomes MinValue, so IsDataStillFresh reports the
                // data as stale.
                return DateTime.MinValue;
            }

            return clientLastUpdateTime;
        }
        set
        {
            _persistenceService.PersistToProperties(
                _settingsKey,
                value.ToString(PersistDateFormat, ConfigurationHelper.CultureInfo));
        }
    }

    /// <inheritdoc />
    public bool IsDataStillFresh(int minutes)
    {
        // Example: with minutes = 30 and a time written 10 minutes earlier in UTC, 10 < 30 gives
        // true.
        return DateTime.UtcNow.Subtract(ClientLastUpdateTime) < TimeSpan.FromMinutes(minutes);
    }
}
