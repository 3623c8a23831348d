/*
 * Adds the Second Chance fields (legal name, phone, both addresses, terms and newsletter choices)
 * to the lite profile fields it inherits, so one request carries the whole profile.
 */
using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Profile update of a Second Chance registered account (see UserModel.ToFullUserRequest).
/// </summary>
public class FullUserRequest : LiteUserRequest
{
    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string MobilePhoneNumber { get; set; }

    public UserAddressResponse HomeAddress { get; set; }

    public UserAddressResponse MailingAddress { get; set; }

    public bool HomeAndMailingAddressMatch { get; set; }

    public bool AcceptedSecondChanceTerms { get; set; }

    public bool SecondChanceNewsLetter { get; set; }
}
