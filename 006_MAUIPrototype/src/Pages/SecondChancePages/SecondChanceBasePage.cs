/*
 * Base page for the Second Chance steps that builds a shared bottom area: a Continue button, a
 * three-step progress view and a support view with a Cancel option, stacked in that order. Derived
 * pages assign ContinueAsync, and a tap on the button is forwarded to it. The stacked layout is
 * only stored in BottomLayout, not placed on the page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.AccountPages;
using MAUIPrototype.Views;
using MAUIPrototype.Views.SecondChance;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using RGPopup.Maui.Pages;
using System;
using System.Threading.Tasks;

namespace MAUIPrototype.Pages.SecondChancePages
{
    public class SecondChanceBasePage : BaseOnboardingPage
    {
        #region Protected Properties

        /// <summary>
        /// Static, so every instance shares one progress view. Each constructor replaces it, and
        /// the property then points at the view from the most recently built page.
        /// </summary>
        protected static Controls.LegacyControls.LegacyStepsProgressView SecondChanceProgressView { get; set; }

        protected StackLayout BottomLayout { get; set; }

        protected GeneralLotteryButton NextButton { get; private set; }

        protected Func<Task> ContinueAsync { get; set; }

        protected SupportBottomView SupportBottomView { get; private set; }

        #endregion
        #region Constructors

        public SecondChanceBasePage(string name, ILogger logger, IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService akamaiAuthUXService,
                                    string title, string subTitle, string backgroundImageResource = null, bool showMoreInfoAsModal = false)
                                    : base(name, logger)
        {
            int totalSteps = 3;

            SecondChanceProgressView = new Controls.LegacyControls.LegacyStepsProgressView();
            SecondChanceProgressView.SetNumberSteps(totalSteps);

            NextButton = new GeneralLotteryButton("Continue", ProcessButtonTapAsync)
            {
                FontSize = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 14, 16)
            };

            SupportBottomView = new SecondChanceBottomView(akamaiAuthUXService, akamaiAuthService, Logger, showMoreInfoAsModal, "Cancel");

            var bottomLayout1stRow = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.End,
                Spacing = 15
            };

            bottomLayout1stRow.Children.Add(NextButton);
            bottomLayout1stRow.Children.Add(SecondChanceProgressView);
            bottomLayout1stRow.Children.Add(SupportBottomView);

            bottomLayout1stRow.Margin = new Thickness(25, 5, 25, 30);

            // Only stored here; a derived page has to add BottomLayout to its own content for it
            // to appear.
            BottomLayout = bottomLayout1stRow; // This contains the buttons and progress for the page
        }

        /// <summary>
        /// When no ContinueAsync has been assigned, a tap does nothing.
        /// </summary>
        private async Task ProcessButtonTapAsync()
        {
            if (ContinueAsync == null)
            {
                return;
            }

            await ContinueAsync();
        }

        #endregion
    }
}
