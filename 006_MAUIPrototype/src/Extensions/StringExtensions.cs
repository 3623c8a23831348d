namespace MAUIPrototype.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null, empty and whitespace-only all count as empty.
        /// </summary>
        public static bool IsEmpty(this string value) => string.IsNullOrWhiteSpace(value);

        public static bool IsNotEmpty(this string value) => !value.IsEmpty();

        /// <summary>
        /// Ordinal comparison ignoring case; two nulls are equal.
        /// </summary>
        public static bool EqualsIgnoreCase(this string value, string other) =>
            string.Equals(value, other, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Turns the typographic single quotes and apostrophes that phone keyboards type (’ ‘ ‛ ʼ)
        /// into the plain ASCII apostrophe, so "Fred’s" matches "Fred's".
        /// </summary>
        public static string ConvertUtf8SingleQuoteToAscii(this string value)
        {
            if (value == null)
                return null;

            return value.Replace('\u2019', '\'').Replace('\u2018', '\'').Replace('\u201B', '\'').Replace('\u02BC', '\'');
        }
    }
}
