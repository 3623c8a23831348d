namespace MAUIPrototype.Extensions;

/// <summary>
/// Date helpers for server times.
/// </summary>
public static class DateTimeExtensions
{
    /// <summary>
    /// Shows a server time in the device's time zone. Times without a zone are taken as UTC, the
    /// way the server sends them.
    /// </summary>
    public static DateTime ToLocalTimeZone(this DateTime dateTime)
    {
        return dateTime.Kind == DateTimeKind.Local
            ? dateTime
            : TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(dateTime, DateTimeKind.Utc), TimeZoneInfo.Local);
    }
}
