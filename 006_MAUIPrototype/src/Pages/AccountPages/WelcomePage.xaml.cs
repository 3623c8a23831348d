/*
 * Start page code-behind that binds a BaseDisplayModel and sends taps to Shell routes for login or
 * sign-up, or to the app's guest mode.
 */
using MAUIPrototype.Model.DisplayModels;

namespace MAUIPrototype.Pages.AccountPages;

public partial class WelcomePage : ContentPage
{

    public WelcomePage()
    {
        InitializeComponent();
        BindingContext = new BaseDisplayModel();
    }

    private async void GoToLogin(object sender, EventArgs e)
    {
        // Shell resolves this relative route name against its registered routes.
        await Shell.Current.GoToAsync(
              "loginpage");
    }

    private async void GoToSignUp(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync(
             "signuppage");
    }

    private async void ContinueAsGuest(object sender, TappedEventArgs e)
    {
        await (Application.Current as App).EnableGuestUserAsync();
    }
}
