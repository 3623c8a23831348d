namespace MAUIPrototype.Helpers;

/// <summary>
/// US states (and DC) by full name, as the address pickers list them, and their postal
/// abbreviations, as the server stores them.
/// </summary>
public static class StatesHelper
{
    private static readonly Dictionary<string, string> AbbrevByState = new(StringComparer.OrdinalIgnoreCase)
    {
        { "Alabama", "AL" },
        { "Alaska", "AK" },
        { "Arizona", "AZ" },
        { "Arkansas", "AR" },
        { "California", "CA" },
        { "Colorado", "CO" },
        { "Connecticut", "CT" },
        { "Delaware", "DE" },
        { "District of Columbia", "DC" },
        { "Florida", "FL" },
        { "Georgia", "GA" },
        { "Hawaii", "HI" },
        { "Idaho", "ID" },
        { "Illinois", "IL" },
        { "Indiana", "IN" },
        { "Iowa", "IA" },
        { "Kansas", "KS" },
        { "Kentucky", "KY" },
        { "Louisiana", "LA" },
        { "Maine", "ME" },
        { "Maryland", "MD" },
        { "Massachusetts", "MA" },
        { "Michigan", "MI" },
        { "Minnesota", "MN" },
        { "Mississippi", "MS" },
        { "Missouri", "MO" },
        { "Montana", "MT" },
        { "Nebraska", "NE" },
        { "Nevada", "NV" },
        { "New Hampshire", "NH" },
        { "New Jersey", "NJ" },
        { "New Mexico", "NM" },
        { "New York", "NY" },
        { "North Carolina", "NC" },
        { "North Dakota", "ND" },
        { "Ohio", "OH" },
        { "Oklahoma", "OK" },
        { "Oregon", "OR" },
        { "Pennsylvania", "PA" },
        { "Rhode Island", "RI" },
        { "South Carolina", "SC" },
        { "South Dakota", "SD" },
        { "Tennessee", "TN" },
        { "Texas", "TX" },
        { "Utah", "UT" },
        { "Vermont", "VT" },
        { "Virginia", "VA" },
        { "Washington", "WA" },
        { "West Virginia", "WV" },
        { "Wisconsin", "WI" },
        { "Wyoming", "WY" },
    };

    /// <summary>
    /// Full names in alphabetical order.
    /// </summary>
    public static List<string> States { get; } = AbbrevByState.Keys.OrderBy(n => n, StringComparer.Ordinal).ToList();

    /// <summary>
    /// The abbreviation for a full name; null for a name that is not a state.
    /// </summary>
    public static string StateToAbbrev(string state) =>
        state != null && AbbrevByState.TryGetValue(state.Trim(), out var abbrev) ? abbrev : null;

    /// <summary>
    /// The full name for an abbreviation; null for one that is not a state.
    /// </summary>
    public static string AbbrevToState(string abbrev)
    {
        if (string.IsNullOrWhiteSpace(abbrev))
            return null;
        var key = abbrev.Trim();
        return AbbrevByState.FirstOrDefault(p => p.Value.Equals(key, StringComparison.OrdinalIgnoreCase)).Key;
    }
}
