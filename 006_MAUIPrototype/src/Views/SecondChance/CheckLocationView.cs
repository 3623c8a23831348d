using CommunityToolkit.Maui.Views;
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.SecondChancePages;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Views.SecondChance
{
    public class CheckLocationView : ContentView
    {
        private const string Title = "Confirm Your Location";
        private const string Description = "Please confirm you're in the state of Oregon to finish entering these tickets in Second Chance. Don't want to see this message each time? Just turn on your Location Services below for one scan entry on all your tickets.";
        private ISecondChanceScanService _scanService { get; set; }
        private string _barcode { get; set; }
        private string _confirmCode { get; set; }
        private string _gameName { get; set; }
        private Func<Task> _cancelFunc { get; set; }
        private readonly CustomCheckbox _inOregonCheckbox;
        private readonly Page _parent;
        private readonly Popup _popup;

        /// <summary>
        /// The popup is optional. When it is null, nothing is closed before the entry call, so the
        /// view can also be used outside a popup.
        /// </summary>
        public CheckLocationView(ISecondChanceScanService scanService, string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent, Popup popup = null)
        {
            _scanService = scanService;
            _barcode = barcode;
            _confirmCode = confirmCode;
            _gameName = gameName;
            _cancelFunc = cancelFunc;
            _parent = parent;
            _popup = popup;

            // Width and height both use 14% of the screen width, which keeps the icon square. For
            // example, a 400-unit-wide screen gives a 56 by 56 icon.
            var messageAlertImage = new Image
            {
                Source = "message_alert_prpl.png",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = App.DisplayScreenWidth * 0.14,
                HeightRequest = App.DisplayScreenWidth * 0.14,
                Margin = new Thickness(0, 0, 0, 2),
            };

            var titleLabel = new CustomFontLabel(19, true)
            {
                Text = Title,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                CenterAligned = true,
                CharacterSpacing = 2
            };

            var descriptionLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(15, 16, 17), true)
            {
                Text = Description,
                HorizontalOptions = LayoutOptions.Center,
                CenterAligned = true,
                Margin = new Thickness(8, 0),
            };

            _inOregonCheckbox = new CustomCheckbox
            {
                HorizontalOptions = LayoutOptions.Center,
                Title = "I am in Oregon"
            };
            // The handler ignores its argument and runs on every click, including one that clears
            // the box. CheckedEnterEnabled acts only when the box ends up checked.
            _inOregonCheckbox.onClicked += (s) => CheckedEnterEnabled();
            _inOregonCheckbox.CheckboxHeight = 50;
            _inOregonCheckbox.CheckboxWidth = 50;

            // This button only opens the system settings through
            // PermissionsHelper.OpenSettingsApp. It does not touch the checkbox or start an entry.
            var openAppSettingsButton = new GeneralLotteryButton("Open App Settings", PermissionsHelper.OpenSettingsApp)
            {
                HorizontalOptions = LayoutOptions.Fill,
            };

            Content = new StackLayout
            {
                Spacing = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(7, 8, 10),
                Margin = new Thickness(15, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { messageAlertImage, titleLabel, descriptionLabel, _inOregonCheckbox, openAppSettingsButton }
            };
        }

        /// <summary>
        /// This is async void because it is started from the checkbox event lambda, and nothing
        /// awaits it. A click that leaves the box unchecked does nothing.
        /// </summary>
        private async void CheckedEnterEnabled()
        {
            if(_inOregonCheckbox.IsChecked)
            {
                await TrackContentPage.ShowLoadingOverlayAsync("Loading...", async () =>
                {
                    if (_popup != null)
                    {
                        // The popup is closed before the scan service enters the tickets and
                        // redirects from the parent page.
                        await _popup.CloseAsync();
                    }
                    await _scanService.EnterSecondChanceAndRedirect(_barcode, _confirmCode, _gameName, _cancelFunc, _parent);
                });

            }
        }
    }
}
