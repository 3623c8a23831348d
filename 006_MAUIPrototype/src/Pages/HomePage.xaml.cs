/*
 * Drives the home tab, which shows carousels, cards, a second-chance registration banner and an
 * inbox icon. Each time the page appears, it refreshes server settings, decides whether to show
 * the banner and updates the inbox icon and unread indicator. The banner decision runs
 * ProcessSecondChanceStatusAsync, which may first refresh KYC document status through
 * ContinueAfterKycUpdateAsync. That refresh runs at most once every 15 minutes, tracked by
 * LastCheckedKycTime. The banner view is created once and then added to or removed from
 * mainLayout.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Resources;
using MAUIPrototype.ViewModel;
using MAUIPrototype.Views;
using MAUIPrototype.Views.Home;
using Microsoft.Maui.Dispatching;

namespace MAUIPrototype.Pages;

public partial class HomePage : TrackContentPage
{
    private readonly ISecondChanceRegistrationService _secondChanceRegistrationService;
    private readonly IAccountService _accountService;
    private readonly ISecondChanceUXService _secondChanceUXService;
    private readonly IUserSettingsService _userSettingsService;

    /// <summary>
    /// Null until the first successful KYC status update. It is set only on success, so a failed
    /// attempt is retried on the next appearance.
    /// </summary>
    public DateTime? LastCheckedKycTime { get; set; }

    /// <summary>
    /// Created on the first ShowBannerView call and reused after that. Hiding only detaches it from
    /// the layout.
    /// </summary>
    private HomeTabBannerView? _bannerView { get; set; }
    private GamesPage _gamesPage;
    public MessageCenterViewController _messageCenter;
    public MessageViewModel _messageViewModel;
    /// <summary>
    /// Blocks re-entry into OpenInbox, so repeated taps while the message center loads don't push
    /// it twice.
    /// </summary>
    private bool _openingMessageCenter { get; set; }

    public HomePage(
        ISecondChanceRegistrationService secondChanceRegistrationService,
        IHomePageService homePageService,
        HomeStoryCarouselDisplayModel carouselViewModel,
        HeaderCarouselViewModel headerViewModel,
        FeaturedScratchViewModel scratchViewModel,
        GamesPage gamesPage,
        IAccountService accountService,
        ISecondChanceUXService secondChanceUXService,
        IUserSettingsService userSettingsService,
        MessageCenterViewController messageCenter,
        DidYouKnowDisplayModel didyouKnowModel,
        MessageViewModel messageViewModel) : base("HomePage")
    {
        _secondChanceRegistrationService = secondChanceRegistrationService;
        _gamesPage = gamesPage;
        _accountService = accountService;
        _secondChanceUXService = secondChanceUXService;
        _userSettingsService = userSettingsService;
        _messageCenter = messageCenter;
        _messageViewModel = messageViewModel;

        InitializeComponent();

        carouselView.BindingContext = headerViewModel;
        storyView.BindingContext = carouselViewModel;
        featuredScratchView.BindingContext = scratchViewModel;
        // Runs only here in the constructor, not on each appearance.
        didyouKnowModel.GetRandomCardModels();
        didYouKnowView.BindingContext = didyouKnowModel;
    }

    /// <summary>
    /// True if KYC status was never checked or at least 15 minutes have passed since the last
    /// success. For example, after a check at 10:00 UTC it returns false at 10:14 and true at
    /// 10:15.
    /// </summary>
    private bool IsTimeToUpdateKyc
    {
        get
        {
            // if we've never checked, we should check now
            if (LastCheckedKycTime == null)
                return true;

            if (LastCheckedKycTime != null)
            {
                var now = DateTime.UtcNow;
                var diff = now.Subtract(LastCheckedKycTime.Value);
                return diff >= TimeSpan.FromMinutes(15);
            }
            return false;
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        _userSettingsService.UpdateServerSettingsIfNeeded();
        // The banner work is awaited before the inbox icon is touched, so a KYC request delays the
        // icon update.
        await ProcessSecondChanceStatusAsync();
        // Guests never see the inbox. The indicator is only updated for signed-in users.
        if (TheApp.IsGuestUser) inboxIcon.IsVisible = false;
        else
        {
            inboxIcon.IsVisible = true;
            _messageViewModel.UpdateViewModel();

            if (_messageViewModel.HasUnreadMessages)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    indicator.IsVisible = true;
                });
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    indicator.IsVisible = false;
                });
            }
        }
        
        // Set only after the banner and inbox steps have finished.
        TheApp.HasHomePageLoaded = true;
    }

    /// <summary>
    /// Returns false when the caller should stop and leave the banner as this method left it: the
    /// user became fully registered (banner hidden, success modal shown) or the update failed
    /// (banner shows the failure status). Returns true when no check was due, or the check
    /// succeeded without completing registration.
    /// </summary>
    private async Task<bool> ContinueAfterKycUpdateAsync()
    {
        if (_accountService.IsWaitingOnKyc && IsTimeToUpdateKyc)
        {
            ShowBannerView();
            // The banner shows a progress status while the request is in flight.
            _bannerView?.SetStatus(SecondChanceStatus.UpdatingDocumentStatus);

            var success = await _secondChanceRegistrationService.UpdateKycDocumentStatusAsync();
            if (success)
            {
                LastCheckedKycTime = DateTime.UtcNow;

                if (_accountService.IsFullySecondChanceRegistered)
                {
                    HideBannerView();
                    await _secondChanceUXService.ShowRegistrationSuccessModalAsync();
                    // if we're registered, we don't need to show the second chance banner.
                    return false;
                }
            }
            else
            {
                // LastCheckedKycTime is left unchanged here, so the next appearance tries again
                // without waiting.
                _bannerView?.SetStatus(SecondChanceStatus.FailedToGetDocumentStatus);
                // if we're waiting on KYC and we failed to update, we don't want to show the second chance banner either,
                // because it might end up going away or changing later.
                return false;
            }
        }

        return true;
    }

    private async Task ProcessSecondChanceStatusAsync()
    {
        // if we're fully registered already, or we're a guest user, we don't need to show the second chance banner.
        if (_accountService.IsFullySecondChanceRegistered || TheApp.IsGuestUser)
        {
            HideBannerView();
            return;
        }

        // The KYC step can hide the banner or leave it in a failure state, so later steps run only
        // when it returns true.
        if (!await ContinueAfterKycUpdateAsync())
            return;

        // Otherwise the current registration status alone decides whether the banner appears and
        // what it shows.
        if (!HomeTabBannerView.ShouldShowBanner(_secondChanceRegistrationService.SecondChanceStatus))
            HideBannerView();
        else
        {
            ShowBannerView();
            _bannerView?.SetStatus(_secondChanceRegistrationService.SecondChanceStatus);
        }
    }

    private void ShowBannerView()
    {
        _bannerView ??= new HomeTabBannerView(this, _secondChanceUXService);

        // The Contains check stops the banner being added twice when the page appears again.
        if (!mainLayout.Children.Contains(_bannerView))
        {
            mainLayout.Add(_bannerView, 0, 1);
        }
    }

    private void HideBannerView()
    {
        // Does nothing if the banner was never created or is already detached.
        if (_bannerView != null && mainLayout.Children.Contains(_bannerView))
        {
            mainLayout.Children.Remove(_bannerView);
        }
    }

    async void KenoTout_Tapped(object sender, TappedEventArgs e)
    {
        // The games page is prepared for Keno before routing to "games", so it opens on Keno.
        await _gamesPage.ShowKenoAsync();
        await Shell.Current.GoToAsync("games");
    }

    public async void OnInbox_Tapped(object sender, TappedEventArgs e)
    {
        await OpenInbox();
    }

    public async Task OpenInbox()
    {
        if (_openingMessageCenter)
        {
            return;
        }

        _openingMessageCenter = true;
        // The flag is cleared only after the overlay task finishes, covering the whole modal push.
        await ShowLoadingOverlayAsync("Loading...", async () =>
        {
            new MessageCenterViewController(_messageViewModel);
            await Shell.Current.Navigation.PushModalAsync(_messageCenter);
        });
        _openingMessageCenter = false;
    }
}
