/*
 * Keeps the signed-in user's account as JSON in persisted properties and copies a few fields
 * (name, email, logging id) into memory. Login, registration, token refresh, migration, terms and
 * profile updates all call the account API and pass the reply to ProcessUserResponseAsync. On
 * success that method updates the token service, refreshes the in-memory fields and overwrites the
 * stored user. CurrentUserModel and the registration-state flags deserialize storage on every
 * read, so they reflect the last save rather than a cached object. Init loads the in-memory fields
 * at startup and FlushData clears them. The profile photo lives in a local file that is written
 * after an upload or a download.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Enums;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Helpers;
using System.Collections.Generic;
using MAUIPrototype.Extensions;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace MAUIPrototype.Services
{
    /// <summary>
    /// Most public calls finish in ProcessUserResponseAsync or SaveAccountSettingsAsync, and these
    /// are the only places that write the stored user JSON.
    /// </summary>
    public class AccountService : IAccountService
    {
        // We are supposed to change this every time there is an update for the settings or mass update
        private const string AccountSettingsPersistKey = "ORL_PersistAccountSettings_3";
        /// <summary>
        /// Relative endpoint paths handed to the API service; unlike the three readonly fields
        /// further down, these carry no ApiService.ApplicationTypeParam suffix.
        /// </summary>
        private const string LoginUri = "api/v2/Account/Login";
        private const string RegisterUri = "api/v2/Account/Register";
        private const string LiteUserApiEndpoint = "api/v2/Account/LiteUser";
        private const string FullUserApiEndPoint = "api/v2/Account/FullUser";
        private const string TermsApiEndPoint = "api/v2/Account/AcceptTerms";
        private const string MigrateUserUri = "api/v2/Account/MigrateUser";
        private const string RefreshTokenUri = "api/v2/Account/RefreshToken";
        private const string VerifyEmailCodeApiEndpoint = "api/v2/Account/VerifyEmailCode";
        private const string ProfilePhotoApi = "api/v2/Account/ProfilePhoto";

        /// <summary>
        /// Public static and mutable; FullProfilePhotoFileName resolves it through the persistence
        /// service on each use.
        /// </summary>
        public static string ProfilePhotoFileName = "OSL_ProfilePhoto.jpg";

        readonly ILogger _logger;
        readonly IPersistenceService _persistenceService;
        readonly IAkamaiTokenService _akamaiTokenService;
        readonly IApiService _apiService;

        // get this when the app starts. This reads what's in storage.
        public UserModel CurrentUserModel
        {
            // Each get deserializes the persisted JSON anew and returns a separate object, so
            // edits to it are lost unless they are passed to SaveAccountSettingsAsync or to an
            // update call; Init checks the result for null before use.
            get => JsonHelpers.SafeDeserialize<UserModel>(_persistenceService.ReadFromProperties(AccountSettingsPersistKey), _logger);
        }

        public bool AlreadySignedUpForEmail => CurrentUserModel.EmailOptIn;

        /// <summary>
        /// Set by Init only when the stored account id is not Guid.Empty, and set unconditionally
        /// after every successful user response.
        /// </summary>
        public string AccountIdForLogging
        {
            get;
            private set;
        }

        public string UserName
        {
            get;
            private set;
        }

        public string UserEmail
        {
            get;
            private set;
        }

        /// <summary>
        /// These three append ApiService.ApplicationTypeParam to the path, unlike the constants
        /// above.
        /// </summary>
        private readonly string GetKycDocumentStatusApi = $"api/v2/Account/KYC/Documents{ApiService.ApplicationTypeParam}";
        private readonly string KYCVerifyApi = $"api/v2/Account/KYC/Verify{ApiService.ApplicationTypeParam}";
        private readonly string GetAccountApiEndpoint = $"api/v2/Account{ApiService.ApplicationTypeParam}";

        /// <summary>
        /// UpdateUserProfileAsync writes DefaultZipCode into a user with an empty zip code;
        /// GetProfilePhoto returns DefaultProfilePic when no local photo file exists.
        /// </summary>
        public static readonly string DefaultZipCode = "00000";
        public static readonly string DefaultProfilePic = "profile_pic_empty.jpg";

        public AccountService(ILogger logger, IPersistenceService persistenceService, IAkamaiTokenService akamaiTokenService, IApiService apiService)
        {
            _logger = logger;
            _apiService = apiService;
            _akamaiTokenService = akamaiTokenService;
            _persistenceService = persistenceService;
        }

        /// <summary>
        /// Copies name, email and account id from storage into memory; when nothing is stored, the
        /// properties keep their earlier values, which are null on a new instance.
        /// </summary>
        public void Init()
        {
            var user = CurrentUserModel;
            if (user != null)
            {
                if (user.AkamaiAccountId != Guid.Empty)
                {
                    AccountIdForLogging = user.AkamaiAccountId.ToString();
                }
                UserName = user.DisplayFirstName;
                UserEmail = user.Email;
            }
        }

        /// <summary>
        /// Clears only the in-memory copies; the persisted user JSON and the photo file stay, so
        /// CurrentUserModel still returns the stored user afterwards.
        /// </summary>
        public void FlushData()
        {
            // This should go when a user logs out.
            UserName = string.Empty;
            UserEmail = string.Empty;
            AccountIdForLogging = string.Empty;
        }

        private string FullProfilePhotoFileName => _persistenceService.GetFullPathForFile(ProfilePhotoFileName);

        /// <summary>
        /// Set to true after either an upload or a download writes the photo file; nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool ProfilePhotoChanged { get; private set; }

        public bool HasProfilePhoto
        {
            get
            {
                return _persistenceService.DoesFileExist(FullProfilePhotoFileName);
            }
        }
        
        /// <summary>
        /// Returns either a full local file path or the bare default image name, so callers must
        /// handle both forms.
        /// </summary>
        public string GetProfilePhoto()
        {
            return HasProfilePhoto ? FullProfilePhotoFileName : DefaultProfilePic;
        }

        /// <summary>
        /// Reads the whole stream into bytes and sends them as base64 JSON; the local file is
        /// written only after the server reports success, so a failed upload leaves the old photo
        /// in place.
        /// </summary>
        public async Task<ApiResponse> SetProfilePhotoAsync(Stream photoStream)
        {
            ImageRequest req = new ImageRequest
            {
                ImageData = Convert.ToBase64String(await StreamHelper.StreamToBytesAsync(photoStream)),
                ApplicationType = ApplicationType.Mobile
            };

            var response = await _apiService.PostUriWithAkamaiAuthAsync(ProfilePhotoApi, JsonConvert.SerializeObject(req));

            if (response.Succeeded)
            {
                await _persistenceService.WriteBinaryStreamToFileAsync(FullProfilePhotoFileName, photoStream);
                ProfilePhotoChanged = true;
            }

            return response;
        }

        /// <summary>
        /// Downloads the photo as base64 and overwrites the local file. A failed request or an
        /// unparseable body changes nothing. Bad base64 is logged as a FormatException and the
        /// existing file is kept.
        /// </summary>
        public async Task GetProfilePhotoFromServerAsync()
        {
            // slightly not the best place for this... called when log in. but better than in the login page
            var response = await _apiService.GetPartialUriWithAkamaiAuthAsync(ProfilePhotoApi, false);
            if (response.Succeeded)
            {
                try
                {
                    var profilePhotoResponse = JsonHelpers.SafeDeserializeDefaultReturn<ProfilePhotoResponse>(response.Data, _logger);
                    if (profilePhotoResponse != null)
                    {
                        // save to file. will replace old one
                        var convertBytes = Convert.FromBase64String(profilePhotoResponse.Image);
                        await _persistenceService.WriteByteArrayToFileAsync(FullProfilePhotoFileName, convertBytes);

                        ProfilePhotoChanged = true;
                    }
                }
                catch (FormatException e)
                {
                    _logger.LogException(e, "Profile photo convert");
                }
            }
        }

        /// <summary>
        /// Unauthenticated post that does not go through ProcessUserResponseAsync, so nothing is
        /// stored; the parsed reply is returned only on success with a non-empty body, otherwise
        /// null together with the raw response.
        /// </summary>
        public async Task<(MigrateCodeVerifyResponse response, ApiResponse apiResponse)> PostUserVerifiedEmailAsync(int code, string email)
        {
            MigrateCodeVerifyRequest verifyRequest = new MigrateCodeVerifyRequest()
            {
                ApplicationType = ApplicationType.Mobile,
                Code = code,
                Email = email
            };

            var result = await _apiService.PostPartialUrlNoAuthAsync(VerifyEmailCodeApiEndpoint, JsonConvert.SerializeObject(verifyRequest));
            if (result.Succeeded && !result.Data.IsEmpty())
            {
                var verifyRes = JsonConvert.DeserializeObject<MigrateCodeVerifyResponse>(result.Data);
                return (verifyRes, result);
            }

            return (null, result);
        }

        // Non-migrated user gets a partial sign up with the possibility of having second chance properties later.
        public async Task<ApiResponse> RegisterNewLiteUserAsync(RegisterNewUserRequest newUserRequest)
        {
            // On success ProcessUserResponseAsync stores the user returned by the server and
            // updates its tokens.
            ApiResponse apiResponse = await _apiService.PostPartialUrlNoAuthAsync(RegisterUri, JsonConvert.SerializeObject(newUserRequest));

            return await ProcessUserResponseAsync(apiResponse);
        }
        
        public async Task<ApiResponse> LoginUserAsync(string email, string password)
        {
            var loginRequest = new LoginRequest
            {
                Email = email,
                Password = password
            };

            var apiResponse = await _apiService.PostPartialUrlNoAuthAsync(LoginUri, JsonConvert.SerializeObject(loginRequest));

            return await ProcessUserResponseAsync(apiResponse);
        }
        
        /// <summary>
        /// Changes the name on a fresh copy of the stored user; storage changes only through the
        /// server's reply inside UpdateLiteUserAsync.
        /// </summary>
        public async Task<ApiResponse> UpdateDisplayNameAsync(string name)
        {
            var user = CurrentUserModel;
            user.Name = name;

            return await UpdateLiteUserAsync(user);
        }

        public async Task<ApiResponse> UpdateLiteUserWithCurrentAsync()
        {
            var user = CurrentUserModel;
            return await UpdateLiteUserAsync(user);
        }

        public async Task<ApiResponse> UpdateFullUserWithCurrentAsync()
        {
            var user = CurrentUserModel;
            return await UpdateFullUserAsync(user);
        }

        /// <summary>
        /// Uses the in-memory UserEmail, which is empty after FlushData and null before Init or a
        /// successful response.
        /// </summary>
        public async Task<ApiResponse> RefreshTokenAsync(string refreshToken)
        {
            var refreshUserRequest = new RefreshTokenRequest
            {
                RefreshToken = refreshToken,
                Email = UserEmail
            };

            var apiResponse = await _apiService.PostPartialUrlNoAuthAsync(RefreshTokenUri, JsonConvert.SerializeObject(refreshUserRequest));

            return await ProcessUserResponseAsync(apiResponse);
        }


        /// <summary>
        /// Sends the lite projection with token auth; the user later persisted is the one in the
        /// server's reply, not userModel.
        /// </summary>
        public async Task<ApiResponse> UpdateLiteUserAsync(UserModel userModel)
        {
            var apiResp = await _apiService.PutUriWithAkamaiAuthAsync(LiteUserApiEndpoint, JsonConvert.SerializeObject(userModel.ToLiteUserRequest()));
            return await ProcessUserResponseAsync(apiResp);
        }

        public async Task<ApiResponse> UpdateFullUserAsync(UserModel userModel)
        {
            var apiResp = await _apiService.PutUriWithAkamaiAuthAsync(FullUserApiEndPoint, JsonConvert.SerializeObject(userModel.ToFullUserRequest()));
            return await ProcessUserResponseAsync(apiResp);
        }
           
        /// <summary>
        /// Always sends Accepted = true, with the email taken from the in-memory field.
        /// </summary>
        public async Task<ApiResponse> SetTermsAsync()
        {
            var termsRequest = new TermsRequest
            {
                Accepted = true,
                ApplicationType = ApplicationType.Mobile,
                Email = UserEmail
            };

            var apiResp = await _apiService.PutUriWithAkamaiAuthAsync(TermsApiEndPoint, JsonConvert.SerializeObject(termsRequest));
            return await ProcessUserResponseAsync(apiResp);
        }
        
        /// <summary>
        /// Never returns a null list: a failed request or an unparseable body yields an empty list.
        /// Nothing is stored.
        /// </summary>
        public async Task<(ApiResponse response, List<KycDocumentResponse> kycDocumentResponse)> UpdateKycDocumentStatusAsync()
        {
            var apiResp = await _apiService.GetPartialUriWithAkamaiAuthAsync(GetKycDocumentStatusApi, false);
            if (apiResp.Succeeded)
            {
                var document = JsonHelpers.SafeDeserializeDefaultReturn<List<KycDocumentResponse>>(apiResp.Data, _logger);
                return document == null ? (apiResp, new List<KycDocumentResponse>()) : (apiResp, document);
            }

            return (apiResp, new List<KycDocumentResponse>());
        }

        /// <summary>
        /// Runs synchronously despite its name. A null date leaves storage untouched; otherwise it
        /// reads the stored user, sets the date and writes it back.
        /// </summary>
        public void SetKycPassedDateAsync(DateTime? updateTime)
        {
            if (updateTime != null)
            {
                UserModel user = CurrentUserModel;
                user.KycVerifiedDate = (DateTime)updateTime;
                SaveAccountSettingsAsync(user);
            }
        }

        /// <summary>
        /// Returns null on a failed request or an unparseable body. Only a Passed result updates
        /// the stored verified date, and a Passed result with a null date changes nothing because
        /// SetKycPassedDateAsync ignores null.
        /// </summary>
        public async Task<KycVerifyResponse> VerifyKYCAsync()
        {
            var apiResp = await _apiService.PostUriWithAkamaiAuthAsync(KYCVerifyApi, null);
            if (apiResp.Succeeded)
            {
                var documents = JsonHelpers.SafeDeserializeDefaultReturn<KycVerifyResponse>(apiResp.Data, _logger);
                if (documents == null)
                {
                    return null;
                }

                if (documents.KycVerifyResult == KycVerifyResult.Passed)
                {
                    SetKycPassedDateAsync(documents.KycVerifyDate);
                }

                return documents;
            }

            return null;
        }

        // method for existing migrated user to migrate to new gateway
        public async Task<ApiResponse> MigrateUserAsync(string email, string password, string authHeader)
        {
            var registerRequest = new RegisterExistingUserRequest
            {
                NewPassword = password,
                Email = email
            };

            // Sends the auth header supplied by the caller instead of the token-based auth used by
            // the update calls.
            ApiResponse apiResponse = await _apiService.PostUriWithAuthAsync(MigrateUserUri, JsonConvert.SerializeObject(registerRequest), authHeader);

            return await ProcessUserResponseAsync(apiResponse);
        }

        /// <summary>
        /// Both flags require AcceptedSecondChanceTerms. With terms accepted, a verified date makes
        /// this true and IsWaitingOnKyc false; with no date the results reverse. Without a stored
        /// user, or without accepted terms, both flags are false.
        /// </summary>
        public bool IsFullySecondChanceRegistered
        {
            get
            {
                UserModel user = CurrentUserModel;
                if (user != null && user.AcceptedSecondChanceTerms)
                {
                    return user.KycVerifiedDate != null;
                }

                return false;
            }
        }

        public bool IsWaitingOnKyc
        {
            get
            {
                UserModel user = CurrentUserModel;
                if (user != null && user.AcceptedSecondChanceTerms)
                {
                    return user.KycVerifiedDate == null;
                }
                return false;
            }
        }

        /// <summary>
        /// True only for a stored user who has a KYC verified date but has not accepted the
        /// second-chance terms, which is the reverse of the order IsWaitingOnKyc expects.
        /// </summary>
        public bool NeedsTermsAndConditions
        {
            get
            {
                UserModel user = CurrentUserModel;
                if (user != null)
                {
                    if (user.KycVerifiedDate != null)
                    {
                        return user.AcceptedSecondChanceTerms == false;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Four outcomes: failure with an empty body is returned unchanged; failure with a body
        /// gets ErrorText from ParseApiErrorResponse; success whose body does not parse as a user
        /// is returned with nothing stored; otherwise tokens are updated first, then the in-memory
        /// fields, then storage. If the token update throws, nothing is saved.
        /// </summary>
        async Task<ApiResponse> ProcessUserResponseAsync(ApiResponse apiResponse)
        {
            if (apiResponse.Succeeded == false && apiResponse.Data.IsEmpty())
            {
                // return on a generic error
                return apiResponse;
            }
            else if (apiResponse.Succeeded == false && apiResponse.Data.IsEmpty() == false)
            {
                // user errors, these come back when a new create account request - no biggie
                return ParseApiErrorResponse(apiResponse);
            }

            // No user? Shouldn't happen, but...
            var userResponse = JsonHelpers.SafeDeserializeDefaultReturn<AkamaiUserResponse>(apiResponse.Data, _logger);
            if (userResponse == null)
            {
                return apiResponse;
            }

            // Success! Store the user.
            var userModelResp = userResponse.ToUsermodel();
            
            // save the jwt for refreshing later
            await _akamaiTokenService.UpdateFromLatestUserModelAsync(userModelResp);

            AccountIdForLogging = userModelResp.AkamaiAccountId.ToString();
            // Takes Name here, while Init takes DisplayFirstName, so UserName can differ depending
            // on which path last set it.
            UserName = userModelResp.Name;
            UserEmail = userModelResp.Email;
            SaveAccountSettingsAsync(userModelResp);

            return apiResponse;
        }

        /// <summary>
        /// The "type" test is a case-insensitive substring match on the whole body. A body that
        /// matches but fails to deserialize is returned without ErrorText being set.
        /// </summary>
        ApiResponse ParseApiErrorResponse(ApiResponse apiResponse)
        {
            if (apiResponse.Data.ToLower().Contains("type"))
            {
                // model validation error, compbine all into one string
                var errorResponse = JsonHelpers.SafeDeserializeDefaultReturn<ValidationErrorResponse>(apiResponse.Data, _logger);
                if (errorResponse == null)
                {
                    return apiResponse;
                }

                if (errorResponse.Errors != null)
                {
                    StringBuilder errorStringBuilder = new StringBuilder();
                    foreach (var error in errorResponse.Errors)
                    {
                        // Each child entry is appended as "Key: value" with no separator, so two
                        // string messages A and B under Email give "Email: AEmail: B".
                        foreach (var childToken in error.Value?.Children())
                        {
                            if (childToken is JToken c)
                            {
                                errorStringBuilder.Append($"{error.Key}: {c}");
                            }
                        }
                    }
                    apiResponse.ErrorText = errorStringBuilder.ToString();
                }

            }
            else
            {
                // if we see another style of error after the new activation gateway api is live, we might want to 
                // parse differently
                apiResponse.ErrorText = apiResponse.Data;
            }

            return apiResponse;
        }
        
        /// <summary>
        /// Returns the stored user after processing, so when the request fails the caller receives
        /// the previously stored user alongside the failed response.
        /// </summary>
        public async Task<(UserModel userModel, ApiResponse response)> GetUserProfileFromServerAsync(bool showConnectivityErrors = false)
        {
            var apiResp = await _apiService.GetPartialUriWithAkamaiAuthAsync(GetAccountApiEndpoint, showConnectivityErrors);
            var apiResponse = await ProcessUserResponseAsync(apiResp);

            return (CurrentUserModel, apiResponse);

        }

        /// <summary>
        /// Compares using UserModel.Equals against a fresh copy from storage; a null user always
        /// counts as unchanged.
        /// </summary>
        public bool DidAccountSettingsChange(UserModel user)
        {
            var currentUser = CurrentUserModel;
            return user != null && !user.Equals(currentUser);
        }

        /// <summary>
        /// Local-only and synchronous: it clears the second-chance fields in storage without
        /// calling the server.
        /// </summary>
        public void ResetAccountToLiteUserAsync()
        {
            // called from my account page "non-opt-in" for second-chance
            var user = CurrentUserModel;
            user.AcceptedSecondChanceTerms = false;
            user.FirstName = null;
            user.LastName = null;
            user.HomeAddress = null;
            user.MailingAddress = null;
            user.HomeAndMailingAddressMatch = false;
            user.KycVerifiedDate = null;
            user.MobilePhoneNumber = null;
            user.SecondChanceNewsLetter = false;

            SaveAccountSettingsAsync(user);
        }

        /// <summary>
        /// Synchronous despite its name; it serializes the whole model under the persist key and
        /// replaces any earlier JSON.
        /// </summary>
        void SaveAccountSettingsAsync(UserModel user)
        {
            _logger.LogInfo("Updating persisted data");
            _persistenceService.PersistToProperties(AccountSettingsPersistKey, JsonConvert.SerializeObject(user));
        }

        /// <summary>
        /// Each clause reads storage again, and the result depends on the stored user rather than
        /// the user being submitted.
        /// </summary>
        bool ExistingUserIsFullUser =>
            CurrentUserModel.HomeAddress != null &&
            CurrentUserModel.HomeAddress.Street1 != null &&
            CurrentUserModel.AcceptedSecondChanceTerms;

        /// <summary>
        /// Returns (false, null) when there is nothing new to send. Otherwise it returns true with
        /// the response even if the update failed. The default zip code is written into the
        /// caller's object.
        /// </summary>
        public async Task<(bool accountSettingsChanged, ApiResponse? apiResponse)> UpdateUserProfileAsync(UserModel user)
        {
            if (user == null || DidAccountSettingsChange(user) == false)
            {
                return (false, null);
            }

            // Should already be there if they are fully registered.
            if (user.Zipcode.IsEmpty())
            {
                user.Zipcode = DefaultZipCode;
            }

            ApiResponse apiResponse;
            if (ExistingUserIsFullUser)
            {
                apiResponse = await UpdateFullUserAsync(user);
            }
            else
            {
                apiResponse = await UpdateLiteUserAsync(user);
            }

            // ProcessUserResponseAsync has already stored the server's user; saving the caller's
            // user afterwards means its field values are the ones left in storage.
            if (apiResponse.Succeeded)
            {
                SaveAccountSettingsAsync(user);
            }

            return (true, apiResponse);
        }
    }
}
