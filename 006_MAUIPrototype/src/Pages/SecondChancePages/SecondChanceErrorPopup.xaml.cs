/*
 * Shows a second-chance entry error using the title and text from the response, plus tappable
 * phone and email rows. Each row shows its contact value and dials or emails it when tapped. The
 * button closes the popup and then returns to scanning in a fixed order.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceErrorPopup : PartialPopupWindow
{
    private readonly ISecondChanceUXService _uxService;
    /// <summary>
    /// Hides the base field; the constructor assigns the same page to both, and this class reads
    /// this copy.
    /// </summary>
    private new readonly Page _parent;
    private readonly ScanPages.ScanDisplayInfoPage _scanDisplayInfoPage;

    /// <summary>
    /// Icon file names paired by index with _text: index 0 is phone, index 1 is email.
    /// </summary>
    private readonly string[] _resource = new[]
    {
        "onboard_phone.png",
        "onboard_email_blue.png",
    };

    /// <summary>
    /// Index 0 is the phone number and index 1 is the email address, matching _resource.
    /// </summary>
    private readonly string[] _text = new[]
    {
        MyLotteryPages.OfficePage.LotteryPhoneNumber,
        MyLotteryPages.AboutPage.LotteryEmail,
    };

    private enum ErrorTypes
    {
        DuplicateSelf,
        DuplicateOther,
        FailureLock,
        GameClosed,
        AccountLocked,
        AccountInactive,
        MissingEntryCode,
        SystemFailure,
        InvalidDigits,
    }

    public SecondChanceErrorPopup(Func<Task> cancelFunc, IExternalBrowser externalBrowser, ISecondChanceUXService uxService, Model.SecondChanceModels.SecondChanceResponse entryResponse, ScanPages.ScanDisplayInfoPage scanDisplayInfoPage, Page parent) : base(cancelFunc, parent)
    {
        InitializeComponent();

        _uxService = uxService;
        _scanDisplayInfoPage = scanDisplayInfoPage;
        _parent = parent;

        popupTitle.Text = entryResponse.ResponseTitle;
        popupDescription.Text = entryResponse.ResponseText;

        // Rows go in column 0 at grid rows 3 and 4, and each tap acts on the same value it shows.
        popupGrid.Add(OnboardPageUtils.LogoTappableLayout(_resource[0], null, _text[0], async () => await externalBrowser.CallPhoneNumberAsync(_text[0])), 0, 3);
        popupGrid.Add(OnboardPageUtils.LogoTappableLayout(_resource[1], null, _text[1], async () => await externalBrowser.SendEmailAsync(_text[1])), 0, 4);

    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        // With no parent the pop is skipped, but the return to scanning below still runs.
        if (_parent != null)
        {
            await Helpers.PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this);
        }
        // Runs after the pop and before the scan page hides its modal; each step waits for the one
        // before.
        await _uxService.PopToScanPageAsync();
        await _scanDisplayInfoPage.HideModalShowScanAsync();
    }
}
