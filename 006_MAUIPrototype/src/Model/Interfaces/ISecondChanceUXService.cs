/*
 * Navigation contract for the second chance flow. It shows the registration steps (name and
 * birthdate, address, terms, document type and upload), resume and status-based screens, and entry
 * result screens and modals. Two modal flags are read through properties and written through
 * separate setters. Most result screens take the parent Page and an optional close or cancel
 * callback, so the caller decides what runs when the screen is dismissed.
 */
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.ScanPages;

namespace MAUIPrototype.Model.Interfaces
{
    public interface ISecondChanceUXService
    {
        bool ShowAllSetModal {  get; }
        bool ShowNewHashModal { get; }
        /// <summary>
        /// These setters are the only write path for the ShowAllSetModal and ShowNewHashModal
        /// flags.
        /// </summary>
        void SetShowAllSetModal(bool value);
        void SetShowNewHashModal(bool value);
        Task PopToScanPageAsync();
        Task ShowNameBirthdateAsync(bool makeNavPage = false);
        Task ShowRegisterAddressAsync();

        /// <summary>
        /// Used for:
        /// 1) in the middle of showing the main progression screen (NameBirthdateDisplayModel)
        /// 2) when the user or we navigate back to the pre registration process
        /// </summary>
        Task ShowRegisterTermsAsync(bool isMigrated);
        Task ShowMoreInfoConfirmAsync(bool forceRoot = false);
        Task ShowMoreInfoDocTypeAsync(bool forceRoot = false);
        Task ShowScreenBasedOnSecondChanceStatusAsync(Microsoft.Maui.Controls.Page page);
        Task ShowResumeScreenAsync(SecondChanceStatus secondChanceStatus);
        Task ShowDocUploadAsync(DocumentUploadModel documentToUpload);

        Task ShowStayTunedModalAsync(bool showHomeFirstTime = false);
        Task ShowRegistrationSuccessModalAsync();
        Task ShowCodeScreenAsync(Func<Task>? closeButtonFunc, string barcode, Page parent, string gameName);
        Task ShowAutoEnrollLocWarning(string barcode, string confirmCode, string gameName, Func<Task>? cancelFunc, Page parent);

        Task ShowCodeErrorScreenAsync(Func<Task>? closeButtonFunc, SecondChanceResponse secondChanceResponse, Page parent);
        Task ShowSecondChanceSuccessScreenAsync(Func<Task>? closeButtonFunc, SecondChanceResponse secondChanceResponse, Page parent);
        /// <summary>
        /// Takes an INavigation instead of a Page, unlike the other result screens.
        /// </summary>
        Task ShowSecondChanceNewHashScreenAsync(Func<Task>? okTaskFunc, Microsoft.Maui.Controls.INavigation navigation);
        /// <summary>
        /// Returns a callback rather than navigating at once, so it can be attached to a tap
        /// handler and run later.
        /// </summary>
        Func<Task> GetResumeRegistrationTapFunction(SecondChanceStatus status, Page parent);

        /// <summary>
        /// Needs the concrete ScanDisplayInfoPage, not a plain Page.
        /// </summary>
        Task ShowScratchitLosePopupAsync(ScanDisplayInfoPage scanPage, Func<Task>? buttonCancelFunc, string barcode, string gameName);
    }
}
