using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using Newtonsoft.Json;
using System.IO;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Holds second-chance registration state as it is collected across screens, then submits it.
    /// Set the personal info, addresses and terms before calling SubmitRegistrationAsync.
    /// </summary>
    public interface ISecondChanceRegistrationService
    {
        /// <summary>
        /// Sends the terms acceptance to the server. The ApiResponse reports whether it succeeded.
        /// </summary>
        Task<ApiResponse> SetTermsAsync();
        Task UpdateContentFromServerAsync();

        /// <summary>
        /// After uploading docs and after  re-checking a lost status, we need to update things so we know where we are in the process
        /// SecondChanceStatus
        /// </summary>
        Task<bool> UpdateKycDocumentStatusAsync();

        /// <summary>
        /// Show resume registration screen on next entry
        /// </summary>
        void FlushRegistrationInProcess();
        /// <summary>
        /// Registration screens call these setters in turn. SecondChanceStatus records how far the
        /// user has got.
        /// </summary>
        void SetPersonalInfo(SecondChancePersonalInfo personalInfo);

        /// <summary>
        /// For verification
        /// </summary>
        bool IsRegistrationInProcess { get; }
        bool GetAgreedTerms { get; }
        SecondChancePersonalInfo SecondChancePersonalInfo { get; }
        void SetHomeAddress(SecondChanceAddress homeAddress);
        /// <summary>
        /// When this is true, the home address also serves as the mailing address.
        /// </summary>
        void SetIsAddressSame(bool isAddressSame);
        void SetMailingAddress(SecondChanceAddress mailingAddress);
        void SetSecondChanceProgress(SecondChanceStatus status);
        void SetAgreedTerms(bool agreedTerms);
        void SetJoinMailingList(bool agreedMailingList);
        SecondChanceAddress SecondChanceHomeAddress { get; }
        SecondChanceAddress SecondChanceMailingAddress { get; }
        /// <summary>
        /// Uploads one side of an identity document. isFront selects front or back, and docType
        /// should come from DocumentTypeList.
        /// </summary>
        Task<ApiResponse> UploadKYCDocumentImageAsync(Stream photoStream, bool isFront, string docType);
        /// <summary>
        /// Call this after both document sides are uploaded. Then UpdateKycDocumentStatusAsync
        /// refreshes the status.
        /// </summary>
        Task<KycVerifyResponse> VerifyKYCAsync();

        /// <summary>
        /// Register the user data for Second Chance
        /// </summary>
        Task<ApiResponse> SubmitRegistrationAsync();
        bool GetJoinMailingList { get; }
        DocumentUploadModel DocumentUpload { get; set; }
        List<DocumentType> DocumentTypeList { get; set; }

        /// <summary>
        /// If KYC is complete, they do not have to go back through the names and birthdate screen
        /// </summary>
        void SetDocumentUploaded();
        /// <summary>
        /// Drives which registration screen is shown next.
        /// </summary>
        SecondChanceStatus SecondChanceStatus { get; }
    }
}
