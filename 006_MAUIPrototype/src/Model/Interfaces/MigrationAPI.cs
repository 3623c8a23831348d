/*
 * Enums for login, registration, migration, token refresh, email recheck, sign-in provider, legacy
 * user lookup and scanned ticket results. Every member has an implicit value counted from zero.
 * Reordering members therefore changes the number of any value stored or sent as an integer.
 */
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.Interfaces
{
    public enum MigrateStatus
    {
        Uninit,
        ShowEmailVerify,
        VerifyEmailCodeRequested,
        AppCodeVerified_ShowNewPassword,
        Migrated_DisplayName
    }

    public enum LoginStatus
    {
        /// <summary>
        /// OK is zero, the default value, so an unset LoginStatus reads as OK.
        /// </summary>
        OK,
        UnknownEmail,
        InvalidPassword,
        NetworkFailure,
        EmailNotVerified,
        FatalFailure
    }

    public enum RegisterStatus
    {
        OK,
        EmailAlreadyExists,
        InvalidPassword,
        NetworkFailure,
        GenericError,
        EmailNotVerified
    }

    public enum MigrateApiUserStatus
    {
        OK,
        InvalidPassword,
        NetworkFailure,
        UnknownError,
        UserAlreadyExists,
        InvalidAuthCode,
    }

    public enum RefreshTokenStatus
    {
        OK,
        NetworkFailure,
        /// <summary>
        /// RefreshInProcess is its own value, so callers can tell a refresh already underway apart
        /// from a failure.
        /// </summary>
        RefreshInProcess,
        NoRefreshTokenFound,
        UnknownError
    }

    public enum RecheckEmailValidStatus
    {

        EmailVerified,
        EmailNotVerified,
        NetworkFailure,
        AuthError,
        TooManyRequests,
        UnknownError
    }

    public enum MigrationType
    {
        None,
        Scoreboard,
        SecondChance,
        Adb2c
    }

    public enum Provider
    {
        Unknown,
        OSL,
        Google,
        Facebook
    }

    /// <summary>
    /// Member order differs from Provider, so casting between the two gives wrong results; for
    /// example, Google (2) would become FoundFacebookSocial.
    /// </summary>
    public enum LegacyUserEnum
    {
        FoundEmail,
        FoundGoogleSocial,
        FoundFacebookSocial,
        NotFound,
        Error,
        FoundLegacySocial
    }

    public enum ScannedTicketResultType
    {
        Loser,
        Winner,
        BigWinner,
        Informational
    }
}
