/*
 * Contract for persisted auth values: an access token with its expiry, a refresh token, a
 * temporary password, a migration access code and an email-verified flag. Getters and setters are
 * asynchronous, while the removal and flush members are synchronous.
 */
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

public interface IAkamaiTokenService
{
    Task<string> GetAccessTokenAsync();
    /// <summary>
    /// The expiry is given as seconds from now, for example 3600 for one hour.
    /// </summary>
    Task SetAccessTokenAsync(string token, int secondsUntilExpiration);

    Task<string> GetRefreshTokenAsync();
    Task SetRefreshTokenAsync(string token);

    void FlushAllSettings();

    Task<bool> IsEmailVerifiedAsync();

    Task SetTempPasswordAsync(string password);
    Task<string> GetTempPasswordAsync();
    void FlushTempPassword();
    void RemoveAccessToken();
    void RemoveAccessTokenExpirationForTest();
    Task UpdateFromLatestUserModelAsync(UserModel user);

    void FlushEmailVerified();
    Task SetMigrationAccessCodeAsync(string code);
    Task<string> GetMigrationAccessCodeAsync();
    void RemoveMigrationAccessCode();
}
