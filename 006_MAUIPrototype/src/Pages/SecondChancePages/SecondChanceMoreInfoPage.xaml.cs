/*
 * Shows the user's saved name, birthdate, phone and home address after age and identity checks
 * failed, so they can confirm them or go back and edit them. The constructor fills two binding
 * contexts: the header model for baseView, whose next action is NextAsync, and a display model for
 * infoGrid built from the registration service; both buttons hand off to the UX service.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceMoreInfoPage : TrackContentPage
{
	private readonly ISecondChanceRegistrationService _secondChanceService;
    private readonly ISecondChanceUXService _uxService;
    private readonly IAccountService _accountService;

    #pragma warning disable
    /// <summary>
    /// Only loads the XAML; the service fields and binding contexts stay unset.
    /// </summary>
    public SecondChanceMoreInfoPage() : base("SecondChanceMoreInfoPage")
    {
        InitializeComponent();
    }
    #pragma warning restore
    public SecondChanceMoreInfoPage(IAccountService accountService, ISecondChanceUXService secondChanceUX, ISecondChanceRegistrationService secondChanceRegistrationService) : base("SecondChanceMoreInfoPage")
	{
        _accountService = accountService;
        _secondChanceService = secondChanceRegistrationService;
        _uxService = secondChanceUX;
		InitializeComponent();

        var titlePageDisplayModel = new SignUpPageDisplayModel
        {
            Title = "More Information Needed",
            Subtitle = "We were unable to verify your age and identity. We will need you to provide more information to proceed.",
            ButtonText = "THIS INFORMATION IS CORRECT",
            ButtonFontSize = Helpers.EvbedexDeviceInfoHelper.SizeBasedOnDevice(13, 14, 15),
        };
        this.baseView.BindingContext = titlePageDisplayModel;
        // The base view's continue action is routed to NextAsync.
        this.baseView.GoNextAsync = NextAsync;


        //Setup the information screen
        var personalInfo = _secondChanceService.SecondChancePersonalInfo;
        // Street joins Street1 and Street2 with a space, so an empty Street2 leaves a trailing
        // space; birthdate renders like 03/07/1990.
        var address = _secondChanceService.SecondChanceHomeAddress;
        var infoModel = new SecondChanceRegistrationDisplayModel
        {
            Name = personalInfo.FirstName + " " + personalInfo.LastName,
            Birthdate = personalInfo.Birthdate.ToString("MM/dd/yyyy"),
            Phone = personalInfo.Phone,

            Street = address.Street1 + " " + address.Street2,
            Address2 = $"{address.City}, {address.State} {address.Zip}",
        };
        this.infoGrid.BindingContext = infoModel;
    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        // Hands off to the UX service's name and birthdate step, passing true.
        await this._uxService.ShowNameBirthdateAsync(true);
    }

    private async Task NextAsync()
    {
        await this._uxService.ShowMoreInfoDocTypeAsync(false);
    }
}
