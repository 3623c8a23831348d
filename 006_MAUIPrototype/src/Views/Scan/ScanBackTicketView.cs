/*
 * Builds the fixed screen shown when a player scans the back of a ticket instead of the front. It
 * has a bold header, a wrapped explanation, a help row with an example image and a help button,
 * and a row with rescan and Contact Us buttons, all inside a scroll view. Everything is created
 * once in the constructor, and the view keeps no state afterwards beyond its controls. Each button
 * hands control back to the ScanDisplayInfoPage passed in or to Shell navigation.
 * CreateGenericLabel and CreateButton share sizes that depend on EvbedexDeviceInfoHelper.IsSmall.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Resources;

namespace MAUIPrototype.Views.Scan
{
    public class ScanBackTicketView: ContentView
    {
        /// <summary>
        /// Joined with "1.jpg" below to form the name of the help image.
        /// </summary>
        static string ScanHelpImagePrefix => "show_help_";

        readonly string ErrorButtonText = "TRY TO SCAN AGAIN";
        readonly CustomFontLabel _resultLabel1;
        readonly CustomFontLabel _resultLabel2;
        readonly CustomButton _scanAgainButton;
        
        public ScanBackTicketView(ILogger logger, 
                 ScanDisplayInfoPage scanDisplayUserInterface,
                 IExternalBrowser externalBrowser,
                 IMapService mapService,
                 IApiService apiService,
                 IPersistenceService persistenceService,
                 IClaimPrizesService claimPrizesService,
                 IConfigService configService,
                 IInternetConnectivity internetConnectivity
        )
        {
            // Captured for the Contact Us handler, which pushes onto app.MainPage; the "as" cast
            // yields null when Application.Current is not an App.
            var app = Application.Current as App;
            
            // The header font is 26 on small devices and 28 otherwise.
            _resultLabel1 = new CustomFontLabel(EvbedexDeviceInfoHelper.IsSmall ? 26 : 28, true)
            {
                Text = "Oops! Try scanning the front of your ticket",
                HorizontalOptions = LayoutOptions.Center,
                CenterAligned = true
            };
            _resultLabel2 = CreateGenericLabel("It looks like you might be trying to scan the back of your ticket. Turn your ticket over, scratch to reveal the barcode and scan.");
            

            _scanAgainButton = CreateButton(ErrorButtonText);
            // Returns the host page to its scanning state so the player can try the front of the
            // ticket.
            _scanAgainButton.Clicked += async (s, e) =>
            {
                await scanDisplayUserInterface.ShowScanPageAsync();
            };
                
            var goToContactUsButton = CreateButton("CONTACT US");
            goToContactUsButton.Clicked += async (s, e) =>
            {
                // The tab switch is awaited before the push, and a new HelpPage is built on every
                // tap.
                await Shell.Current.GoToAsync("///mylottery"); // switch the the "mylottery" tab
                    
                var helpPage = new HelpPage(externalBrowser, mapService, claimPrizesService, configService, internetConnectivity);
                await PageNavigationHelper.SafePushAsync(app.MainPage, helpPage);
            };

            // Image for the help section
            var imageEntry1 = new Image { Source = ScanHelpImagePrefix + "1.jpg" };
            // For example, a screen width of 400 gives the image a width request of 190, half the
            // width less 10, which leaves room for the 110-wide help button beside it.
            imageEntry1.WidthRequest = (App.DisplayScreenWidth / 2) - 10;

            // The page passes itself as the argument to its own ShowHelpPageAsync.
            var showHelpButton = new GeneralLotteryButton(LocalizationResourceManager.Instance["ShowHelpButton"], async () =>
            {
                await scanDisplayUserInterface.ShowHelpPageAsync(scanDisplayUserInterface);
            })
            {
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 110
            };
            AutomationProperties.SetIsInAccessibleTree(showHelpButton, true);
            // Screen readers hear the localized button label followed by " button".
            AutomationProperties.SetName(showHelpButton, showHelpButton.Text + " button");

            var imageStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Colors.White,
                Padding = new Thickness(10),
                Spacing = 25,
                Children =
                  {
                    imageEntry1,
                     showHelpButton
                  }
            };


            var buttonMenuStackLayout = new StackLayout
            {
               HorizontalOptions = LayoutOptions.Center,
               Orientation = StackOrientation.Horizontal,
               Margin = new Thickness(10, 5),
               Spacing = 15,
               Children = { _scanAgainButton, goToContactUsButton }
            };

            // The order of children is also the reading order: header, explanation, help row, then
            // buttons.
            var stackLayout = new StackLayout
            {
                Margin = new Thickness(15, 50, 15, 50),
                BackgroundColor = ResourceHelper.BackgroundColor,
                Orientation = StackOrientation.Vertical,
                Spacing = 15,
                Children = {_resultLabel1, _resultLabel2, imageStackLayout, buttonMenuStackLayout}
            };
                
            VerticalOptions = LayoutOptions.Center;
            // The scroll view keeps the lower buttons reachable when the content is taller than
            // the screen.
            Content = new ScrollView
            {
                Content = stackLayout
            };
        }

        /// <summary>
        /// Explanation text uses font 20 on small devices and 22 otherwise, and is not centre
        /// aligned, unlike the header. The accessible name is the full text, so screen readers read
        /// the whole explanation.
        /// </summary>
        private CustomFontLabel CreateGenericLabel(string text)
        {
            var label = new CustomFontLabel {Text = text};
            label.FontSize = EvbedexDeviceInfoHelper.IsSmall ? 20 : 22;
            label.HorizontalOptions = LayoutOptions.Center;
            label.Margin = new Thickness(5);
            label.LineBreakMode = LineBreakMode.WordWrap;
            label.CenterAligned = false;

            AutomationProperties.SetIsInAccessibleTree(label, true);
            AutomationProperties.SetName(label, text);

            return label;
        }
        
        /// <summary>
        /// Both action buttons share the same colour and device-dependent sizes: font argument 8
        /// and width 130 on small devices, 10 and 150 otherwise. The accessible name appends "
        /// button" to the visible text.
        /// </summary>
        private CustomButton CreateButton(string text)
        {
            // Button size
            var button = new CustomButton(text, Colors.CornflowerBlue, EvbedexDeviceInfoHelper.IsSmall ? 8 : 10, 1.5f, 4);
            button.BorderWidth = 0;
            button.WidthRequest = EvbedexDeviceInfoHelper.IsSmall ? 130 : 150;

            AutomationProperties.SetIsInAccessibleTree(button, true);
            AutomationProperties.SetName(button, text + " button");

            return button;
        }
    }
}
