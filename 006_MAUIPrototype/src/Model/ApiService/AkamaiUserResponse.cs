/*
 * Holds the account and session data that the auth and profile calls return. ToUsermodel turns it
 * into the UserModel the app keeps, copying every property one to one with no checks or
 * conversions.
 */
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// The account as returned by login, register, refresh and the profile calls, including the
/// tokens for the session.
/// </summary>
public class AkamaiUserResponse
{
    public Guid AkamaiAccountId { get; set; }

    public string AkamaiAccessToken { get; set; }

    public string AkamaiRefreshToken { get; set; }

    /// <summary>
    /// Seconds until the access token expires.
    /// </summary>
    public int AkamaiExpires { get; set; }

    public string Email { get; set; }

    public bool EmailVerified { get; set; }

    public bool EmailOptIn { get; set; }

    public string Name { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    /// <summary>
    /// Not nullable, so a body that omits it leaves DateTime.MinValue here rather than null.
    /// </summary>
    public DateTime BirthDate { get; set; }

    public string MobilePhoneNumber { get; set; }

    public string Zipcode { get; set; }

    public UserAddressResponse HomeAddress { get; set; }

    public UserAddressResponse MailingAddress { get; set; }

    public bool HomeAndMailingAddressMatch { get; set; }

    /// <summary>
    /// Null when the response carries no verification date.
    /// </summary>
    public DateTime? KycVerifiedDate { get; set; }

    public bool AcceptedSecondChanceTerms { get; set; }

    public bool SecondChanceNewsLetter { get; set; }

    /// <summary>
    /// Null when the response gives no rotation.
    /// </summary>
    public int? ProfilePhotoRotation { get; set; }

    /// <summary>
    /// Copies each of the twenty properties as is. AkamaiExpires stays a count of seconds, not an
    /// expiry time, so a caller needing the deadline must add it to the time the response arrived.
    /// </summary>
    public UserModel ToUsermodel()
    {
        return new UserModel
        {
            AkamaiAccountId = AkamaiAccountId,
            AkamaiAccessToken = AkamaiAccessToken,
            AkamaiRefreshToken = AkamaiRefreshToken,
            AkamaiExpires = AkamaiExpires,
            Email = Email,
            EmailVerified = EmailVerified,
            EmailOptIn = EmailOptIn,
            Name = Name,
            FirstName = FirstName,
            LastName = LastName,
            BirthDate = BirthDate,
            MobilePhoneNumber = MobilePhoneNumber,
            Zipcode = Zipcode,
            HomeAddress = HomeAddress,
            MailingAddress = MailingAddress,
            HomeAndMailingAddressMatch = HomeAndMailingAddressMatch,
            KycVerifiedDate = KycVerifiedDate,
            AcceptedSecondChanceTerms = AcceptedSecondChanceTerms,
            SecondChanceNewsLetter = SecondChanceNewsLetter,
            ProfilePhotoRotation = ProfilePhotoRotation
        };
    }
}
