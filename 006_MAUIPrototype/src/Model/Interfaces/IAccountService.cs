/*
 * Contract for the signed-in user's account: profile data and photo, lite and full user updates,
 * login, registration and migration calls, display name, token refresh, KYC verification and
 * document status, and terms acceptance. Most calls are asynchronous and return ApiResponse,
 * sometimes paired in a tuple with parsed data. Read-only properties expose the current user model
 * and state flags such as IsWaitingOnKyc and NeedsTermsAndConditions.
 */
using MAUIPrototype.Model.ApiService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.Interfaces;

public interface IAccountService
{
    void Init();

    bool ProfilePhotoChanged { get; }
    UserModel CurrentUserModel { get; }
    bool AlreadySignedUpForEmail { get; }

    /// <summary>
    /// Returns whether account settings changed, paired with a nullable ApiResponse, so callers
    /// must allow for no response.
    /// </summary>
    Task<(bool accountSettingsChanged, ApiResponse? apiResponse)> UpdateUserProfileAsync(UserModel user);
    string GetProfilePhoto();
    Task<ApiResponse> SetProfilePhotoAsync(System.IO.Stream photoStream);
    bool HasProfilePhoto { get; }
    string UserName { get; }
    string AccountIdForLogging { get; }
    string UserEmail { get; }
    Task GetProfilePhotoFromServerAsync();
    /// <summary>
    /// Connectivity errors are not shown unless the caller passes true.
    /// </summary>
    Task<(UserModel userModel,ApiResponse response)> GetUserProfileFromServerAsync(bool showConnectivityErrors = false);
    bool DidAccountSettingsChange(UserModel user);

    /// <summary>
    /// The code is an int and is sent together with the email; the typed verify response comes back
    /// alongside the raw ApiResponse.
    /// </summary>
    Task<(MigrateCodeVerifyResponse response, ApiResponse apiResponse)> PostUserVerifiedEmailAsync(int code, string email);

    Task<ApiResponse> UpdateLiteUserAsync(UserModel userModel);
    Task<ApiResponse> UpdateFullUserAsync(UserModel userModel);
    /// <summary>
    /// These variants take no argument, unlike the UserModel overloads just above them.
    /// </summary>
    Task<ApiResponse> UpdateLiteUserWithCurrentAsync();
    Task<ApiResponse> UpdateFullUserWithCurrentAsync();
    Task<ApiResponse> MigrateUserAsync(string email, string password, string authHeader);

    Task<ApiResponse> RegisterNewLiteUserAsync(RegisterNewUserRequest newUserRequest);

    Task<ApiResponse> LoginUserAsync(string email, string password);

    void FlushData();
    Task<ApiResponse> UpdateDisplayNameAsync(string name);


    Task<ApiResponse> RefreshTokenAsync(string refreshToken);

    bool IsFullySecondChanceRegistered { get; }
    bool IsWaitingOnKyc { get; }

    Task<KycVerifyResponse> VerifyKYCAsync();
    /// <summary>
    /// Returns the raw response together with a list of document responses.
    /// </summary>
    Task<(ApiResponse response, List<KycDocumentResponse> kycDocumentResponse)> UpdateKycDocumentStatusAsync();
    void ResetAccountToLiteUserAsync();

    void SetKycPassedDateAsync(DateTime? updateTime);

    bool NeedsTermsAndConditions { get; }

    Task<ApiResponse> SetTermsAsync();
}
