using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Pages.SecondChancePages;

namespace MAUIPrototype;

/// <summary>
/// The shell of the sign-in, sign-up and Second Chance registration flow. Every step is a shell
/// item, so "///route" shows it as the root; the steps that are also pushed ("loginpage",
/// "/secondchancepromo", "secondchanceaddresspage", ...) are registered as routes as well, so a
/// relative route stacks them over the current step and back returns to it. There is no tab bar
/// and no flyout; welcomepage is shown first.
/// </summary>
public class LoginShell : Shell
{
    /// <summary>
    /// The steps in the order of the flow: route and page type.
    /// </summary>
    private static readonly (string Route, Type PageType)[] Steps =
    [
        ("welcomepage", typeof(WelcomePage)),
        ("loginpage", typeof(LoginPage)),
        ("signuppage", typeof(SignupAkamaiPage)),
        ("emailverifypage", typeof(EmailVerificationPage)),
        ("notificationspage", typeof(EnableNotificationsPage)),
        ("locationpermissionpage", typeof(EnableLocationPage)),
        ("birthdatepage", typeof(BirthdatePage)),
        ("displaynamepage", typeof(DisplayNamePage)),
        ("zipcodepage", typeof(ZipCodePage)),
        ("secondchancepromo", typeof(SecondChancePromoPage)),
        ("secondchancebirthdaypage", typeof(SecondChanceNameBirthdatePage)),
        ("secondchanceaddresspage", typeof(SecondChanceAddressPage)),
        ("secondchancemoreinfopage", typeof(SecondChanceMoreInfoPage)),
        ("secondchancedocselectpage", typeof(SecondChanceDocumentSelectPage)),
    ];

    /// <summary>
    /// The steps that callers push with a relative route. Each step's route names its shell item,
    /// not its content: a content route equal to a global route lets Shell match the location two
    /// ways ("Ambiguous routes") once a page is pushed over that step as root.
    /// </summary>
    private static readonly string[] PushedRoutes =
    [
        "loginpage", "signuppage", "secondchancepromo", "secondchancebirthdaypage", "secondchanceaddresspage", "secondchancemoreinfopage"
    ];

    public LoginShell()
    {
        FlyoutBehavior = FlyoutBehavior.Disabled;
        SetNavBarIsVisible(this, false);

        foreach (var (route, pageType) in Steps)
        {
            Items.Add(new ShellItem
            {
                Route = route,
                Items = { new ShellContent { Title = pageType.Name, ContentTemplate = new DataTemplate(pageType) } }
            });
        }

        foreach (var (route, pageType) in Steps.Where(s => PushedRoutes.Contains(s.Route)))
        {
            Routing.RegisterRoute(route, pageType);
        }
    }
}
