/*
 * Shows a page asking the user to go on with Second Chance registration. Its title, subtitle and
 * button text are chosen once, in the constructor, from the registration service's current status.
 * Tapping the button hands this page to the UX service, whose method name says it picks a screen
 * from the status.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Pages.SecondChancePages
{
    public partial class SecondChanceResumePage : TrackContentPage
    {
        private ISecondChanceUXService _secondChanceUXService;
        private ISecondChanceRegistrationService _secondChanceService;
        private bool _isResuming { get; set; }

        const string NeedDocsTitle = "New Documents Needed for Second Chance";
        const string NeedDocsText = "Darn! It looks like the documents you uploaded for Second Chance failed.";
        const string NeedDocsCTA = "Try Again";

        const string ResumeTitle = "Almost Ready for Second Chance";
        const string ResumeText = "Oops! Looks like you started the registration process but haven't completed it.";
        const string ResumeCTA = "Keep Registering";
        public string LabelTitle { get; set; }
        public string Subtitle { get; set; }
        public string ButtonText { get; set; }

        /// <summary>
        /// Statuses that select the resume wording. Any status not in this list selects the
        /// need-documents wording.
        /// </summary>
        private readonly List<SecondChanceStatus> _resumeStatuses = new()
        { SecondChanceStatus.SomeData, SecondChanceStatus.ConfirmInfo, SecondChanceStatus.NeedDocuments, SecondChanceStatus.DocumentsDeniedMax };

        public SecondChanceResumePage(ISecondChanceUXService secondChanceUX, ISecondChanceRegistrationService secondChanceRegistration) : base(nameof(SecondChanceResumePage))
        {
            _secondChanceService = secondChanceRegistration;
            _secondChanceUXService = secondChanceUX;
            // The status is read only here, so a later change in the registration service does not
            // update the page's text.
            _isResuming = _resumeStatuses.Contains(secondChanceRegistration.SecondChanceStatus);
            // Example: status ConfirmInfo is in the list, so the title is "Almost Ready for Second
            // Chance" and the button says "Keep Registering".
            LabelTitle = _isResuming ? ResumeTitle : NeedDocsTitle;
            Subtitle = _isResuming ? ResumeText : NeedDocsText;
            ButtonText = _isResuming ? ResumeCTA : NeedDocsCTA;
            InitializeComponent();
        }
        private async void Button_Clicked(object? sender, EventArgs e)
        {
            await _secondChanceUXService.ShowScreenBasedOnSecondChanceStatusAsync(this);
        }
    }
}
