namespace MAUIPrototype.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The phone's local time for a time the server sent. Server times carry no zone and are
        /// UTC; a time already marked local is returned as it is.
        /// </summary>
        public static DateTime ToLocalTimeZone(this DateTime value) =>
            value.Kind == DateTimeKind.Local ? value : DateTime.SpecifyKind(value, DateTimeKind.Utc).ToLocalTime();
    }
}
