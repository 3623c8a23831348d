using System.Text.RegularExpressions;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Street address rules for the profile and Second Chance address forms.
/// </summary>
public static class AddressHelper
{
    /// <summary>
    /// US five-digit ZIP.
    /// </summary>
    public const int MaxZipLength = 5;

    // "PO Box", "P.O. Box", "P O Box", "POB", "Post Office Box" and "PoBox", in any case, as
    // whole words.
    private static readonly Regex POBoxPattern = new(
        @"\b(p\.?\s*o\.?\s*b(ox|\.)?|post\s*office\s*box)(\b|\s|\d)",
        RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    public static bool ContainsPOBox(string street) => !string.IsNullOrWhiteSpace(street) && POBoxPattern.IsMatch(street);
}
