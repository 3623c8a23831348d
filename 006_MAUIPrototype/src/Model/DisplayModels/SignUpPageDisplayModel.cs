using CommunityToolkit.Mvvm.ComponentModel;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// Header, step progress and main button of the sign-up and Second Chance registration pages.
    /// </summary>
    public partial class SignUpPageDisplayModel : BaseDisplayModel
    {
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasSubtitle))]
        private string title;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasSubtitle))]
        private string subtitle;

        [ObservableProperty]
        private string buttonText;

        /// <summary>
        /// Starts at the page's medium text size.
        /// </summary>
        [ObservableProperty]
        private int buttonFontSize;

        /// <summary>
        /// Image file shown behind the page, if any.
        /// </summary>
        [ObservableProperty]
        private string backgroundResource;

        /// <summary>
        /// The main button starts enabled; pages that need input first turn it off.
        /// </summary>
        [ObservableProperty]
        private bool nextButtonEnabled = true;

        [ObservableProperty]
        private bool stepsVisible;

        [ObservableProperty]
        private int signUpSteps;

        [ObservableProperty]
        private int signUpStepsProgress;

        public bool HasSubtitle => !string.IsNullOrWhiteSpace(Subtitle);

        public SignUpPageDisplayModel()
        {
            buttonFontSize = MediumTextSize;
        }

        public void ToggleNextButtonActive(bool active) => NextButtonEnabled = active;
    }
}
