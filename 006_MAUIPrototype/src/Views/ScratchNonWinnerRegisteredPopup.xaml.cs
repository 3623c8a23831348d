/*
 * Shows a modal popup for a registered non-winning Scratch ticket and offers three exits. Continue
 * just closes it. Entering the ticket saves the auto-enroll checkbox state, closes the popup, then
 * runs the Second Chance entry behind a loading overlay. Showing more info saves the state,
 * closes, goes to the home route and opens the promo page. Every exit closes through CloseAsync,
 * which pops this modal from the parent page's navigation before awaiting the cancel callback.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Pages;
using MAUIPrototype.Services;

namespace MAUIPrototype.Views;

public partial class ScratchNonWinnerRegisteredPopup : PartialPopupWindow
{
	private readonly MyCheckBox _autoEnrollCheckbox;
	
	public const string CTAEnterTicket = "Enter Ticket into Second Chance";
	private const string AutoEnrollLabel = "Auto-enroll all my Scratch-its in Second Chance";
	
	private readonly IUserSettingsService _userSettingsService;
	private readonly ISecondChanceScanService _secondChanceScanService;
	private readonly ILogger _logger;

	private readonly Func<Task> _cancelFunc;
	private readonly string _barcode;
	private readonly string _gameName;
	
	private Page _parent;
	
	public ScratchNonWinnerRegisteredPopup(
		IUserSettingsService userSettingsService, 
		ISecondChanceScanService secondChanceScanService,
		ILogger logger,
		Func<Task> cancelFunc, 
		string barcode,
		string gameName,
		Page parent
	) : base(cancelFunc, parent)
	{
		InitializeComponent();
		
		_userSettingsService = userSettingsService;
		_secondChanceScanService = secondChanceScanService;
		_logger = logger;

		_cancelFunc = cancelFunc;
		_barcode = barcode;
		_gameName = gameName;

		_parent = parent;
		
		// The explicit IsChecked initializer makes the box always open unchecked.
		_autoEnrollCheckbox = new(
			AutoEnrollLabel,
			EvbedexDeviceInfoHelper.SizeBasedOnDevice(35, 45, 65),
			EvbedexDeviceInfoHelper.SizeBasedOnDevice(35, 45, 65),
			fontSize: 15
		)
		{
			IsChecked = false
		};
		
		// The checkbox goes in column 0, row 4 of the grid declared in XAML.
		popupGrid.Add(_autoEnrollCheckbox, 0, 4);
	}
	
	async Task CloseAsync()
	{
		// The popup is popped first, so the callback runs only after it has left the modal stack.
		await _parent.Navigation.SafePopModalAsync(this, true);
		await _cancelFunc.Invoke();
	}

	async Task ShowMoreInfoAsync()
	{
		var app = Application.Current;
		
		// The preference is stored before navigation starts, so it is kept even if the home route
		// or promo page fails.
		BeforeClose();
		
		await CloseAsync();
		await Shell.Current.GoToAsync("///home");
		await AkamaiAuthUXService.ShowSecondChancePromoPage();
	}

	void BeforeClose()
	{
		_userSettingsService.UpdateAutoEnrollSecondChance(_autoEnrollCheckbox.IsChecked);
	}

	/// <summary>
	/// The async void signature lets this method be wired as an event handler, so its exceptions
	/// are not returned to any caller.
	/// </summary>
	public async void EnterTicketAsync(object sender, EventArgs e)
	{
		BeforeClose();
		
		await CloseAsync();
		
		await TrackContentPage.ShowLoadingOverlayAsync(
			"Loading...",
			async () => await _secondChanceScanService.UX_EnterSecondChanceAsync(_barcode, null, _gameName, _cancelFunc, _parent)
		);
	}
	
	/// <summary>
	/// Continue closes without saving the checkbox state.
	/// </summary>
	private async void Continue_Tapped(object sender, TappedEventArgs e)
	{
		await CloseAsync();
	}
}
