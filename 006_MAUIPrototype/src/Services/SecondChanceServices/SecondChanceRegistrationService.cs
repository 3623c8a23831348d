/*
 * Keeps a Second Chance registration in progress and saves it as JSON under one persistence key
 * after every change. It also loads the list of accepted KYC document types. The constructor
 * restores saved progress and starts loading document types from the persisted cache, or from a
 * file packaged with the app when the cache is empty; UpdateContentFromServerAsync later refreshes
 * that cache from a config URL. SetPersonalInfo or SetSecondChanceProgress must create the record
 * before the other setters have any effect. UpdateKycDocumentStatusAsync turns the newest server
 * document state into a local status, then clears the record or downgrades the account depending
 * on the result.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using Newtonsoft.Json;

namespace MAUIPrototype.Services.SecondChanceServices;

public class SecondChanceRegistrationService : ISecondChanceRegistrationService
{
    /// <summary>
    /// Persistence key for the serialized in-progress registration; FlushRegistrationInProcess
    /// removes it.
    /// </summary>
    private const string RegisterSecondChancePersistKey = "SecondChance_CreateUser";
    public static string VerificationInProgressNotification => "Second Chance verification still in progress.";
    public static string MoreInformationNeededNotification => "More information needed to register for Second Chance.";
    public static string DocumentsNotAccepted => "Second Chance verification failed";

    private string DocumentUploadApi => $"api/v2/Account/KYC/Documents";

    /// <summary>
    /// One name used three ways: the config file requested from the server, the persistence key for
    /// the cached list, and the packaged fallback file.
    /// </summary>
    public static string CachedPropertyName => "KycConfig.json";

    private SecondChanceRegistrationInProcess _registrationInProcess;
    private readonly IPersistenceService _persistenceService;
    private readonly ILogger _logger;
    private readonly IConfigService _configService;

    private readonly IAccountService _accountService;
    private readonly IApiService _apiService;

    /// <summary>
    /// Resolves the running App on each access; guest status, the upload API service and the signup
    /// display name come from it.
    /// </summary>
    private App _theApp => Microsoft.Maui.Controls. Application.Current as App;

    public DocumentUploadModel DocumentUpload { get; set; }
    public List<DocumentType> DocumentTypeList { get; set; }

    /// <summary>
    /// Has no effect when DocumentUpload is null.
    /// </summary>
    public void SetDocumentUploaded()
    {
        if (DocumentUpload != null)
        {
            DocumentUpload.IsUploaded = true;
        }
    }

    #region Persistence

    /// <summary>
    /// Reads and deserializes from persistence on every access, so it returns the saved copy rather
    /// than the in-memory field; it yields null when nothing is stored.
    /// </summary>
    private SecondChanceRegistrationInProcess SecondChanceUserProgress
    {
        get
        {
            var json = _persistenceService.ReadFromProperties(RegisterSecondChancePersistKey);

            if (json.IsEmpty())
            {
                return null;
            }
            return JsonHelpers.SafeDeserializeDefaultReturn<SecondChanceRegistrationInProcess>(json, _logger);
        }
    }

    #endregion // Persistence

    #region Constructor

    public SecondChanceRegistrationService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, IConfigService configService, IAccountService accountService)
    {
        _persistenceService = persistenceService;
        _logger = logger;
        _apiService = apiService;
        _accountService = accountService;
        _configService = configService;
        // Restores any saved progress once; after this, the mutators keep the field and the
        // persisted copy in step.
        _registrationInProcess = SecondChanceUserProgress;
        // Not awaited. DocumentTypeList is already an empty list when the constructor returns, and
        // when cached data exists, the whole load finishes synchronously because no await is
        // reached.
        LoadDocumentConfig();
    }

    #endregion // Constructor

    #region Information Retreival

    public SecondChancePersonalInfo SecondChancePersonalInfo =>
            _registrationInProcess?.PersonalInfo;

    public SecondChanceAddress SecondChanceHomeAddress =>
            _registrationInProcess?.HomeAddress;

    public SecondChanceAddress SecondChanceMailingAddress =>
            _registrationInProcess?.MailingAddress;

    /// <summary>
    /// Reports NoData when there is no record, so callers don't need a null check.
    /// </summary>
    public SecondChanceStatus SecondChanceStatus =>
           _registrationInProcess == null ? SecondChanceStatus.NoData : _registrationInProcess.SecondChanceRegistrationStatus;

    public bool GetAgreedTerms => _registrationInProcess != null && _registrationInProcess.AgreedTerms;

    public bool GetJoinMailingList => _registrationInProcess != null && _registrationInProcess.JoinMailingList;

    public bool IsRegistrationInProcess => _registrationInProcess != null;

    #endregion // Information Retreival

    #region Fetch Server Content

    /// <summary>
    /// Reads a file bundled in the app package as text; it is the fallback when nothing has been
    /// cached.
    /// </summary>
    private async Task<string> GetJsonFromFile(string fileName)
    {
        using var stream = await FileSystem.Current.OpenAppPackageFileAsync(fileName);
        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }

    public async Task UpdateContentFromServerAsync()
    {
        try
        {
            var config = _configService.ConfigFileUrl(CachedPropertyName);
            _logger.LogInfo("Updating data from: " + config);
            // Fetched without auth or compression from the URL built by the config service.
            var docs = await _apiService.GetAndParseFullUriNoAuthNoCompressAsync<List<DocumentType>>(config, _logger);
            // A null result keeps the current list and the cache unchanged; only a successful
            // fetch replaces both.
            if (docs != null)
            {
                DocumentTypeList = docs;
                _persistenceService.PersistToProperties(CachedPropertyName, JsonConvert.SerializeObject(docs));
            }
            else
            {
                _logger.LogError("Error getting 2nd chance document type config");
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }
    #endregion // Fetch
    private List<DocumentType> DeserializeDocTypes(string data)
    {
        return JsonHelpers.SafeDeserialize<List<DocumentType>>(data, _logger);
    }

    private async Task LoadDocumentConfig()
    {
        // Starts with an empty list so the property is never null while the packaged file is still
        // being read.
        DocumentTypeList = new List<DocumentType>();
        var data = _persistenceService.ReadFromProperties(CachedPropertyName);
        if (data.IsEmpty())
        {
            var result = await GetJsonFromFile(CachedPropertyName);
            if (!string.IsNullOrEmpty(result))
            {
                DocumentTypeList = DeserializeDocTypes(result);
            }
            else
            {
                _logger.LogError($"We're screwed missing doc types");
            }
        }
        else
        {
            DocumentTypeList = DeserializeDocTypes(data);
        }
    }

    #region Mutators

    /// <summary>
    /// Writes the whole record each time, so the persisted copy always matches the latest mutation.
    /// </summary>
    private void SaveRegistrationInProcess()
    {
        _persistenceService.PersistToProperties(
            RegisterSecondChancePersistKey,
            JsonConvert.SerializeObject(_registrationInProcess));
    }

    /// <summary>
    /// Clears both the stored copy and the field; afterwards SecondChanceStatus reports NoData and
    /// the guarded setters do nothing.
    /// </summary>
    public void FlushRegistrationInProcess()
    {
        _persistenceService.RemoveProperty(RegisterSecondChancePersistKey);
        _registrationInProcess = null;
    }

    public void SetPersonalInfo(SecondChancePersonalInfo personalInfo)
    {
        // Creates the record on first use, since personal info is the step that starts a
        // registration.
        _registrationInProcess ??= new SecondChanceRegistrationInProcess();

        // Moves only NoData to SomeData, so a later status such as Pending is not reset when
        // personal info is edited. This call saves once, and the save below saves again with the
        // new info.
        if (_registrationInProcess.SecondChanceRegistrationStatus == SecondChanceStatus.NoData)
        {
            SetSecondChanceProgress(SecondChanceStatus.SomeData);
        }

        _registrationInProcess.PersonalInfo = personalInfo;

        SaveRegistrationInProcess();
    }


    public void SetHomeAddress(SecondChanceAddress homeAddress)
    {
        // Like the other guarded setters, this does nothing until a record exists.
        if (_registrationInProcess == null)
        {
            return;
        }

        _registrationInProcess.HomeAddress = homeAddress;

        SaveRegistrationInProcess();
    }

    public void SetIsAddressSame(bool isAddressSame)
    {
        if (_registrationInProcess == null)
        {
            return;
        }

        _registrationInProcess.AddressesAreSame = isAddressSame;
        SaveRegistrationInProcess();
    }

    public void SetMailingAddress(SecondChanceAddress mailingAddress)
    {
        if (_registrationInProcess == null)
        {
            return;
        }

        _registrationInProcess.MailingAddress = mailingAddress;

        SaveRegistrationInProcess();
    }

    public void SetSecondChanceProgress(SecondChanceStatus status)
    {
        // Also creates the record, so a status from the server can be stored even before any
        // personal info is entered.
        _registrationInProcess ??= new SecondChanceRegistrationInProcess();

        _registrationInProcess.SecondChanceRegistrationStatus = status;

        SaveRegistrationInProcess();
    }

    public void SetAgreedTerms(bool agreedTerms)
    {
        if (_registrationInProcess == null)
        {
            return;
        }

        _registrationInProcess.AgreedTerms = agreedTerms;

        SaveRegistrationInProcess();
    }

    public void SetJoinMailingList(bool agreedMailingList)
    {
        if (_registrationInProcess == null)
        {
            return;
        }

        _registrationInProcess.JoinMailingList = agreedMailingList;

        SaveRegistrationInProcess();
    }

    public async Task<bool> UpdateKycDocumentStatusAsync()
    {
        // Guests skip the server check and are reported as successful.
        if (_theApp.IsGuestUser)
            return true;
        var response = await _accountService.UpdateKycDocumentStatusAsync();
        // On failure, nothing local changes and false is returned.
        if (response.Item1.Succeeded)
        {
            if (response.Item2.Any())
            {
                // Uses the most recently updated document. In a descending order of nullable
                // dates, entries with no LastUpdatedOn sort last.
                var document = response.Item2.OrderByDescending(a => a.LastUpdatedOn).FirstOrDefault();
                if (document != null)
                {
                    SetSecondChanceProgress(MapKycDocStatus(document.KycDocumentState));
                    if (document.KycDocumentState == KycDocumentState.Accepted)
                    {
                        // Records the pass date, falling back to the current UTC time when the
                        // document has none.
                        _accountService.SetKycPassedDateAsync(document.LastUpdatedOn ?? DateTime.UtcNow);
                    }
                }
            }
            else
            {
                // A successful reply with no documents means the user still has to upload.
                SetSecondChanceProgress(SecondChanceStatus.NeedDocuments);
            }
            // Checked after the status is stored. A fully registered account discards local
            // progress, and an account that hit the rejection limit is returned to a lite user.
            if (_accountService.IsFullySecondChanceRegistered)
            {
                FlushRegistrationInProcess();
            }
            else if (SecondChanceStatus == SecondChanceStatus.DocumentsDeniedMax)
            {
                _accountService.ResetAccountToLiteUserAsync();
            }
        }
        return response.Item1.Succeeded;
    }

    /// <summary>
    /// Collapses server document states into local statuses. Uploaded, PendingMalwareScan and
    /// PendingReview all become Pending, and both transfer failures become DocumentsError. Null or
    /// unlisted states become NoData.
    /// </summary>
    private static SecondChanceStatus MapKycDocStatus(KycDocumentState? docState)
    {
        if (!docState.HasValue)
            return SecondChanceStatus.NoData;
        switch (docState)
        {
            case KycDocumentState.Uploaded:
                return SecondChanceStatus.Pending;
            case KycDocumentState.Rejected_BadFormat_Deleted:
                return SecondChanceStatus.DocumentsBadFormat;
            case KycDocumentState.Xfer_Failed_To_MalwareScan:
                return SecondChanceStatus.DocumentsError;
            case KycDocumentState.PendingMalwareScan:
                return SecondChanceStatus.Pending;
            case KycDocumentState.MalwareFound_Deleted:
                return SecondChanceStatus.DocumentsMalware;
            case KycDocumentState.XferFailed_ToReview:
                return SecondChanceStatus.DocumentsError;
            case KycDocumentState.PendingReview:
                return SecondChanceStatus.Pending;
            case KycDocumentState.Accepted:
                return SecondChanceStatus.DocumentsAccepted;
            case KycDocumentState.Rejected_Deleted:
                return SecondChanceStatus.DocumentsDenied;
            case KycDocumentState.Rejected_Deleted_Max:
                return SecondChanceStatus.DocumentsDeniedMax;
            case KycDocumentState.Waiting_On_Docs:
                return SecondChanceStatus.NeedDocuments;
            default:
                return SecondChanceStatus.NoData;
        }
    }



    /// <summary>
    /// Reads the whole stream into memory and sends it base64-encoded inside a JSON body, posted to
    /// the relative upload path through the app's API service. It does not mark DocumentUpload as
    /// uploaded.
    /// </summary>
    public async Task<ApiResponse> UploadKYCDocumentImageAsync(Stream photoStream, bool isFront, string docType)
    {

        var service = _theApp.ApiService;
        string uri = DocumentUploadApi;
        KycDocumentRequest kycRequest = new KycDocumentRequest()
        {
            ImageData = Convert.ToBase64String(await StreamHelper.StreamToBytesAsync(photoStream)),
            DocType = docType,
            IsFront = isFront,
            ApplicationType = ApplicationType.Mobile
        };

        return await service.PostUriWithAkamaiAuthAsync(uri, JsonConvert.SerializeObject(kycRequest));
    }
    #endregion // Mutators

    #region Server Updates

    public async Task<ApiResponse> SetTermsAsync()
    {
        return await _accountService.SetTermsAsync();
    }

    public async Task<ApiResponse> SubmitRegistrationAsync()
    {
        // Edits the current user model in place before sending it.
        var userModel = _accountService.CurrentUserModel;
        var signupDisplayName = _theApp.AkamaiAuthService.SignupDisplayname;
        // A display name entered at signup replaces the model's name only when it is non-empty.
        if (!signupDisplayName.IsEmpty())
        {
            userModel.Name = signupDisplayName;
        }

        // Merges the persisted registration rather than the field; the two match because every
        // mutator saves.
        userModel.UpdateWithSecondChanceRegistration(SecondChanceUserProgress);
        return await _accountService.UpdateFullUserAsync(userModel);
    }

    public async Task<KycVerifyResponse> VerifyKYCAsync()
    {
        return await _accountService.VerifyKYCAsync();
    }
    #endregion // Server Updates

}
