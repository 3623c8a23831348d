/*
 * Holds the details of a sign-up still in progress. Email, zip code, birth date and display name
 * are kept as one JSON object in the persistence service's properties. The password is kept
 * separately in secure storage through IAkamaiTokenService. Each setter creates the object if
 * needed, changes one field and saves the whole object. FlushCurrentSignupUser clears both stores
 * and the in-memory copy.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;
using MAUIPrototype.Extensions;
using Microsoft.Maui.Devices;

namespace MAUIPrototype.Services;

public class SignupDataService
{
    private const string CreateUserPersistKey = "Akamai_CreateUser";
    
    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private readonly IAkamaiTokenService _akamaiTokenService;
        
    /// <summary>
    /// Loaded from preferences when the service is created, so a sign-up in process survives a restart.
    /// </summary>
    public CreateUserInProcess CreateUserInProcess { get; private set; }
        
    public SignupDataService(ILogger logger, IPersistenceService persistenceService, IAkamaiTokenService akamaiTokenService)
    {
        _logger = logger;
        _persistenceService = persistenceService;
        _akamaiTokenService = akamaiTokenService;
        CreateUserInProcess = GetCurrentCreateUserInProc();
    }
        
    /// <summary>
    /// While no sign-up is in progress, the getters return empty text or a default rather than
    /// null.
    /// </summary>
    public string SignupZipcode => CreateUserInProcess == null ? string.Empty : CreateUserInProcess.Zipcode;

    public void SetSignupZipcode(string zipcode)
    {
        if (CreateUserInProcess == null)
        {
            CreateUserInProcess = new CreateUserInProcess();
        }

        // Default zipcode used if empty (only for iOS)
        if (DeviceInfo.Platform == DevicePlatform.iOS && zipcode.IsEmpty())
        {
            zipcode = AccountService.DefaultZipCode;
        }
            
        CreateUserInProcess.Zipcode = zipcode;
        SaveSignupInProcess();
    }

    public DateTime SignupBirthDate => CreateUserInProcess == null || !CreateUserInProcess.Birthdate.HasValue 
        ? AkamaiAuthService.DefaultBirthday
        : CreateUserInProcess.Birthdate.Value;

    public void SetSignupBirthDate(DateTime birthDate)
    {
        if (CreateUserInProcess == null)
        {
            CreateUserInProcess = new CreateUserInProcess();
        }

        CreateUserInProcess.Birthdate = birthDate;
        SaveSignupInProcess();
    }

    public async Task SetSignupEmailPasswordAsync(string email, string password)
    {
        if (CreateUserInProcess == null)
        {
            CreateUserInProcess = new CreateUserInProcess();
        }

        CreateUserInProcess.Email = email;
        SaveSignupInProcess();
            
        // The password never enters the properties JSON, and an empty one leaves any earlier temp
        // password in place.
        if (!password.IsEmpty())
        {
            await _akamaiTokenService.SetTempPasswordAsync(password);
        }
    }
        
    public void FlushCurrentSignupUser()
    {
        CreateUserInProcess = null;
        _persistenceService.RemoveProperty(CreateUserPersistKey);
        _akamaiTokenService.FlushTempPassword();
    }

    private CreateUserInProcess GetCurrentCreateUserInProc()
    {
        var str = _persistenceService.ReadFromProperties(CreateUserPersistKey);
            
        // Missing or whitespace-only stored text means no sign-up is in progress, so the getters
        // fall back to their defaults.
        if (string.IsNullOrWhiteSpace(str))
        {
            return null;
        }
            
        return JsonHelpers.SafeDeserializeDefaultReturn<CreateUserInProcess>(str, _logger);
    }
        
    private void SaveSignupInProcess()
    {
        _persistenceService.PersistToProperties(CreateUserPersistKey, JsonConvert.SerializeObject(CreateUserInProcess));
    }

    public async Task<(string Email, string Password)> GetSignupEmailPasswordAsync()
    {
        var password = await _akamaiTokenService.GetTempPasswordAsync();
        // Reloads from properties and replaces the in-memory object, so the email comes from what
        // was last saved.
        CreateUserInProcess = GetCurrentCreateUserInProc();
        return CreateUserInProcess != null ? (CreateUserInProcess.Email, password) : (null, password); 
    }

    public string SignupDisplayname => CreateUserInProcess == null ? string.Empty : CreateUserInProcess.DisplayName;

    /// <summary>
    /// Synchronous despite its name.
    /// </summary>
    public void SetSignupDisplayNameAsync(string name)
    {
        if (CreateUserInProcess == null)
        {
            CreateUserInProcess = new CreateUserInProcess();
        }

        CreateUserInProcess.DisplayName = name;
        SaveSignupInProcess();
    }
}
