/*
 * A popup offers a non-winner two ways out, starting registration or continuing, and builds a
 * "don't show again" checkbox in code. Both handlers save the checkbox choice through BeforeClose,
 * then close the modal and run the cancel callback. Only the registration path goes on to the
 * name-and-birthdate step.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class NonWinnerNotRegisteredPopup : PartialPopupWindow
{
    private readonly ISecondChanceUXService _secondChanceUxService;
    private readonly ILogger _logger;
    private readonly IUserSettingsService _userSettingsService;
    private readonly MyCheckBox _doNotShowAgainCheckbox;
    private readonly Func<Task> _cancelFunc;

    const string DontShowLabel = "Don't show me this again";
    public NonWinnerNotRegisteredPopup(Func<Task> cancelFunc,
        ISecondChanceUXService secondChanceUXService,
        IUserSettingsService userSettingsService,
        ILogger logger,
        Page parent)
        : base(cancelFunc, parent)
    {
        _secondChanceUxService = secondChanceUXService;
        _cancelFunc = cancelFunc;
        _logger = logger;
        _userSettingsService = userSettingsService;
        InitializeComponent();

        _doNotShowAgainCheckbox = new MyCheckBox(DontShowLabel,
            width: EvbedexDeviceInfoHelper.SizeBasedOnDevice(25, 35, 45),
            height: EvbedexDeviceInfoHelper.SizeBasedOnDevice(25, 35, 65),
            fontSize: 15)
        {
            // unchecked is "don't hide"
            IsChecked = false
        };

        // This must run after InitializeComponent, which creates popupGrid. It places the checkbox
        // at column 0, row 4.
        popupGrid.Add(_doNotShowAgainCheckbox, 0, 4);
    }

    public void BeforeClose()
    {
        // The checked state is passed straight through, so checked means the popup is hidden next
        // time.
        _userSettingsService.MarkDontShowMeAgain(_doNotShowAgainCheckbox.IsChecked);
    }
    private async void StartRegistrationAsync(object sender, EventArgs e)
    {
        BeforeClose();
        await _cancelFunc.Invoke();
        await PageNavigationHelper.SafePopModalAsync(fch.Navigation, this, true);
        await _secondChanceUxService.ShowNameBirthdateAsync(true);
    }

    private async void Continue_Tapped(object sender, TappedEventArgs e)
    {
        BeforeClose();
        await PageNavigationHelper.SafePopModalAsync(fch.Navigation, this, true);

        // Here the callback runs after the popup is popped, the reverse of StartRegistrationAsync.
        await _cancelFunc.Invoke();
    }
}
