/*
 * Handles the tap on the Second Chance menu's register item by choosing what to show from the
 * registration service's current status. The status is read again on every tap rather than cached.
 * The constructor stores the injected services before InitializeComponent builds the XAML, so they
 * are already set when the tap handler runs.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace MAUIPrototype.Pages.MyLotteryPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecondChanceMenu : ContentPage
    {
        private ISecondChanceRegistrationService _secondChanceRegistrationService;
        private readonly ISecondChanceUXService _uxService;
        private readonly IAkamaiAuthUXService _authUxService;

        public SecondChanceMenu(ISecondChanceRegistrationService secondChanceRegistrationService, ISecondChanceUXService uxService, IAkamaiAuthUXService authUXService)
        {
           
            _secondChanceRegistrationService = secondChanceRegistrationService;
            _uxService = uxService;
            _authUxService = authUXService;
            InitializeComponent();
        }

        /// <summary>
        /// This is async void because it is an event handler, so an exception from the awaited flow
        /// goes to the synchronization context rather than to any caller.
        /// </summary>
        private async void Register_Tapped(object sender, TappedEventArgs e)
        {
            await HandleSecondChanceInProgress();
        }

        private async System.Threading.Tasks.Task HandleSecondChanceInProgress()
        {
            // Pending players only get the stay-tuned notice. Any status other than Pending or
            // NoData, including values added later, falls through to the resume screen.
            if (_secondChanceRegistrationService.SecondChanceStatus == SecondChanceStatus.Pending)
            {
                await _uxService.ShowStayTunedModalAsync(false);
            }
            else if (_secondChanceRegistrationService.SecondChanceStatus == SecondChanceStatus.NoData)
            {
                // Players with no data yet get the promo page, which is reached through a static
                // call on AkamaiAuthUXService.
                await AkamaiAuthUXService.ShowSecondChancePromoPage();
            }
            else
            {
                // The current status is passed on unchanged, so the resume screen receives
                // whichever non-Pending, non-NoData value was read.
                await _uxService.ShowResumeScreenAsync(_secondChanceRegistrationService.SecondChanceStatus);
            }
        }
    }
}
