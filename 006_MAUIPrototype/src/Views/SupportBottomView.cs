/*
 * Builds a footer with a cancel link, a divider and a ContactSupportView. Tapping the link runs
 * OnTapCancelAsync. When the footer was built for Second Chance, that method first flushes the
 * in-process registration, and it then enters guest mode. When hideCancel is true, the link is
 * removed after the layout is built.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Services;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Views
{
    public class SupportBottomView : ContentView
    {
        private readonly bool _isSecondChance;
        private readonly IAkamaiAuthUXService _uxService;

        public SupportBottomView(IAkamaiAuthUXService uXService, bool hideCancel = false, string cancelText = "Cancel and continue as a guest", bool isSecondChance = false, bool isModal = false)
        {
            _uxService = uXService;
            _isSecondChance = isSecondChance;

            // The font size is chosen per device from 12, 14 or 16.
            var cancel = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16), true, Colors.Black, OnTapCancelAsync)
            {
                Text = cancelText,
                HorizontalOptions = LayoutOptions.Center,
            };

            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.End,
                Spacing = 2,
                Children = {
                    cancel,
                    new HorizontalDivider(true),
                    new ContactSupportView(_uxService, isSecondChance, isModal)
                },
            };

            // The cancel label is always created and then removed, leaving only the divider and
            // the support view.
            if (hideCancel)
            {
                stackLayout.Children.Remove(cancel);
            }

            Content = stackLayout;
        }

        /// <summary>
        /// The flush comes before the switch to guest mode. Subclasses can override this method.
        /// </summary>
        protected virtual async Task OnTapCancelAsync()
        {
            if (_isSecondChance)
            {
                ((App)Application.Current).SecondChanceRegistrationService.FlushRegistrationInProcess();
            }

            // Guest mode is entered through the AkamaiAuthUXService type, not through the injected
            // _uxService.
            await Services.AkamaiAuthUXService.EnterGuestModeAsync();
        }

    }
}
