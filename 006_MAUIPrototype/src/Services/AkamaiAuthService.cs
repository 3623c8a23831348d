/*
 * Runs the account flows of the app against the backend: checks signup form fields, looks up what
 * kind of account an email has, and drives login, registration, migration, password emails, token
 * refresh and sign-out. Signup and migration progress lives in two helper data services that this
 * class creates and owns, and the HTTP calls go through the API and account services. A migration
 * needs a set order: SetMigrationEmailAndType, then CheckEmailVerifyAsync stores a temporary auth
 * code, then MigrateUserToAkamaiAsync spends it, then MigrationCompleted. Token refresh is guarded
 * by a lock and a flag so only one refresh runs at a time.
 */
namespace MAUIPrototype.Services;

using System.Net;
using System.Text.RegularExpressions;
using AirshipDotNet;
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;
using static MAUIPrototype.Model.Interfaces.IAkamaiAuthService;
using AkamaiUserExistsStatus = MAUIPrototype.Model.Interfaces.AkamaiUserExistsStatus;
using LegacyUserEnum = MAUIPrototype.Model.Interfaces.LegacyUserEnum;

/// <summary>
/// Handles authenticating an akamai user, managing current signin state and login/signup/migration process states.
///
/// The migration process is an existing akamai DB (Retailer 1.0) user who is trying to switch from the Retailer 1.0
/// mobile app to the Retailer 2.0 app and needs to migrate (or technically, migrate and login.)
///
/// The signup process is a new akamai DB user who is trying to sign up for their first time for a Retailer 2.0 account
/// and needs the account to be created (or technically, register and login.)
///
/// This service object serves as both the service object for the execution of these processes as well as the state
/// container for holding the current process state data.
/// </summary>
public class AkamaiAuthService : IAkamaiAuthService
{
    /// <summary>
    /// Relative endpoint paths handed to the API service. Some are posted with no auth and others
    /// with Akamai auth, depending on which API method uses them.
    /// </summary>
    private const string EmailAvailableUri = "api/v2/Account/EmailAvailable";
    private const string ChangePasswordUri = "api/v2/Account/ChangePassword";
    private const string SendVerificationEmailUri = "api/v2/Account/SendVerificationEmail";

    /// <summary>
    /// Used only to resend the migration verification email. The code check itself goes through the
    /// account service in CheckEmailVerifyAsync.
    /// </summary>
    private const string VerifyUserEmailUri = "api/v2/Account/UserMigrateEmailVerification";
    private const string ForgotPasswordSendEmailUri = "api/v2/Account/ForgotPasswordSendEmail";
    /// <summary>
    /// Queried by GetExistingUserInfoAsync with the email added as a URL-encoded query parameter.
    /// </summary>
    private const string LotteryUserTypesUri = "api/v2/account/usertypes";

    /// <summary>
    /// Both bounds are inclusive in IsDisplayNameValid, so names of 1 and of 12 characters pass and
    /// a 13-character name fails.
    /// </summary>
    private const int MinDisplayNameLen = 1; // chars
    private const int MaxDisplayNameLen = 12; // chars
    /// <summary>
    /// Shared by street 1, street 2 and city. Only lengths above 50 fail, so exactly 50 characters
    /// passes even though the message says "less than".
    /// </summary>
    private const int MaxAddressStreetAndCityLen = 50; // chars
    /// <summary>
    /// Length is checked before the character set, so an over-long name with bad characters reports
    /// the length error.
    /// </summary>
    private const int MaxFirstAndLastNameLen = 50; // chars
    /// <summary>
    /// An exact length, not a maximum: 9 or 11 characters both fail.
    /// </summary>
    private const int PhoneNumberLen = 10; // chars

    private const int NumberProgressSteps2ndChanceMigrate = 2;

    private readonly ILogger _logger;
    private readonly IApiService _apiService;
    private readonly IAkamaiTokenService _akamaiTokenService;
    private readonly IAccountService _accountService;
    private readonly IPersistenceService _persistenceService;

    /// <summary>
    /// Set by SendAkamaiForgotPasswordEmailAsync and read by ResendAkamaiForgotPasswordEmailAsync.
    /// A first send must happen before a resend has an address to post.
    /// </summary>
    private string? _mostRecentForgotPasswordEmail;

    /// <summary>
    /// Read and set only while _refreshLock is held, so only one caller at a time can claim the
    /// refresh.
    /// </summary>
    private bool _refreshInProcess;
    private readonly object _refreshLock = new();
    /// <summary>
    /// Filled lazily from Application.Current the first time SignOutAsync runs.
    /// </summary>
    private App _theApp;
    /// <summary>
    /// Both data services are created in the constructor with the same logger, persistence and
    /// token services. They hold the in-progress signup and migration state that this class reads
    /// and updates.
    /// </summary>
    private readonly SignupDataService _signupDataService;
    private readonly MigrateDataService _migrateDataService;

    private static string DisplayNameErrorText => $"Name must be between {MinDisplayNameLen} and {MaxDisplayNameLen} characters";

    /// <summary>
    /// Builds a new 1 January 1990 value on each read.
    /// </summary>
    public static DateTime DefaultBirthday => new DateTime(1990, 1, 1);

    public AkamaiAuthService(ILogger logger, IApiService apiService, IAkamaiTokenService akamaiTokenService,
        IAccountService accountService, IPersistenceService persistenceService)
    {
        _persistenceService = persistenceService;
        _logger = logger;
        _apiService = apiService;
        _accountService = accountService;
        _akamaiTokenService = akamaiTokenService;

        // Each instance owns its own pair of data services, so the state they hold belongs to this
        // service instance.
        _signupDataService = new SignupDataService(_logger, _persistenceService, _akamaiTokenService);
        _migrateDataService = new MigrateDataService(_logger, _persistenceService, _akamaiTokenService);
    }

    // inprocess registration user, waiting for email verification
    public CreateUserInProcess? CreateUserInProcess => _signupDataService.CreateUserInProcess;

    public MigrateStatus MigrateStatus => _migrateDataService.MigrateStatus;

    /// <summary>
    /// Each read starts a new call to the token service rather than returning a cached result.
    /// </summary>
    public Task<bool> IsEmailVerified => _akamaiTokenService.IsEmailVerifiedAsync();

    public async Task<ApiResponse> ResendVerificationEmailAsync()
    {
        // Both the email and the ADB2C flag come from the migration state, so the migration email
        // must already be recorded.
        var request = new EmailVerificationRequest { Email = _migrateDataService.MigrateUserEmail, IsAdb2cUser = _migrateDataService.CurrentMigrateUserIsAdB2C };

        return await _apiService.PostPartialUrlNoAuthAsync(VerifyUserEmailUri, JsonConvert.SerializeObject(request));
    }

    public async Task<ApiResponse> ResendAkamaiRegisterVerificationEmailAsync()
    {
        // Needs an Akamai-authorized session, and the address comes from the account service's
        // current user rather than from the signup state.
        return await _apiService.PostUriWithAkamaiAuthAsync(SendVerificationEmailUri,
            JsonConvert.SerializeObject(new RequestHeader { Email = _accountService.UserEmail }));
    }

    public async Task<ApiResponse> SendAkamaiForgotPasswordEmailAsync(string email)
    {
        _mostRecentForgotPasswordEmail = email; // have to record this to do a resend of forgot password

        return await _apiService.PostPartialUrlNoAuthAsync(ForgotPasswordSendEmailUri, JsonConvert.SerializeObject(new RequestHeader { Email = email }));
    }

    public async Task<ApiResponse> ResendAkamaiForgotPasswordEmailAsync()
    {
        return await _apiService.PostPartialUrlNoAuthAsync(ForgotPasswordSendEmailUri, JsonConvert.SerializeObject(new RequestHeader { Email = _mostRecentForgotPasswordEmail }));
    }

    /// <summary>
    /// Every validator returns (valid, message). On success the message is an empty string, and the
    /// first failed rule supplies the message.
    /// </summary>
    public (bool, string) IsZipValid(string zip)
    {
        if (zip.IsEmpty())
        {
            return (false, "Zip code is required.");
        }

        if (!UserModel.IsValidZipcode(zip))
        {
            return (false, "Please enter a valid US zip code");
        }

        return (true, string.Empty);
    }

    public void SetMigrateStatus(MigrateStatus migrateStatus) => _migrateDataService.SetMigrateStatus(migrateStatus);

    /// <summary>
    /// The pattern allows ASCII letters, digits, space and the punctuation . , ! ? ' : / - # &amp;.
    /// The * quantifier means an empty string matches. For example, "O'Neil-Smith #2" passes, while
    /// "Café" fails on the accented letter.
    /// </summary>
    private bool InputHasValidCharacters(string input)
    {
        // This regex previously excluded the "#" and "&" characters, but the display name requirements 
        // have been updated to allow these characters. However, additional characters are not allowed.
        Regex regexStd = new Regex(@"^[\.a-zA-Z0-9,!?':\/\ \-#\&]*$");
        if (!regexStd.IsMatch(input))
        {
            return false;
        }

        return true;
    }

    public (bool, string) IsFirstNameValid(string name)
    {
        if (name.IsNotEmpty())
        {
            if (name.Length > MaxFirstAndLastNameLen)
            {
                return (false, $"First name must be less than {MaxFirstAndLastNameLen} characters");
            }

            if (!InputHasValidCharacters(name))
            {
                return (false, $"First name contains invalid characters");
            }

            return (true, string.Empty);
        }

        return (false, "First name is required");
    }

    public (bool, string) IsLastNameValid(string name)
    {
        if (name.IsNotEmpty())
        {
            if (name.Length > MaxFirstAndLastNameLen)
            {
                return (false, $"Last name must be less than {MaxFirstAndLastNameLen} characters");
            }

            if (!InputHasValidCharacters(name))
            {
                return (false, $"Last name contains invalid characters");
            }

            return (true, string.Empty);
        }

        return (false, "Last name is required");
    }

    public (bool, string) IsPhoneNumberValid(string phone)
    {
        if (phone.IsNotEmpty())
        {
            // The length test comes first: "555-123-45" is 10 characters long, so it passes that
            // test but then fails the numeric parse.
            if (phone.Length != PhoneNumberLen)
            {
                return (false, $"Phone number must be {PhoneNumberLen} digits");
            }

            if (!long.TryParse(phone, out var _))
            {
                return (false, $"Phone number must only contain numbers");
            }

            return (true, string.Empty);
        }

        return (false, "Phone number is required");
    }

    public (bool, string) IsAddressStreet1Valid(string street1)
    {
        if (street1.IsNotEmpty())
        {
            if (street1.Length > MaxAddressStreetAndCityLen)
            {
                return (false, $"Street address must be less than {MaxAddressStreetAndCityLen} characters");
            }

            if (!InputHasValidCharacters(street1))
            {
                return (false, "Street address contains invalid characters");
            }

            return (true, string.Empty);
        }

        return (false, "Street address is required");
    }

    public (bool, string) IsAddressCityValid(string city)
    {
        if (city.IsNotEmpty())
        {
            if (city.Length > MaxAddressStreetAndCityLen)
            {
                return (false, $"City name must be less than {MaxAddressStreetAndCityLen} characters");
            }

            if (!InputHasValidCharacters(city))
            {
                return (false, "City name contains invalid characters");
            }

            return (true, string.Empty);
        }

        return (false, "City name is required");
    }

    /// <summary>
    /// Unlike the other address fields, an empty second street line is valid, and only non-empty
    /// input gets the length and character checks.
    /// </summary>
    public (bool, string) IsAddressStreet2Valid(string street2)
    {
        if (street2.IsNotEmpty())
        {
            if (street2.Length > MaxAddressStreetAndCityLen)
            {
                return (false, $"Street address2 must be less than {MaxAddressStreetAndCityLen} characters");
            }

            if (!InputHasValidCharacters(street2))
            {
                return (false, "Street address2 contains invalid characters");
            }

            return (true, String.Empty);
        }

        return (true, string.Empty); // street 2 not required
    }

    /// <summary>
    /// A display name is checked only for length. The character-set rule used by the name and
    /// address fields does not apply here.
    /// </summary>
    public (bool, string) IsDisplayNameValid(string name)
    {
        if (name.IsNotEmpty())
        {
            if (((name.Length <= MaxDisplayNameLen) && (name.Length >= MinDisplayNameLen)))
            {
                return (true, string.Empty);
            }

            return (false, DisplayNameErrorText);
        }

        return (false, "Display name is required");
    }

    // migrate with the new password, because huge amt of code already enforces new passwords
    public async Task<MigrateApiUserStatus> MigrateUserToAkamaiAsync(string newPassword)
    {
        // An empty password returns before any stored code or network is touched.
        if (newPassword.IsEmpty())
        {
            return MigrateApiUserStatus.InvalidPassword;
        }

        // The code is the temporary auth code stored by CheckEmailVerifyAsync. If that step did
        // not succeed, the code is empty and the result is InvalidAuthCode.
        var code = await _migrateDataService.GetMigrationAccessCodeAsync();
        if (code.IsEmpty())
        {
            return MigrateApiUserStatus.InvalidAuthCode;
        }

        var response = await _accountService.MigrateUserAsync(_migrateDataService.MigrateUserEmail, newPassword, code);

        if (response.Succeeded)
        {
            _logger.LogInfo("Migration ok");
            // After the code is removed, a second migration attempt returns InvalidAuthCode until
            // the email is verified again.
            _migrateDataService.RemoveMigrationAccessCode();

            return MigrateApiUserStatus.OK;
        }

        // HTTP 409 means the account already exists. Any other failure becomes NetworkFailure when
        // the API service flags a connectivity failure, and UnknownError otherwise.
        if (response.StatusCode == HttpStatusCode.Conflict)
        {
            _logger.LogError($"Migration failed: {response.StatusCode}");

            return MigrateApiUserStatus.UserAlreadyExists;
        }

        _logger.LogError($"Migration failed: {response.StatusCode}");

        return response.FailedOnConnectivity ? MigrateApiUserStatus.NetworkFailure : MigrateApiUserStatus.UnknownError;
    }

    public async Task<bool> IsMigratedSecondChanceUser(string email)
    {
        // True only when the lookup reports second-chance migrated and does not report a lottery
        // DB account.
        var userInfo = await GetExistingUserInfoAsync(email);

        return (userInfo.AkamaiStatus.HasFlag(AkamaiUserExistsStatus.IsSecondChanceMigrated) && !userInfo.AkamaiStatus.HasFlag(AkamaiUserExistsStatus.HasLotteryDB));
    }

    /// <summary>
    /// Starts from UserNotExists when the email is available, or UserExists otherwise, then ORs in
    /// one flag per true field. For example, EmailAvailable=false, LotteryDb=true,
    /// SecondChance=true gives UserExists | HasLotteryDB | HasSecondChance.
    /// </summary>
    private static AkamaiUserExistsStatus MapAccountTypeResponseToAkamaiStatus(MyLotteryAccountTypeResponse accountTypeResponse)
    {
        AkamaiUserExistsStatus status = (accountTypeResponse.EmailAvailable) ? AkamaiUserExistsStatus.UserNotExists : AkamaiUserExistsStatus.UserExists;

        if (accountTypeResponse.LotteryDb)
        {
            status |= AkamaiUserExistsStatus.HasLotteryDB;
        }

        if (accountTypeResponse.SecondChance)
        {
            status |= AkamaiUserExistsStatus.HasSecondChance;
        }

        if (accountTypeResponse.Scoreboard)
        {
            status |= AkamaiUserExistsStatus.HasScoreboard;
        }

        if (accountTypeResponse.SecondChanceMigrated)
        {
            status |= AkamaiUserExistsStatus.IsSecondChanceMigrated;
        }

        return status;
    }

    public async Task<ExistingUserModel> GetExistingUserInfoAsync(string email)
    {
        // This default is what callers get for an empty email or a body that yields null. On
        // success only AkamaiStatus and IsAdb2cMigrated are overwritten, so LegacyUser stays
        // NotFound and Provider stays Unknown.
        ExistingUserModel existingUser = new ExistingUserModel
        {
            AkamaiStatus = AkamaiUserExistsStatus.UserNotExists,
            LegacyUser = LegacyUserEnum.NotFound,
            Provider = Provider.Unknown
        };

        if (email.IsEmpty())
        {
            return existingUser;
        }

        string uri = $"{LotteryUserTypesUri}?email={WebUtility.UrlEncode(email)}";

        var response = await _apiService.GetPartialUriNoAuthAsync(uri);
        if (response.Succeeded)
        {
            // A null result keeps the default model, so the email is reported as not existing.
            var accountTypeResponse = JsonHelpers.SafeDeserializeDefaultReturn<MyLotteryAccountTypeResponse>(response.Data, _logger);
            if (accountTypeResponse == null)
            {
                return existingUser;
            }

            existingUser.AkamaiStatus = MapAccountTypeResponseToAkamaiStatus(accountTypeResponse);
            existingUser.IsAdb2cMigrated = accountTypeResponse.NeedToAdb2cMigrate;
        }
        else
        {
            // Both kinds of failure set LegacyUser to Error. Only the AkamaiStatus value tells a
            // network error apart from any other error.
            if (response.FailedOnConnectivity)
            {
                _logger.LogError($"Check email network failed: {response.StatusCode}");

                existingUser.AkamaiStatus = AkamaiUserExistsStatus.NetworkError;
                existingUser.LegacyUser = LegacyUserEnum.Error;
            }
            else
            {
                _logger.LogError($"Check email failed: {response.StatusCode}");
                existingUser.AkamaiStatus = AkamaiUserExistsStatus.UnknownError;
                existingUser.LegacyUser = LegacyUserEnum.Error;
            }
        }

        return existingUser;
    }

    private static bool IsProviderGoogle(string provider) => provider.EqualsIgnoreCase("google");

    private static bool IsProviderFacebook(string provider) => provider.EqualsIgnoreCase("facebook");

    public async Task<(string?, string?)> GetUserInProcessLoginInfoAsync()
    {
        // Gives the in-progress signup email together with the temporary password from the token
        // service, or (null, null) when no signup is in progress.
        if (_signupDataService.CreateUserInProcess != null)
        {
            return (_signupDataService.CreateUserInProcess.Email, await _akamaiTokenService.GetTempPasswordAsync());
        }

        return (null, null);
    }

    public async Task<RegisterStatus> RegisterNewLiteUserAsync()
    {
        CreateUserInProcess? createUserInProc = _signupDataService.CreateUserInProcess;

        // Registration needs an in-progress signup, and with none it returns GenericError without
        // calling the server.
        if (createUserInProc == null)
        {
            _logger.LogError("Register user with null param");
            return RegisterStatus.GenericError;
        }

        // The in-progress birthdate must be set before this point, because reading Value on a null
        // DateTime? throws InvalidOperationException.
        RegisterNewUserRequest request = new RegisterNewUserRequest
        {
            Email = createUserInProc.Email,
            Name = createUserInProc.DisplayName,
            NewPassword = (await _akamaiTokenService.GetTempPasswordAsync())!,
            Zipcode = createUserInProc.Zipcode,
            Birthdate = createUserInProc.Birthdate!.Value,
            EmailOptIn = createUserInProc.EmailOptIn,
            ApplicationType = ApplicationType.Mobile
        };

        var response = await _accountService.RegisterNewLiteUserAsync(request);

        if (response.Succeeded)
        {
            _logger.LogInfo("Register ok");
            // Flushing the signup state means CreateUserInProcess is now null, so a repeated call
            // returns GenericError.
            _signupDataService.FlushCurrentSignupUser();
            _migrateDataService.RemoveMigrationAccessCode(); // the signup code may have gotten left in here

            // Success is downgraded to EmailNotVerified while the stored token says the
            // email is unverified.
            return !await _akamaiTokenService.IsEmailVerifiedAsync() ? RegisterStatus.EmailNotVerified : RegisterStatus.OK;
        }

        _logger.LogError($"register failed: {response.StatusCode}");

        // HTTP 409 is reported as an already-registered email, and every other failure as
        // GenericError.
        return response.StatusCode == HttpStatusCode.Conflict ? RegisterStatus.EmailAlreadyExists : RegisterStatus.GenericError;
    }

    public async Task<LoginStatus> DoLoginAsync(string email, string password)
    {
        // The empty checks return before any network call, so blank input never reaches the
        // server.
        if (email.IsEmpty())
        {
            return LoginStatus.UnknownEmail;
        }

        if (password.IsEmpty())
        {
            return LoginStatus.InvalidPassword;
        }

        var response = await _accountService.LoginUserAsync(email, password);

        if (response.Succeeded)
        {
            _logger.LogInfo("Login ok");
            // A login with the right credentials still returns EmailNotVerified until the
            // email is verified.
            return await _akamaiTokenService.IsEmailVerifiedAsync() ? LoginStatus.OK : LoginStatus.EmailNotVerified;
        }

        _logger.LogError($"Login failed: {response.StatusCode}");
        // 404 maps to UnknownEmail and 400 to InvalidPassword. Everything else, network failures
        // included, maps to FatalFailure.
        return response.StatusCode == HttpStatusCode.NotFound ? LoginStatus.UnknownEmail :
            (response.StatusCode == HttpStatusCode.BadRequest ? LoginStatus.InvalidPassword : LoginStatus.FatalFailure);
    }

    public async Task<string?> GetAccessTokenAsync()
    {
        return await _akamaiTokenService.GetAccessTokenAsync();
    }

/// <summary>
/// Handles calling refresh on the current refresh token, notifying other callers that a refresh is already in process if that is the case,
/// handling failure modes of this process. If success, return the new access token.
/// </summary>
/// <returns>The status of the refresh process and the new token if success</returns>
    public async Task<(string?, RefreshTokenStatus)> RefreshAndGetAccessTokenAsync()
    {
        // The decision is made inside the lock, but the await happens after the lock is released,
        // because C# does not allow await inside a lock statement.
        bool exitRefresh = false;

        lock (_refreshLock)
        {
            if (_refreshInProcess)
            {
                _logger.LogInfo("Refresh already in process");

                exitRefresh = true;
            }
            else
            {
                _refreshInProcess = true;
            }
        }

        if (exitRefresh)
        {
            // A caller that loses the race gets a null token right away and does not wait for the
            // running refresh, so it has to try again later.
            return (null, RefreshTokenStatus.RefreshInProcess);
        }

        var retVal = await InternalRefreshTokenAsync();

        // Clearing the flag after the refresh completes lets the next caller start a new refresh.
        _refreshInProcess = false;

        return retVal;
    }

    private async Task<(string?, RefreshTokenStatus)> InternalRefreshTokenAsync()
    {
        var existingToken = await _akamaiTokenService.GetAccessTokenAsync(); // Possibility - app comes out of suspend, tries to log back in with an *expired* refresh token, its expired but there are 2 conditions!

        // the function calling refresh is assuming that an expired token means 401... but in this case the refresh status is OK but theres actually a problem.. the token may still be expired...
        if (!string.IsNullOrWhiteSpace(existingToken))
        {
            return (existingToken, RefreshTokenStatus.OK);
        }

        // The refresh token is read only when no access token is stored.
        var refreshToken = await _akamaiTokenService.GetRefreshTokenAsync();
        if (string.IsNullOrEmpty(refreshToken))
        {
            _logger.LogInfo("No refresh token");

            return (null, RefreshTokenStatus.NoRefreshTokenFound);
        }

        _logger.LogInfo("Refresh: Getting new access token");

        var response = await _accountService.RefreshTokenAsync(refreshToken);
        if (response.Succeeded)
        {
            _logger.LogInfo("Refresh token ok");
            // The new access token is read back from the token service, not taken from the refresh
            // response.
            return (await _akamaiTokenService.GetAccessTokenAsync(), RefreshTokenStatus.OK);
        }

        // A connectivity failure is kept apart from other errors so callers can treat it as
        // temporary.
        if (response.FailedOnConnectivity)
        {
            _logger.LogError("Refresh failed no network");

            return (null, RefreshTokenStatus.NetworkFailure);
        }

        _logger.LogError($"Refresh failed: {response.StatusCode}");

        return (null, RefreshTokenStatus.UnknownError);
    }

    /// <summary>
    /// This is a stomping method, it flushes everything about this in progress user activity. 
    /// </summary>
    public void FlushSettings()
    {
        _logger.LogInfo("Flushing saved migration info");

        _migrateDataService.FlushAllSettings();
    }

    public async Task SignOutAsync(bool onlyFlushPersonalData, bool updateDynamicContent)
    {
        // Only set when empty, so later sign-outs reuse the first App instance.
        _theApp ??= Application.Current as App;

        EventTracker.SendScreenAppearingEvent("SignOut");

        var channel = Airship.Channel;
        // Removes the "logged_in" tag from the Airship push channel, so the device no longer
        // carries the signed-in tag.
        channel.EditTags().RemoveTag("logged_in").Apply();

        // Tokens and account data are always cleared. The flag decides only whether persistence
        // drops just personal files and properties, or all persistent data.
        _akamaiTokenService.FlushAllSettings();
        _accountService.FlushData();
        if (onlyFlushPersonalData)
        {
            _persistenceService.FlushPersonalFiles();
            _persistenceService.FlushAllProperties();
        }
        else
        {
            _persistenceService.FlushAllPersistentData();
        }

        // Resolved from the service locator at call time, and its in-memory cache is cleared only
        // when the service is registered.
        var ticketScanService = ServiceHelper.GetService<ITicketScanService>();

        if (ticketScanService is not null)
        {
            await ticketScanService.FlushInMemoryCacheAsync();
        }

        // When asked, content metadata is refreshed from the server for the now-anonymous user.
        if (updateDynamicContent)
        {
            _theApp.DynamicContentService.UpdateContentMetadataFromServer(true);      //update app for anonymous user
        }
    }

    public async Task<ApiResponse> ChangePasswordAsync(string? newPassword)
    {
        // Needs an authorized session and takes the email from the account service's current user.
        // A null password is serialized as given.
        return await _apiService.PostUriWithAkamaiAuthAsync(ChangePasswordUri,
            JsonConvert.SerializeObject(new ChangePasswordRequest
            {
                NewPassword = newPassword,
                Email = _accountService.UserEmail
            }));
    }

    public async Task<(bool, Provider)> DoesUserHaveADB2CAccountOnServerAsync(string currentEmail)
    {
        // The lookup result is written into the migration state before the return value is chosen.
        // Because GetExistingUserInfoAsync leaves Provider as Unknown, the true branch returns
        // Provider.Unknown, and otherwise the result is (false, Provider.OSL).
        var existingUser = await GetExistingUserInfoAsync(currentEmail);

        _migrateDataService.UpdateMigrateDataForProvider(existingUser.Provider, existingUser.LegacyUser, currentEmail);

        return (existingUser.IsAdb2cMigrated) ? (true, existingUser.Provider) : (false, Provider.OSL);
    }

    public async Task<bool> HaveAkamaiAccessTokenAsync()
    {
        // Only null counts as missing here, whereas IsAccessTokenValidAsync also treats an empty
        // string as no token.
        return (await _akamaiTokenService.GetAccessTokenAsync() != null);
    }

    public async Task<bool> HaveAkamaiRefreshTokenAsync()
    {
        return (await _akamaiTokenService.GetRefreshTokenAsync() != null);
    }

    /// <summary>
    /// Finishes a migration: an ADB2C user finishes onboarding, any other user moves on to setting
    /// the display name, prefilled with the current user's first name.
    /// </summary>
    public void MigrationCompleted()
    {
        if (_migrateDataService.CurrentMigrateUserIsAdB2C)
        {
            OnboardingFinished();
        }
        else
        {
            _migrateDataService.SetMigrateStatus(MigrateStatus.Migrated_DisplayName);
            _signupDataService.SetSignupDisplayNameAsync(_accountService.CurrentUserModel.DisplayFirstName);
        }
    }

    public void OnboardingFinished()
    {
        // Clears the same migration state as FlushSettings and FlushCurrentMigration, with a
        // different log line.
        _logger.LogInfo("Onboarding finish...");

        _migrateDataService.FlushAllSettings();
    }

    public async Task UpdateRetailersAndPhotoAsync()
    {
        await _accountService.GetProfilePhotoFromServerAsync();
    }

    public async Task<RecheckEmailValidStatus> CheckEmailVerifyAsync(int code, string email)
    {
        // Success needs both a successful HTTP response and a Response value of 0. Only then is
        // the temporary auth code stored for MigrateUserToAkamaiAsync.
        var (codeResponse, response) = await _accountService.PostUserVerifiedEmailAsync(code, email);

        if (response.Succeeded && codeResponse.Response == 0) // MigrationStatus success
        {
            await _migrateDataService.SetMigrationAccessCodeAsync(codeResponse.TempAuthCode);

            return RecheckEmailValidStatus.EmailVerified;
        }

        // Any other outcome removes a previously stored code, so a later migration attempt returns
        // InvalidAuthCode.
        _migrateDataService.RemoveMigrationAccessCode();

        // After a successful call with a non-zero Response, the result is EmailNotVerified. A
        // failed call becomes NetworkFailure on connectivity, TooManyRequests on HTTP 429, and
        // UnknownError otherwise.
        return response.Succeeded ? (codeResponse.Response == 0) ? RecheckEmailValidStatus.EmailVerified : RecheckEmailValidStatus.EmailNotVerified :
            response.FailedOnConnectivity ? RecheckEmailValidStatus.NetworkFailure : response.StatusCode == HttpStatusCode.TooManyRequests ? RecheckEmailValidStatus.TooManyRequests : RecheckEmailValidStatus.UnknownError;
    }

    public async Task<RecheckEmailValidStatus> RecheckAkamaiRegistrationEmailValidatedAsync()
    {
        // Reads the profile from the server and uses its EmailVerified field, rather than the
        // stored token, to decide the result.
        var (user, response) = await _accountService.GetUserProfileFromServerAsync(false);

        // An auth failure or an expired token maps to AuthError, which tells the caller
        // to sign in again rather than re-enter a code.
        return response.Succeeded ? user.EmailVerified ? RecheckEmailValidStatus.EmailVerified : RecheckEmailValidStatus.EmailNotVerified :
            response.FailedOnAuth || response.FailedOnExpiredToken ? RecheckEmailValidStatus.AuthError :
            response.FailedOnConnectivity ? RecheckEmailValidStatus.NetworkFailure : RecheckEmailValidStatus.UnknownError;
    }

    public void SetMigrationEmailAndType(string email, MigrationType migrationType)
    {
        // Both values must be set before the migration steps, which read them back from the
        // migration state.
        _migrateDataService.SetMigrateUserEmail(email);

        _migrateDataService.SetMigrateType(migrationType);
    }

    /// <summary>
    /// These members pass straight through to the signup data service, which holds the values
    /// between the signup screens.
    /// </summary>
    public async Task SetSignupEmailPasswordAsync(string email, string password) => await _signupDataService.SetSignupEmailPasswordAsync(email, password);

    public void SetSignupDisplayName(string name) => _signupDataService.SetSignupDisplayNameAsync(name);

    public async Task<(string,string)> GetSignupEmailPasswordAsync() => await _signupDataService.GetSignupEmailPasswordAsync();

    public void FlushCurrentSignupUser() => _signupDataService.FlushCurrentSignupUser();

    public string SignupDisplayname => _signupDataService.SignupDisplayname;

    public DateTime SignupBirthDate
    {
        get => _signupDataService.SignupBirthDate;
    }
    public void SetSignupBirthDate(DateTime birthDate) => _signupDataService.SetSignupBirthDate(birthDate);

    public void SetSignupZipcode(string zipcode) => _signupDataService.SetSignupZipcode(zipcode);

    public string SignupZipcode => _signupDataService.SignupZipcode;

    /// <summary>
    /// Read from the migration state set by SetMigrationEmailAndType.
    /// </summary>
    public MigrationType CurrentMigrationType => _migrateDataService.MigrationType;

    public string CurrentMigrateUserEmail => _migrateDataService.MigrateUserEmail;

    public void FlushCurrentMigration() => _migrateDataService.FlushAllSettings();

    public async Task<AccessTokenStatus> IsAccessTokenValidAsync()
    {
        string? accessToken = await GetAccessTokenAsync();
        // A stored, non-empty token is reported as Ok without checking whether it has expired.
        if (accessToken.IsEmpty())
        {
            // A refresh is attempted only when no access token is stored. A refresh already
            // running elsewhere maps to InProcess, not Ok, so the caller does not
            // treat the token as present yet.
            var (_, refreshTokenStatus) = await RefreshAndGetAccessTokenAsync();
            switch (refreshTokenStatus)
            {
                case RefreshTokenStatus.RefreshInProcess:
                    return AccessTokenStatus.InProcess;
                case RefreshTokenStatus.OK:
                    return AccessTokenStatus.Ok;
                default:
                    // NoRefreshTokenFound, NetworkFailure and UnknownError all end up as NoToken
                    // here.
                    return AccessTokenStatus.NoToken;
            }
        }

        return AccessTokenStatus.Ok;
    }
}
