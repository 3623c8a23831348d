/*
 * Collects a short confirmation code for a scanned second-chance barcode and submits it. The
 * constructor places the code box in grid row 5 and a support footer in row 8. The box calls back
 * into this class so the enter button's state can be re-checked. On submit, the service call runs
 * under a loading overlay. A null result shows a server-error alert and leaves the popup open; any
 * other result pops the popup and then shows either the success screen or the code-error screen on
 * the parent page.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Views;

using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Controls;

namespace MAUIPrototype.Pages.SecondChancePages
{
    public partial class CodeEntryPopup : PartialPopupWindow
    {
        readonly ISecondChanceUXService _secondChanceUXService;
        readonly ISecondChanceScanService _secondChanceScanService;
        readonly IAkamaiAuthUXService _authUxService;
        readonly Func<Task> _closeButtonFunc;

        readonly Page _parent;
        private readonly CodeBoxComponent? _barcodeEntry;
        /// <summary>
        /// Serves as both the code box length and the minimum trimmed length that enables the enter
        /// button.
        /// </summary>
        const int MaxConfirmCodeLen = 5;
        readonly string _barcode;
        readonly string _gameName;
        readonly bool _locServicesEnabled;

        public CodeEntryPopup(ISecondChanceUXService secondChanceUXService, ISecondChanceScanService secondChanceScanService,
                                IAkamaiAuthUXService akamaiAuthUXService, Func<Task> closeButtonFunc,
                                string barcode, string gameName, Page parent, bool locServicesEnabled) : base(closeButtonFunc, parent)
        {
            _gameName = gameName;
            _locServicesEnabled = locServicesEnabled;
            _secondChanceScanService = secondChanceScanService;
            _secondChanceUXService = secondChanceUXService;
            _authUxService = akamaiAuthUXService;
            _closeButtonFunc = closeButtonFunc;

            _barcode = barcode;
            _parent = parent;

            InitializeComponent();

            // CheckedEnterEnabled is passed as the box's callback, and the keyboard capitalizes
            // characters as they are typed.
            _barcodeEntry = new CodeBoxComponent(MaxConfirmCodeLen, Microsoft.Maui.Keyboard.Create(Microsoft.Maui.KeyboardFlags.CapitalizeCharacter), CheckedEnterEnabled);

            popupGrid.Add(_barcodeEntry, 0, 5);

            SupportBottomView supportBottomView = new SupportBottomView(_authUxService, isModal: true, cancelText: "Cancel and continue as a guest");

            popupGrid.Add(supportBottomView, 0, 8);
        }

        void CheckedEnterEnabled()
        {
            var content = _barcodeEntry.GetCode().Trim();
            // For example, "AB12 " trims to 4 characters and keeps the button disabled, while
            // "AB123" enables it.
            enterTicketButton.IsEnabled = content.Length >= MaxConfirmCodeLen;
        }

        private async void EnterSecondChanceAsync(object sender, EventArgs e)
        {
            var secondChanceResult = await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () => 
            {
                // The code is trimmed and upper-cased before sending, so surrounding spaces and
                // letter case do not reach the service.
                return await _secondChanceScanService.EnterSecondChanceAsync(_barcode, _barcodeEntry.GetCode().Trim().ToUpper(), _gameName);
            });

            if (secondChanceResult is null)
            {
                await _parent.DisplayAlert("Server error", "There was an error communicating with the server. Please try again.", "OK");

                return;
            }
            else if (secondChanceResult.ResponseCode == Model.SecondChanceModels.EntryResponse.EnteredOk)
            {
                await PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this, animated: true);
                // The home-tab function is given to the success screen as its continuation.
                await _secondChanceUXService.ShowSecondChanceSuccessScreenAsync(_authUxService.ShowHomeTabAsync, secondChanceResult, _parent);
            }
            else
            {
                await PageNavigationHelper.SafePopModalAsync(_parent.Navigation, this, animated: true);

                // The error screen receives the same close function this popup was constructed
                // with.
                await _secondChanceUXService.ShowCodeErrorScreenAsync(_closeButtonFunc, secondChanceResult, _parent);
            }
        }
    }
}
