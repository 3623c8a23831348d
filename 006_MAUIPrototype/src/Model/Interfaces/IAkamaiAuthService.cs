using System;
using System.Threading.Tasks;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.Interfaces;

/// <summary>
/// Contract for sign-in against an identity service named for Akamai: login, migration of existing
/// accounts, token refresh and checks, password and verification emails, and sign-out.
/// RegisterNewLiteUserAsync takes no arguments, while the SetSignup members and their matching
/// properties hold the email, password, display name, birth date and zip code on the service. The
/// validator members each return an isValid flag with an error message.
/// </summary>
public interface IAkamaiAuthService
{
    Task<ApiResponse> ChangePasswordAsync(string newPassword);
    string CurrentMigrateUserEmail { get; }

    Task<bool> IsMigratedSecondChanceUser(string email);

    Task<LoginStatus> DoLoginAsync(string email, string password);

    Task<MigrateApiUserStatus> MigrateUserToAkamaiAsync(string newPassword);
    /// <summary>
    /// Returns the access token together with a refresh status, so callers check the status before
    /// trusting the token.
    /// </summary>
    Task<(string token, RefreshTokenStatus status)> RefreshAndGetAccessTokenAsync();
    Task<ApiResponse> ResendAkamaiRegisterVerificationEmailAsync();
    Task<ApiResponse> SendAkamaiForgotPasswordEmailAsync(string email);

    Task<ApiResponse> ResendAkamaiForgotPasswordEmailAsync();

    /// <summary>
    /// Returns a validity flag plus the provider for the given email.
    /// </summary>
    Task<(bool isValid, Provider provider)> DoesUserHaveADB2CAccountOnServerAsync(string currentEmail);

    Task SignOutAsync(bool onlyFlushPersonalData, bool updateDynamicContent);
    void MigrationCompleted();
    Task<ExistingUserModel> GetExistingUserInfoAsync(string email);
    Task SetSignupEmailPasswordAsync(string email, string password);
    /// <summary>
    /// Without a second argument, the migration type is MigrationType.None.
    /// </summary>
    void SetMigrationEmailAndType(string email, MigrationType migrationType = MigrationType.None);
    void SetSignupDisplayName(string name);
    (bool isValid, string errorMessage) IsDisplayNameValid(string name);
    Task<(string email, string password)> GetSignupEmailPasswordAsync();
    void FlushCurrentSignupUser();
    string SignupDisplayname { get; }
    DateTime SignupBirthDate { get; }
    void SetSignupBirthDate(DateTime birthDate);
    (bool isValid, string errorMessage) IsZipValid(string zip);
    void SetSignupZipcode(string zipcode);
    string SignupZipcode { get; }
    MigrationType CurrentMigrationType { get; }

    Task<RegisterStatus> RegisterNewLiteUserAsync();
    Task<bool> HaveAkamaiAccessTokenAsync();

    void OnboardingFinished();

    Task<RecheckEmailValidStatus> RecheckAkamaiRegistrationEmailValidatedAsync();
    /// <summary>
    /// Returns one of Ok, InProcess or NoToken.
    /// </summary>
    Task<AccessTokenStatus> IsAccessTokenValidAsync();
    Task<string> GetAccessTokenAsync();
    Task<bool> HaveAkamaiRefreshTokenAsync();
    Task<(string, string)> GetUserInProcessLoginInfoAsync();
    Task<RecheckEmailValidStatus> CheckEmailVerifyAsync(int code, string email);
    Task<ApiResponse> ResendVerificationEmailAsync();
    /// <summary>
    /// MigrateStatus below reads the value set here.
    /// </summary>
    void SetMigrateStatus(MigrateStatus migrateStatus);
    void FlushCurrentMigration();
    CreateUserInProcess CreateUserInProcess { get; }
    MigrateStatus MigrateStatus { get; }

    (bool isValid, string errorMessage) IsAddressCityValid(string city);
    (bool isValid, string errorMessage) IsAddressStreet1Valid(string street1);
    (bool isValid, string errorMessage) IsAddressStreet2Valid(string street2);
    (bool isValid, string errorMessage) IsFirstNameValid(string name);
    (bool isValid, string errorMessage) IsLastNameValid(string name);
    (bool isValid, string errorMessage) IsPhoneNumberValid(string phone);

    /// <summary>
    /// A property of type Task&lt;bool&gt;, so every read must be awaited.
    /// </summary>
    Task<bool> IsEmailVerified { get; }
    void FlushSettings();
    Task UpdateRetailersAndPhotoAsync();
}
