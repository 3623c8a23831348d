/*
 * Gives the support footer its Second Chance setup by passing isSecondChance true and the given
 * cancel text to the base view. OnTapCancelAsync opens a prompt asking whether to cancel. The
 * prompt's "Cancel" choice runs CancelRegistrationAsync, and its "No" choice runs ClosePopupAsync.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.SecondChancePages;
using CommunityToolkit.Maui.Extensions;

namespace MAUIPrototype.Views.SecondChance
{
    public class SecondChanceBottomView : SupportBottomView
    {
        private readonly ILogger _logger;
        private readonly IAkamaiAuthService _authService;
        /// <summary>
        /// This keeps the popup that is open so that ClosePopupAsync closes the same instance. Each
        /// OnTapCancelAsync call replaces it.
        /// </summary>
        private PartialScreenModalPage _cancelPopup;

        private readonly App TheApp = Application.Current as App;

        public SecondChanceBottomView(IAkamaiAuthUXService uXService, IAkamaiAuthService authservice, ILogger logger, bool isModal, string cancelText = "Cancel") : base(uXService, cancelText: cancelText, isSecondChance: true, isModal: isModal)
        {
            _logger = logger;
            _authService = authservice;
        }

        protected async void OnTapCancelAsync(object o, TappedEventArgs args)
        {
            _cancelPopup = new PartialScreenPromptModal("message_alert_prpl.png", "Are you sure you want to cancel?", "You can always finish registering later", "Cancel", "No", CancelRegistrationAsync, ClosePopupAsync, "CancelSupport", false);
            // The popup cannot be dismissed by tapping outside it, so it closes only through its
            // own choices.
            await Shell.Current.ShowPopupAsync(_cancelPopup, new CommunityToolkit.Maui.PopupOptions
            {
                CanBeDismissedByTappingOutsideOfPopup = false,
            });
        }

        async Task ClosePopupAsync()
        {
            await _cancelPopup.CloseAsync();
        }

        async Task CancelRegistrationAsync()
        {
            // Cancellation goes through the current App's AkamaiAuthUXService, not the uXService
            // passed to the constructor.
            await TheApp.AkamaiAuthUXService.CancelSecondChanceAsync();
        }
    }
}
