using System.Text.RegularExpressions;
using MAUIPrototype.Enums;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Model
{
    /// <summary>
    /// The signed-in player's account as the server returns it and the app stores it. Lite users
    /// have a display name, zip and birthdate; full (Second Chance) users also have their legal
    /// name, phone and addresses.
    /// </summary>
    public class UserModel
    {
        private static readonly Regex ZipcodeRegex = new(@"^\d{5}(-\d{4})?$");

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

        /// <summary>
        /// The display name.
        /// </summary>
        public string Name { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// The display name, or the first name when no display name is set.
        /// </summary>
        public string DisplayFirstName => string.IsNullOrWhiteSpace(Name) ? FirstName : Name;

        public DateTime BirthDate { get; set; }

        public string MobilePhoneNumber { get; set; }

        public string Zipcode { get; set; }

        public UserAddressResponse HomeAddress { get; set; }

        public UserAddressResponse MailingAddress { get; set; }

        public bool HomeAndMailingAddressMatch { get; set; }

        /// <summary>
        /// Set once the identity check passed.
        /// </summary>
        public DateTime? KycVerifiedDate { get; set; }

        public bool AcceptedSecondChanceTerms { get; set; }

        public bool SecondChanceNewsLetter { get; set; }

        /// <summary>
        /// Degrees the profile photo is turned, in steps of 90.
        /// </summary>
        public int? ProfilePhotoRotation { get; set; }

        /// <summary>
        /// Keeps only the digits, so "(503) 555-1234" becomes "5035551234". Null stays null.
        /// </summary>
        public static string CleanPhone(string phone)
        {
            return phone == null ? null : new string(phone.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// A US zip: five digits, optionally followed by a dash and four more.
        /// </summary>
        public static bool IsValidZipcode(string zipcode)
        {
            return zipcode != null && ZipcodeRegex.IsMatch(zipcode);
        }

        /// <summary>
        /// Body of the lite-user update: the fields every account has.
        /// </summary>
        public LiteUserRequest ToLiteUserRequest()
        {
            var request = new LiteUserRequest();
            FillLiteFields(request);
            return request;
        }

        /// <summary>
        /// Body of the full-user update: the lite fields plus the Second Chance registration.
        /// </summary>
        public FullUserRequest ToFullUserRequest()
        {
            var request = new FullUserRequest
            {
                FirstName = FirstName,
                LastName = LastName,
                MobilePhoneNumber = MobilePhoneNumber,
                HomeAddress = HomeAddress,
                MailingAddress = MailingAddress,
                HomeAndMailingAddressMatch = HomeAndMailingAddressMatch,
                AcceptedSecondChanceTerms = AcceptedSecondChanceTerms,
                SecondChanceNewsLetter = SecondChanceNewsLetter
            };
            FillLiteFields(request);
            return request;
        }

        private void FillLiteFields(LiteUserRequest request)
        {
            request.ApplicationType = ApplicationType.Mobile;
            request.Email = Email;
            request.Name = Name;
            request.Zipcode = Zipcode;
            request.BirthDate = BirthDate;
            request.EmailOptIn = EmailOptIn;
            request.ProfilePhotoRotation = ProfilePhotoRotation;
        }

        /// <summary>
        /// Copies a finished Second Chance registration into the account. The home address zip
        /// becomes the account zip.
        /// </summary>
        public void UpdateWithSecondChanceRegistration(SecondChanceRegistrationInProcess registration)
        {
            if (registration == null)
            {
                return;
            }

            if (registration.PersonalInfo != null)
            {
                FirstName = registration.PersonalInfo.FirstName;
                LastName = registration.PersonalInfo.LastName;
                BirthDate = registration.PersonalInfo.Birthdate;
                MobilePhoneNumber = CleanPhone(registration.PersonalInfo.Phone);
            }

            if (registration.HomeAddress != null)
            {
                HomeAddress = ToUserAddress(registration.HomeAddress);
                Zipcode = registration.HomeAddress.Zip;
            }

            MailingAddress = registration.AddressesAreSame || registration.MailingAddress == null
                ? HomeAddress
                : ToUserAddress(registration.MailingAddress);
            HomeAndMailingAddressMatch = registration.AddressesAreSame;
            AcceptedSecondChanceTerms = registration.AgreedTerms;
            SecondChanceNewsLetter = registration.JoinMailingList;
        }

        private static UserAddressResponse ToUserAddress(SecondChanceAddress address)
        {
            return new UserAddressResponse
            {
                Street1 = address.Street1,
                Street2 = address.Street2,
                City = address.City,
                State = address.State,
                Zipcode = address.Zip
            };
        }

        /// <summary>
        /// Compares the profile fields a player can change; tokens and server state are left out.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is UserModel other
                   && Email == other.Email
                   && Name == other.Name
                   && FirstName == other.FirstName
                   && LastName == other.LastName
                   && BirthDate == other.BirthDate
                   && MobilePhoneNumber == other.MobilePhoneNumber
                   && Zipcode == other.Zipcode
                   && Equals(HomeAddress, other.HomeAddress)
                   && Equals(MailingAddress, other.MailingAddress)
                   && HomeAndMailingAddressMatch == other.HomeAndMailingAddressMatch
                   && EmailOptIn == other.EmailOptIn
                   && AcceptedSecondChanceTerms == other.AcceptedSecondChanceTerms
                   && SecondChanceNewsLetter == other.SecondChanceNewsLetter
                   && KycVerifiedDate == other.KycVerifiedDate
                   && ProfilePhotoRotation == other.ProfilePhotoRotation;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Email, Name, FirstName, LastName, BirthDate, MobilePhoneNumber, Zipcode, ProfilePhotoRotation);
        }
    }
}
