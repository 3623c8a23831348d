/*
 * Shows a promo page with two exits: the get-started button swaps the app root to LoginShell,
 * checks authentication through the Akamai UX service, then opens either the terms or the name and
 * birthdate step, while the tap gesture restores AppShell and goes home.
 */
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.SecondChancePages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SecondChancePromoPage : TrackContentPage
{
    private readonly ISecondChanceUXService _uxService;
    private readonly IAccountService _accountService;
    private readonly IAkamaiAuthUXService _akamaiUXService;

    public SecondChancePromoPage(
        ISecondChanceUXService uxService,
        IAccountService accountService,
        IAkamaiAuthUXService akamaiUXservice
        ) : base("SecondChancePromoPage")
    {
        InitializeComponent();
        BindingContext = new Model.DisplayModels.BaseDisplayModel();
        _uxService = uxService;
        _accountService = accountService;
        _akamaiUXService = akamaiUXservice;
    }

    protected override void OnAppearing()
    {
        // Runs on every appearance, before the base handler.
        _akamaiUXService.SetShowSecondChancePromo(false);
        base.OnAppearing();
    }

    private async Task ProcessGetStartedButtonTapAsync()
    {
        // The root changes before the check, so a failed check returns with LoginShell still
        // showing.
        Application.Current.MainPage = new LoginShell();
        if (await _akamaiUXService.CheckAuthenticationValid(this) == false)
            return;
        // Users who still need terms see them first; everyone else goes straight to name and
        // birthdate.
        if (_accountService.NeedsTermsAndConditions)
        {
            await _uxService.ShowRegisterTermsAsync(true);
        }
        else
        {
            await _uxService.ShowNameBirthdateAsync(true);
        }
    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        await ProcessGetStartedButtonTapAsync();
    }

    private async void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        TheApp.MainPage = new AppShell();
        // The leading slashes make an absolute route, resetting the new shell's stack to home.
        await Shell.Current.GoToAsync("///home");
    }
}
