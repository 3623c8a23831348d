/*
 * Keeps the state of an account migration as one JSON record in the persistence service's
 * properties. Migration access-code calls are forwarded to IAkamaiTokenService, which holds that
 * code in secure storage. Every setter reads the whole record, changes one field and writes the
 * whole record back. No copy is cached, so each read goes to properties again.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Services
{
    public class MigrateDataService
    {
        private const string MigrationDataPersistKey = "Persist_MigrateData";
        
        private readonly ILogger _logger;
        private readonly IPersistenceService _persistenceService;
        private readonly IAkamaiTokenService _akamaiTokenService;
        
        public MigrateDataService(ILogger logger, IPersistenceService persistenceService, IAkamaiTokenService akamaiTokenService)
        {
            _logger = logger;
            _persistenceService = persistenceService;
            _akamaiTokenService = akamaiTokenService;
        }
        
        public void SetMigrateUserEmail(string email)
        {
            var data = CurrentMigrationData;
            
            data.UserEmail = email;
            
            SetMigrationData(data);
        }
        
        public void SetMigrateType(MigrationType migrationType)
        {
            var data = CurrentMigrationData;
            
            data.MigrationType = migrationType;
            
            SetMigrationData(data);
        }  
      
        /// <summary>
        /// The None fallback applies only if deserialization yields null; an empty stored value
        /// instead gives a fresh record whose enum fields hold their type's default.
        /// </summary>
        public MigrationType MigrationType => CurrentMigrationData?.MigrationType ?? MigrationType.None;
        
        /// <summary>
        /// Has the same effect as SetMigrateStatus; despite the name it is synchronous and returns
        /// nothing to await.
        /// </summary>
        public void SetMigrateStatusAsync(MigrateStatus migrateStatus)
        {
            var data = CurrentMigrationData;
            
            data.MigrateStatus = migrateStatus;
            
            SetMigrationDataAsync(data);
        } 
        
        private void SetMigrationDataAsync(MigrationPersistData migrationPersistData)
        {
            _persistenceService.PersistToProperties(MigrationDataPersistKey, JsonConvert.SerializeObject(migrationPersistData));
        }

        public void UpdateMigrateDataForProvider(Provider provider, LegacyUserEnum user, string email)
        {
            var migrationPersistData = CurrentMigrationData;
            
            // For the three found-social results the email is stored and the social flag follows
            // the provider: FoundLegacySocial with Google gives true, and with any provider other
            // than Google or Facebook gives false. NotFound clears the flag but keeps any stored
            // email; any other result changes nothing, though the record is still rewritten.
            if (user== LegacyUserEnum.FoundFacebookSocial || user == LegacyUserEnum.FoundGoogleSocial || user==LegacyUserEnum.FoundLegacySocial)
            {
                _logger.LogInfo($"Found ADB2C user on server using login: {user}");
                migrationPersistData.UserEmail = email;
                
                migrationPersistData.UserUsesSocial = provider == Provider.Google || provider == Provider.Facebook;
            }
            else if (user == LegacyUserEnum.NotFound)
            {
                _logger.LogInfo("User not found");
                migrationPersistData.UserUsesSocial = false;
            }

            SetMigrationData(migrationPersistData);
        }

        public MigrateStatus MigrateStatus => CurrentMigrationData?.MigrateStatus ?? MigrateStatus.Uninit;

        public string MigrateUserEmail => CurrentMigrationData?.UserEmail;

        public void SetMigrateStatus(MigrateStatus migrateStatus)
        {
            var migrationPersistData = CurrentMigrationData;
            
            migrationPersistData.MigrateStatus = migrateStatus;
            
            SetMigrationData(migrationPersistData);
        }

        /// <summary>
        /// Reads and deserializes the stored record twice.
        /// </summary>
        public bool CurrentMigrateUserIsAdB2C => CurrentMigrationData != null && CurrentMigrationData.MigrationType == MigrationType.Adb2c;

        public void RemoveMigrationAccessCode()
        {
            _akamaiTokenService.RemoveMigrationAccessCode();
        }

        public async Task<string> GetMigrationAccessCodeAsync()
        {
            return await _akamaiTokenService.GetMigrationAccessCodeAsync();
        }

        public async Task SetMigrationAccessCodeAsync(string code)
        {
            await _akamaiTokenService.SetMigrationAccessCodeAsync(code);
        }
        
        public void FlushAllSettings()
        {
            RemoveMigrationAccessCode();
            // Writes a default record rather than removing the key, so later reads get that
            // record, not an empty value.
            SetMigrationData(new MigrationPersistData());
        }
        
        private MigrationPersistData CurrentMigrationData
        {
            get
            {
                var data = _persistenceService.ReadFromProperties(MigrationDataPersistKey);
                // IsEmpty is checked first so that an unset key yields a usable default record
                // instead of reaching JsonConvert.
                return data.IsEmpty() ? new MigrationPersistData() : JsonConvert.DeserializeObject<MigrationPersistData>(data);
            }
        }

        private void SetMigrationData(MigrationPersistData migrationPersistData)
        {
            _persistenceService.PersistToProperties(MigrationDataPersistKey, JsonConvert.SerializeObject(migrationPersistData));
        }
        
        internal class MigrationPersistData
        {
            public bool UserUsesSocial { get; set; }

            public string UserEmail { get; set; }

            public MigrationType MigrationType { get; set; }

            public MigrateStatus MigrateStatus { get; set; }
        }
    }
}
