/*
 * Popup that asks the user to confirm they are in Oregon before a second-chance entry is
 * submitted. Ticking the checkbox closes the popup under a loading overlay, then hands the stored
 * barcode, confirmation code, game name, cancel callback and parent page to the scan service,
 * which enters the ticket and redirects. The other button only opens the device settings app.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Layouts;
using System;

namespace MAUIPrototype.Pages.SecondChancePages.Popups
{
    public partial class CheckLocationPopup : PartialPopupWindow
    {
        private Model.Interfaces.ISecondChanceScanService _scanService { get; set; }
        private string _barcode { get; set; }
        private string _confirmCode { get; set; }
        private string _gameName { get; set; }
        private Func<Task> _cancelFunc { get; set; }
        private readonly Page _parent;
        private readonly CustomCheckbox _inOregonCheckbox;

        public CheckLocationPopup(Model.Interfaces.ISecondChanceScanService scanService, string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent) : base(cancelFunc, parent)
        {
            _scanService = scanService;
            _barcode = barcode;
            _confirmCode = confirmCode;
            _gameName = gameName;
            _cancelFunc = cancelFunc;
            _parent = parent;

            InitializeComponent();

            _inOregonCheckbox = new CustomCheckbox
            {
                HorizontalOptions = LayoutOptions.Center,
                Title = "I am in Oregon"
            };
            // Each click re-reads the checkbox state, so unticking takes no action.
            _inOregonCheckbox.onClicked += _ => CheckedEnterEnabled();
            _inOregonCheckbox.CheckboxHeight = 50;
            _inOregonCheckbox.CheckboxWidth = 50;
            // The checkbox goes into column 0, row 4 of the grid defined in XAML.
            popupGrid.Add(_inOregonCheckbox, 0, 4);
        }
        private async void CheckedEnterEnabled()
        {
            if(_inOregonCheckbox.IsChecked)
            {
                await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
                {
                    // The popup is removed from the parent's modal stack first, so the service's
                    // redirect starts with this popup gone.
                    await PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this, true);
                    await _scanService.EnterSecondChanceAndRedirect(_barcode, _confirmCode, _gameName, _cancelFunc, _parent);
                });
            }
        }
        private void Button_Clicked(object sender, EventArgs e)
        {
            PermissionsHelper.OpenSettingsApp();
        }
    }
}
