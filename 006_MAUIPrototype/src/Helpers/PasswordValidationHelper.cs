/*
 * Checks a password and its confirmation and returns a pass flag plus a message the user can read.
 * ArePasswordsValid runs the IsValid extension, and it compares the confirmation only once the
 * password itself passes. IsValid runs its checks in a fixed order: empty input, then length, then
 * character types, then characters that are not allowed. Last, it builds a message that names the
 * missing types.
 */
using System.Text;

namespace MAUIPrototype.Helpers;

public static class PasswordValidationHelper
{
    /// <summary>
    /// Only these ten symbols count as special characters, and any other symbol or whitespace makes
    /// the password invalid.
    /// </summary>
    private static readonly char[] SpecialChars = ['!', '@', '#', '$', '%', '^', '&', '*', '(', ')'];

    private const int MinimumPasswordLen = 8;
    private const int MaxPasswordLen = 20;

    public static readonly string ImageResource = @"onboard_lock.png";

    public static readonly string RequirementsText = @"Password must be 8-20 characters and contain at least 3 of the following 4 character types:
1. Uppercase letter
2. Lowercase letter
3. Number (0-9)
4. Special character";

    public static (bool IsValid, string Error, bool ConfirmsMatch) ArePasswordsValid(string password, string confirmPassword)
    {
        var (isValid, error) = password.IsValid();

        // When the password fails, ConfirmsMatch is false without any comparison, and on success
        // Error is null.
        return isValid ? (true, null, password == confirmPassword) : (false, error, false);
    }

    public static (bool IsValid, string Error) IsValid(this string password)
    {
        if (string.IsNullOrWhiteSpace(password))
            return (false, "Password cannot be empty");

        // Both length bounds are inclusive, so passwords of 8 and of 20 characters pass.
        if (password.Length < MinimumPasswordLen)
            return (false, $"Password must be at least {MinimumPasswordLen} characters");

        if (password.Length > MaxPasswordLen)
            return (false, $"Password must be less than {MaxPasswordLen} characters");

        int passwordCriteriaMet = 0;
        bool passwordContainsInt = false;
        bool passwordContainsUpper = false;
        bool passwordContainsLower = false;
        bool passwordContainsSpecialChar = false;

        // Each type found adds one to the count, and the flags record which types are missing for
        // the message below.
        if (password.Any(char.IsDigit))
        {
            ++passwordCriteriaMet;
            passwordContainsInt = true;
        }

        if (password.Any(char.IsUpper))
        {
            ++passwordCriteriaMet;
            passwordContainsUpper = true;
        }

        if (password.Any(char.IsLower))
        {
            ++passwordCriteriaMet;
            passwordContainsLower = true;
        }

        if (password.Any(a => SpecialChars.Contains(a)))
        {
            ++passwordCriteriaMet;
            passwordContainsSpecialChar = true;
        }
        
        // This needs to be invalid before anything else.
        var badChars = password.Where(letter =>
                !char.IsDigit(letter) &&
                !char.IsLetter(letter) &&
                !SpecialChars.Contains(letter))
            .Select(letter => letter);

        // Returns at the first character that is not allowed, so a password with three types still
        // fails, for example one that contains a space.
        foreach (var badChar in badChars)
        {
            return (false, $"Invalid character found: {badChar}");
        }

        if (passwordCriteriaMet >= 3)
            return (true, string.Empty);

        StringBuilder sb = new StringBuilder("Password must contain");
        int type = 0;

        if (!passwordContainsInt)
        {
            sb.Append(" at least one number (0-9)");
            ++type;
        }

        // The guard type < passwordCriteriaMet limits how many more types get named. For
        // "abcdefg1" the count is 2, so uppercase and then special are listed. For "abcdefgh" the
        // count is 1, so only the number requirement appears.
        if (!passwordContainsUpper && type < passwordCriteriaMet)
        {
            var typeDelimiter = type > 0 ? " and " : " ";
            sb.Append($"{typeDelimiter}at least one uppercase character");
            ++type;
        }

        if (!passwordContainsLower && type < passwordCriteriaMet)
        {
            var typeDelimiter = type > 0 ? " and " : " ";
            sb.Append($"{typeDelimiter}at least one lowercase character");
            ++type;
        }

        if (!passwordContainsSpecialChar && type < passwordCriteriaMet)
        {
            var typeDelimiter = type > 0 ? " and " : " ";
            sb.Append($"{typeDelimiter}at least one special character: {new string(SpecialChars)}");
            ++type;
        }

        return (false, sb.ToString());
    }
}
