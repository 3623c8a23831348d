/*
 * Keeps the app's auth tokens, a temporary sign-up password, an email-verified marker and a
 * migration access code in MAUI SecureStorage. Most reads and writes are wrapped in catch-all
 * handlers that log the error and return null or false. Every write goes through
 * MySecureStorageSetAsync, which also records a run flag in the persistence service's properties.
 * Init checks that flag at startup and wipes secure storage when it is missing, because secure
 * entries can survive an uninstall. The access token is paired with a stored expiry, and reading
 * the token checks that expiry first.
 */
using System;
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;
using Microsoft.Maui.Storage;

namespace MAUIPrototype.Services
{
    public class AkamaiTokenService : IAkamaiTokenService
    {
        /// <summary>
        /// These are key names inside SecureStorage, except HasRunBefore, which is a key in the
        /// persistence service's properties.
        /// </summary>
        private const string AccessToken = "accessToken";
        private const string AccessTokenExpiration = "accessTokenExpirationV2";
        private const string RefreshToken = "refreshToken";
        private const string TempPassword = "tempPassword";
        private const string EmailVerified = "emailVerified";
        private const string SecureMigrateAccessCodeKey = nameof(SecureMigrateAccessCodeKey);
        private const string HasRunBefore = "EVBEDEX_HasRun";

        private readonly ILogger _logger;
        private readonly IPersistenceService _persistenceService;

        public AkamaiTokenService(ILogger logger, IPersistenceService persistenceService)
        {
            _logger = logger;
            _persistenceService = persistenceService;
        }
        
        /// <summary>
        /// Any non-whitespace value under HasRunBefore means something has been stored before; the
        /// value itself is never read.
        /// </summary>
        private bool IsFirstRun => string.IsNullOrWhiteSpace(_persistenceService.ReadFromProperties(HasRunBefore));
        
        private void WriteRunFlag()
        {
            // Writes the flag once; after that, calls only read it.
            if (IsFirstRun)
            {
                _persistenceService.PersistToProperties(HasRunBefore, "cool");
            }
        }
        
        /// <summary>
        /// Unlike the catch-wrapped helpers, the migration code methods have no catch, so
        /// SecureStorage exceptions reach the caller.
        /// </summary>
        public void RemoveMigrationAccessCode()
        {
            SecureStorage.Default.Remove(SecureMigrateAccessCodeKey);
        }

        public async Task<string> GetMigrationAccessCodeAsync()
        {
            return await SecureStorage.Default.GetAsync(SecureMigrateAccessCodeKey);
        }

        public async Task SetMigrationAccessCodeAsync(string code)
        {
            await MySecureStorageSetAsync(SecureMigrateAccessCodeKey, code);
        }
        
        private async Task MySecureStorageSetAsync(string key, string value)
        {
            // Setting the flag before the secure write means Init on the next launch will not wipe
            // what is about to be saved. It also means Init must run before any write on a fresh
            // install: once a value is written the flag exists and the flush is skipped.
            WriteRunFlag();
            await SecureStorage.Default.SetAsync(key, value);
        }

        private async Task<bool> IsTokenExpiredAsync()
        {
            // A missing expiry counts as expired, so a token stored without its expiry is never
            // returned.
            var tokenExpiration = await SecureStorage.Default.GetAsync(AccessTokenExpiration);
            if (tokenExpiration == null)
            {
                _logger.LogInfo("Token expiration not found ");
                return true;
            }

            try
            {
                // The expiry was written by SetAccessTokenAsync as a JSON-serialized local
                // DateTime, and it is compared here against DateTime.Now.
                var expirationTime = JsonConvert.DeserializeObject<DateTime>(tokenExpiration);

                if (DateTime.Now >= expirationTime)
                {
                    _logger.LogInfo("Token expired");

                    // Overwrites the token with an empty string rather than removing it, so later
                    // reads fail the IsEmpty check before the expiry is even looked at.
                    await MySecureStorageSetAsync(AccessToken, string.Empty);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Token expiration corrupted: {ex.Message}");
                // Dropping the unreadable expiry sends the next check down the missing-expiry path
                // instead of failing to parse again.
                SecureStorage.Default.Remove(AccessTokenExpiration);
                return true;
            }
        }
        
        public async Task<string> GetAccessTokenAsync()
        {
            try
            {
                var token = await SecureStorage.Default.GetAsync(AccessToken);
                // Returns the token only if it is non-empty and unexpired. Every other case,
                // including an exception, falls through to null, so callers cannot tell a missing
                // token from a storage failure.
                if (!token.IsEmpty() && !await IsTokenExpiredAsync())
                {
                    return token;
                }
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, "Can't get access token");
            }
            
            return null;
        }

        public async Task SetAccessTokenAsync(string token, int secondsUntilExpiration)
        {
            try
            {
                // Stores an expiry 60 seconds early so the token is treated as expired before the
                // server would reject it. For example, 3600 seconds gives now + 3540 s, while 60
                // or less gives an expiry at or before now, so the next GetAccessTokenAsync
                // returns null.
                var expirationTime = DateTime.Now + TimeSpan.FromSeconds(secondsUntilExpiration - 60.0);
                // Token and expiry are two separate writes; if the second throws, the new token
                // stays paired with whatever expiry was stored before, or with none.
                await MySecureStorageSetAsync(AccessToken, token);
                await MySecureStorageSetAsync(AccessTokenExpiration, JsonConvert.SerializeObject(expirationTime));
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, "Can't set access token");
            }
        }

        public async Task<string> GetRefreshTokenAsync()
        {
            return await GetInternalSecureValueAsync(RefreshToken);
        }

        private async Task<string> GetInternalSecureValueAsync(string key)
        {
            try
            {
                return await SecureStorage.Default.GetAsync(key);
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, $"Can't get {key}");
            }
            
            return null;
        }

        public async Task SetRefreshTokenAsync(string token)
        {
            await InternalSetSecureValueAsync(RefreshToken, token);
        }

        public async Task SetTempPasswordAsync(string password)
        {
            await InternalSetSecureValueAsync(TempPassword, password);
        }

        public async Task<string> GetTempPasswordAsync()
        {
            return await GetInternalSecureValueAsync(TempPassword);
        }

        public void FlushTempPassword()
        {
            SecureStorage.Default.Remove(TempPassword);
        }
        
        public void RemoveAccessTokenExpirationForTest()
        {
            SecureStorage.Default.Remove(AccessTokenExpiration);
        }

        public void RemoveAccessToken()
        {
            SecureStorage.Default.Remove(AccessToken);
            // Removes the expiry as well, so no expiry outlives its token.
            RemoveAccessTokenExpirationForTest();
        }

        private async Task InternalSetSecureValueAsync(string key, string value)
        {
            try
            {
                await MySecureStorageSetAsync(key, value);
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, $"Can't set {key}");
            }
        }
        
        public void FlushAllSettings()
        {
            // Clears every SecureStorage entry, including the migration access code and the temp
            // password; the run flag lives in properties and is kept.
            SecureStorage.Default.RemoveAll();
        }

        public async Task<bool> IsEmailVerifiedAsync()
        {
            try
            {
                // Any stored value counts as verified, not only "true".
                return (await SecureStorage.Default.GetAsync(EmailVerified)) != null;
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, "Can't set Email verified");
            }

            return false;
        }

        public async Task UpdateFromLatestUserModelAsync(UserModel user)
        {
            // Only ever adds data: a false EmailVerified or empty tokens leave what is already
            // stored untouched.
            if (user.EmailVerified)
            {
                await SetEmailIsVerifiedAsync();
            }

            if (!user.AkamaiAccessToken.IsEmpty())
            {
                // AkamaiExpires is passed as the seconds-until-expiry argument, so it gets the
                // same 60-second margin.
                await SetAccessTokenAsync(user.AkamaiAccessToken, user.AkamaiExpires);
            }

            if (!user.AkamaiRefreshToken.IsEmpty())
            {
                await SetRefreshTokenAsync(user.AkamaiRefreshToken);
            }
        }

        public void FlushEmailVerified()
        {
            SecureStorage.Default.Remove(EmailVerified);
        }

        private async Task SetEmailIsVerifiedAsync()
        {
            try
            {
                // Skips the write when a marker already exists.
                if (!await IsEmailVerifiedAsync())
                {
                    await MySecureStorageSetAsync(EmailVerified, "true");
                }
            }
            // Unfortunately, there's no clear guidance on which exceptions might be thrown when using SecureStorage.
            catch (Exception ex)
            {
                _logger.LogException(ex, "Can't set Email verified");
            }
        }

        public void Init()
        {
            if (IsFirstRun)
            {
                // The very first time we run, we want to flush our secure storage since it persists after uninstalling
                _logger.LogInfo("No 'runbefore' found so flush secure storage to handle case of uninstalling app which doesn't remove secure storage");
                // Wipes all secure entries but leaves the run flag unset; the flag appears only
                // with the next secure write.
                FlushAllSettings();
            }

        }
    }
}
