/*
 * Shows the result of a scanned ticket that did not win. The screen holds three message labels, a
 * story carousel, a middle area and a button for scanning another ticket. The middle area shows
 * either a second chance footer or a contact support view. The constructor builds the layout once,
 * and UpdateAsync reuses it for each new ticket, swapping which of those two views sits in the
 * middle. The footer's display model is worked out from the account, the registration status and
 * the stored ticket, so _scannedTicket must be set before that model is rebuilt. The footer's
 * actions call back into EnterTicket, RegisterForSecondChance or the info popup.
 */
using CommunityToolkit.Maui.Extensions;
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels.SecondChance;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages.ScanPages;
using MAUIPrototype.Services.SecondChanceServices;
using MAUIPrototype.ViewModel;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using System;
using System.Threading.Tasks;

namespace MAUIPrototype.Views.Scan;

/// <summary>
/// Serves as an IScanResultView, so the same instance can be refreshed in place through UpdateAsync
/// instead of being rebuilt for every scan.
/// </summary>
public class ScanLoseView : ContentView, IScanResultView
{
    private const int ExpectedImageHeight = 210;
    private readonly ILogger _logger;
    private readonly IAccountService _accountService;
    private readonly IMapService _mapService;
    private readonly IApiService _apiService;
    private readonly IClaimPrizesService _claimPrizesService;
    private readonly IExternalBrowser _externalBrowser;
    private readonly IScanDisplayUserInterface _scanDisplayUserInterface;
    private readonly IAkamaiAuthUXService _uxService;
    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly ISecondChanceScanService _secondChanceScanService;
    private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;

    private readonly ActivityIndicator _activityIndicator;
    private readonly CustomFontLabel _resultMsg1;
    private readonly CustomFontLabel _resultMsg2;
    private readonly CustomFontLabel _resultMsg3;
    private readonly ContactSupportView _contactSupportView;
    private readonly Grid _mainLayout;
    private readonly Grid _contentStack;

    /// <summary>
    /// Holds the ticket from the constructor or the most recent UpdateAsync.
    /// ViewModelBasedOnSecondChanceStatus and EnterTicket both read it when they run, not when the
    /// footer was built.
    /// </summary>
    private ScannedTicketResponse _scannedTicket;

    private readonly int _mainLayoutComponentCount;
    protected readonly StoryCarouselView _beneficiaryScrollView;

    /// <summary>
    /// Built once and kept even while it is not in the tree, so UpdateAsync can put it back without
    /// creating a new footer.
    /// </summary>
    private readonly ScanViewSecondChanceFooter _secondChanceStack;
    private readonly Page _parent;

    public ScanLoseView(
        ILogger logger,
        ScanDisplayInfoPage scanDisplayUserInterface,
        IExternalBrowser externalBrowser,
        IMapService mapService,
        IApiService apiService,
        IClaimPrizesService claimPrizesService,
        IAccountService accountService,
        ISecondChanceUXService secondChanceUXService,
        IAkamaiAuthUXService uXService,
        ISecondChanceScanService secondChanceScanService,
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IConfigService configService,
        IInternetConnectivity internetConnectivity,
        IBeneficiaryService beneficiaryService,
        ScannedTicketResponse scannedTicket,
        Page parent)
    {
        _logger = logger;
        _mapService = mapService;
        _apiService = apiService;
        _externalBrowser = externalBrowser;
        _scanDisplayUserInterface = scanDisplayUserInterface;
        _claimPrizesService = claimPrizesService;
        _accountService = accountService;
        _secondChanceUXService = secondChanceUXService;
        _secondChanceScanService = secondChanceScanService;
        _secondChanceRegistrationService = secondChanceRegistrationService;
        _parent = parent;
        _uxService = uXService;
        _scannedTicket = scannedTicket;

        _activityIndicator = new ActivityIndicator { IsVisible = false };
        // The bold top label uses 28 on small devices and 30 otherwise. In the constructor and in
        // UpdateAsync it receives ResultMsg2, while _resultMsg2 receives ResultMsg1.
        _resultMsg1 = new(EvbedexDeviceInfoHelper.IsSmall ? 28 : 30, true)
        {
            FontAttributes = Microsoft.Maui.Controls.FontAttributes.Bold,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center
        };
        // Properties in an object initializer are set after the constructor runs, so FontSize 24
        // here is applied after the value 12 is passed in.
        _resultMsg2 = new(12, true)
        {
            Text = "Default",
            FontSize = 24,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
            LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap
        };
        _resultMsg3 = new(12, true)
        {
            Text = "Default",
            FontSize = 20,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
            LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap
        };
        var resultMsg2Layout = new StackLayout
        {
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Start,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
            BackgroundColor = Colors.White,
            Spacing = 0,
            Padding = new Thickness(0, 20, 0, 30),
            Margin = new Thickness(0, 20, 0, 0),
            Children = { _resultMsg1, _resultMsg2, _resultMsg3 }
        };

        // The sizes come from the app's screen size and are rounded to the nearest integer. For
        // example, a height of 800 and a width of 360 give 100, then 360/4.5-10 = 70, then 800/4.5
        // = 177.8, which rounds to 178.
        _beneficiaryScrollView = new()
        {
            BindingContext = new StoryCarouselViewModel(
                configService,
                _externalBrowser,
                internetConnectivity,
                beneficiaryService,
            "LOTTERY FUNDS OREGON",
                false,
                Convert.ToInt32((App.DisplayScreenHeight / 8)),
                Convert.ToInt32((App.DisplayScreenWidth / 4.5) - 10),
                Convert.ToInt32(App.DisplayScreenHeight / 4.5))
        };
        _contactSupportView = new ContactSupportView(_uxService, isScanLose: true) { Margin = new(0, 10) };
        _secondChanceStack = new() { Margin = new(0, 20) };

        // Tapping this button asks the hosting scan display page to show the scan page again. The
        // view does not navigate by itself.
        GeneralLotteryButton goBackButton = new("SCAN ANOTHER TICKET", async () => await _scanDisplayUserInterface.ShowScanPageAsync())
        {
            CornerRadius = 25,
            FontSize = 16,
            WidthRequest = 300,
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill
        };

        // The two star rows split the grid's height equally between the messages and the carousel.
        _mainLayout = new Grid
        {
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
            Margin = 0,
            Padding = new Thickness(0, 0, 0, 10),
            RowDefinitions = [
                new()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                },
                new()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                }
            ]
        };
        _mainLayout.Add(resultMsg2Layout, 0, 0);
        _mainLayout.Add(_beneficiaryScrollView, 0, 1);

        // The spinner is added last and spans both rows, so it is drawn over the messages and the
        // carousel.
        _mainLayout.Add(_activityIndicator, 0, 0);
        Grid.SetRowSpan(_activityIndicator, 2);

        // Records how many children exist once the fixed items are in: the message stack, the
        // carousel and the spinner, which makes three.
        _mainLayoutComponentCount = _mainLayout.Children.Count;

        _scannedTicket = scannedTicket;
        _resultMsg2.Text = scannedTicket.ResultMsg1;
        _resultMsg1.Text = scannedTicket.ResultMsg2;
        // The third label is hidden when ResultMsg3 is empty, so it takes no space in the stack.
        _resultMsg3.IsVisible = !scannedTicket.ResultMsg3.IsEmpty();
        _resultMsg3.Text = scannedTicket.ResultMsg3;

        // Row 0 sizes to the message grid. Rows 1 and 2 share the remaining height equally between
        // the middle area and the button.
        _contentStack = new Grid
        {
            BackgroundColor = Colors.White,
            Padding = 0,
            Margin = new Thickness(0, 0, 0, 10),
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
            RowDefinitions = [
                new()
                {
                    Height = new GridLength(1, GridUnitType.Auto)
                },
                new()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                },
                new()
                {
                    Height = new GridLength(1, GridUnitType.Star)
                }
            ],
            HeightRequest = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density
        };
        _contentStack.Add(_mainLayout, 0, 0);
        // If the ticket supports second chance, add the second chance message
        if (scannedTicket.SupportSecondChance)
        {
            // The binding context is set before the footer joins the tree, using the ticket
            // already stored in _scannedTicket.
            _secondChanceStack.BindingContext = ViewModelBasedOnSecondChanceStatus();
            _contentStack.Add(_secondChanceStack, 0, 1);
        }
        else
        {
            // Only one of the two middle views is added here. The other one can later be swapped
            // in by ReplaceViews.
            _contentStack.Add(_contactSupportView, 0, 1);
        }
        _contentStack.Add(goBackButton, 0, 2);
        this.Content = _contentStack;
    }

    private async Task ShowSecondChanceInfoAsync()
    {
        // Opens the popup over the current Shell page and finishes when the popup is dismissed. It
        // is used as the action for a ticket that is already entered.
        await Shell.Current.ShowPopupAsync(new SecondChancePopup(_claimPrizesService));
    }

    /// <summary>
    /// Stores the new ticket first, because the footer model rebuilt below reads _scannedTicket
    /// rather than the parameter.
    /// </summary>
    public async Task UpdateAsync(ScannedTicketResponse scannedTicket)
    {
        _scannedTicket = scannedTicket;
        _resultMsg2.Text = scannedTicket.ResultMsg1;
        _resultMsg1.Text = scannedTicket.ResultMsg2;
        _resultMsg3.IsVisible = !scannedTicket.ResultMsg3.IsEmpty();
        _resultMsg3.Text = scannedTicket.ResultMsg3;

        // Swapping views changes the visual tree, so that work is sent to the main thread. The
        // label text updates above run on the calling thread.
        await MainThread.InvokeOnMainThreadAsync(() =>
        {
            if (scannedTicket.SupportSecondChance)
            {
                // The model is rebuilt on every update, even when the footer is already shown, so
                // its status text and action match the new ticket.
                _secondChanceStack.BindingContext = ViewModelBasedOnSecondChanceStatus();
                ReplaceViews(_secondChanceStack, _contactSupportView);
            }
            else
            {
                ReplaceViews(_contactSupportView, _secondChanceStack);
            }
        });
    }

    /// <summary>
    /// Puts newView into the content grid in place of toReplace. If newView is already a child, the
    /// method does nothing, so calling it twice with the same state is harmless.
    /// </summary>
    private void ReplaceViews(View newView, View toReplace)
    {
        newView.Parent = null;
        if (!_contentStack.Contains(newView))
        {
            // Inserting at index 1 keeps the child order of main layout, middle view, button. The
            // Grid.Row value is whatever the view already carries.
            _contentStack.Insert(1, newView);
            if (_contentStack.Contains(toReplace))
            {
                // toReplace is removed only when newView was just added, so the middle area is
                // never left empty by this method.
                _contentStack.Remove(toReplace);
                toReplace.Parent = null;
            }
        }
    }

    /// <summary>
    /// Builds the footer model from three inputs: whether the account is fully registered, the
    /// registration status when it is not, and the stored ticket's flags. A null action text means
    /// the footer offers no action.
    /// </summary>
    public SecondChanceFooterDisplayModel ViewModelBasedOnSecondChanceStatus()
    {
        if (_accountService.IsFullySecondChanceRegistered)
        {
            if (_scannedTicket.IsEnteredSecondChance)
            {
                return new ()
                {
                    SecondChanceStatus = "Ticket already entered in Second Chance",
                    SecondChanceActionText = "More Info On Second Chance",
                    SecondChanceAction = ShowSecondChanceInfoAsync
                };
            }
            else // The ticket does not support second chance OR is not entered in second chance
            {
                // In this branch IsEnteredSecondChance is already false, so the test depends only
                // on SupportSecondChance. For example, a supporting ticket that has not been
                // entered gets "Enter Into Second Chance" wired to EnterTicket.
                if (_scannedTicket.SupportSecondChance && !_scannedTicket.IsEnteredSecondChance)
                {
                    return new ()
                    {
                        SecondChanceStatus = "Ticket not entered in Second Chance",
                        SecondChanceActionText = "Enter Into Second Chance",
                        SecondChanceAction = EnterTicket
                    };
                }
                else
                {
                    // No status text and no action are given.
                    return new ()
                    {
                        SecondChanceStatus = null,
                        SecondChanceActionText = null
                    };
                }
            }
        }
        else // Not Full second chance registered
        {
            // An account with no registration data gets the registration action instead of the
            // enter action, because a ticket cannot be entered before registering.
            if (_secondChanceRegistrationService.SecondChanceStatus == SecondChanceStatus.NoData)
            {
                return new ()
                {
                    SecondChanceStatus = "Ticket not entered in Second Chance",
                    SecondChanceActionText = "Register for Second Chance",
                    SecondChanceAction = RegisterForSecondChance
                };
            }
            else // Show the message at different levels of SecondChanceStatus
            {
                switch (_secondChanceRegistrationService.SecondChanceStatus)
                {
                    case SecondChanceStatus.SomeData:
                    case SecondChanceStatus.NeedDocuments:
                    case SecondChanceStatus.ConfirmInfo:
                        // These three partial states share a message. The tap function comes from
                        // the UX service, keyed by the current status and the parent page, so it
                        // resumes registration at the matching step.
                        return new ()
                        {
                            SecondChanceStatus = SecondChanceRegistrationService.MoreInformationNeededNotification,
                            SecondChanceActionText = "Continue Registration",
                            SecondChanceAction = _secondChanceUXService.GetResumeRegistrationTapFunction(_secondChanceRegistrationService.SecondChanceStatus, _parent)
                        };
                    case SecondChanceStatus.Pending:
                        // While verification is pending, only the notice is shown and no action is
                        // offered.
                        return new ()
                        {
                            SecondChanceStatus = SecondChanceRegistrationService.VerificationInProgressNotification,
                            SecondChanceActionText = null
                        };
                    // Any other status, including one not listed above, gives an empty footer.
                    default:
                        return new ()
                        {
                            SecondChanceStatus = null,
                            SecondChanceActionText = null
                        };
                }
            }
        }
    }

    /// <summary>
    /// Enters the current ticket (the one from the latest update) into second chance and shows the
    /// spinner while the call runs. The spinner is hidden again whether the call succeeds or throws.
    /// </summary>
    public async Task EnterTicket()
    {
        _activityIndicator.IsVisible = true;
        try
        {
            // The barcode and game name come from the ticket stored at tap time. The two null
            // arguments are passed as they stand.
            await _secondChanceScanService.UX_EnterSecondChanceAsync(_scannedTicket.BarCode, null, _scannedTicket.GameName, null, _parent);
        }
        finally
        {
            _activityIndicator.IsVisible = false;
        }
    }

    /// <summary>
    /// This is the action for accounts whose registration status is NoData. It starts registration
    /// with the name and birthdate step.
    /// </summary>
    public async Task RegisterForSecondChance()
    {
        await _secondChanceUXService.ShowNameBirthdateAsync();
    }
}
