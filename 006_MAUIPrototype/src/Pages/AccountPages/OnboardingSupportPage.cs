/*
 * Builds a help page on top of the onboarding base page, with one tappable row for contact and one
 * for the FAQ, plus an optional Second Chance introduction as subtitle. The showAsModal flag is
 * stored and decides how both row actions navigate. When the page sits in a modal, contact closes
 * the modal and pushes onto the Shell stack, while the FAQ page is opened as a further modal.
 * Otherwise both pages are pushed through the safe push helper from this page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.AccountPages;

public class OnboardingSupportPage : LegacyBaseOnboardingPage
{
    private const string MyTitle = "More Info";
    private const string Subtitle = null;
    private const string SecondChanceSubtitle = "Riverstone Games is excited to bring Second Chance to our Mobile App. This means you will be able to both scan your Scratch-it ticket and enter for another chance to win right from the convenience of your mobile device.";

    private readonly string[] _resource;
    private readonly string[] _text;
    private readonly IExternalBrowser _externalBrowser;
    private readonly IConfigService _configService;
    private readonly bool _modalSupport;

    /// <summary>
    /// Lists the ways to get help (contact and FAQ); showHeader shows the app header above the
    /// title, isSecondChance adds the Second Chance introduction, showAsModal makes the links
    /// work from a modal and adds a close link.
    /// </summary>
    public OnboardingSupportPage(ILogger logger, IExternalBrowser externalBrowser, IAkamaiAuthService akamaiAuthService, IAccountService accountService,
        IConfigService configService, bool showHeader, bool isSecondChance, bool showAsModal)
        : base(nameof(OnboardingSupportPage), logger, akamaiAuthService, accountService, MyTitle, isSecondChance ? SecondChanceSubtitle : Subtitle)
    {
        _externalBrowser = externalBrowser;
        _configService = configService;
        _modalSupport = showAsModal;
        // These arrays, together with actions and links below, are parallel and read at the same
        // index. The loop's bound is _resource.Length, so a new row needs an entry in all four.
        _resource = ["onboard_phone.png", "onboard_question.png"];
        _text = ["Questions about your account or the app?", "Find answers to common questions."];
        Func<Task>[] actions = [PopAndGoToContact, OpenFAQPageAsync];
        string[] links = ["Contact Us", "FAQ"];

        // The header's visibility comes straight from showHeader.
        HeaderView.IsVisible = showHeader;
        for (var i = 0; i < _resource.Length; i++)
        {
            MainLayout.Children.Add(OnboardPageUtils.LogoTappableLayout(_resource[i], _text[i], links[i], actions[i]));
        }

        if (showAsModal)
        {
            // In modal mode a Close label is added that pops this modal.
            MainLayout.Children.Add(new TappableCustomFontLabel(16, true, Colors.CornflowerBlue, async () => await Navigation.PopModalAsync())
            {
                Text = "Close",
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 20)
            });
        }
    }

    private async Task PopAndGoToContact()
    {
        var contactUs = new ContactUsPage(_configService, _externalBrowser);

        if (_modalSupport)
        {
            // The modal is closed first, and the contact page is then pushed on the Shell's
            // navigation stack rather than inside the modal.
            await TheApp.MainPage.Navigation.PopModalAsync();
            await Shell.Current.Navigation.PushAsync(contactUs);
        }
        else
        {
            await PageNavigationHelper.SafePushAsync(this, contactUs);
        }
    }

    private async Task OpenFAQPageAsync()
    {
        // The modal flag is passed on to the FAQ page as well.
        var faqPage = new FaqPage(_externalBrowser, _configService, _modalSupport);

        if (_modalSupport)
        {
            // In modal mode the FAQ page is opened as another modal on top of this one.
            await Navigation.PushModalAsync(faqPage);
        }
        else
        {
            await PageNavigationHelper.SafePushAsync(this, faqPage);
        }
    }
}
