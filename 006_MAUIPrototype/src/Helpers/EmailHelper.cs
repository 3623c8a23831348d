using System.Text.RegularExpressions;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Email entry rules for the sign-in, sign-up and password pages.
/// </summary>
public static class EmailHelper
{
    public const string InvalidEmailFormat = "Please enter a valid email address";

    // A local part of the usual characters (dot-separated), an @, then one or more host labels
    // and a top-level domain of two or more letters.
    private static readonly Regex EmailPattern = new(
        @"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z]{2,}$",
        RegexOptions.CultureInvariant);

    public static bool IsEmailValid(string email) => !string.IsNullOrEmpty(email) && EmailPattern.IsMatch(email);

    /// <summary>
    /// Removes the spaces that keyboards and autofill add before, after or inside an address.
    /// </summary>
    public static string Cleanup(this string email) => email == null ? null : Regex.Replace(email, @"\s+", string.Empty);
}
