/*
 * The whole menu is built once in the constructor, and each row is a tappable view that runs its
 * own async action. OnAppearing runs each time the page comes into view. It refreshes the display
 * model and shows or hides the guest-only and member-only rows, so they match the current user.
 * Pages that need injected services are built by Create<T> from the handler's service provider.
 * Other pages are constructed directly and pushed on the Shell navigation stack.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.EditRetailerPages;
using MAUIPrototype.Pages.MyLotteryPages;
using MAUIPrototype.Pages.ResponsibleGamingPages;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Views;
using MAUIPrototype.Views.SecondChance;

namespace MAUIPrototype.Pages;

/// <summary>
/// The My Lottery tab: the player's name and photo (MyLotteryDisplayModel) over a menu of the
/// account pages. Guests see the My Lottery promo and a log-in row; the rows that need an account
/// ask them to log in first. The edit-retailer row shows only for users allowed to edit retailers.
/// </summary>
public class MyLotteryPage : TrackContentPage
{
    /// <summary>
    /// Also the BindingContext, so the photo and greeting bindings read from this same instance.
    /// </summary>
    private readonly MyLotteryDisplayModel _displayModel;
    private readonly IEditRetailerService _editRetailerService;
    private readonly IClaimPrizesService _claimPrizesService;
    private readonly IInternetConnectivity _internetConnectivity;

    /// <summary>
    /// These four rows are kept in fields because OnAppearing toggles their visibility. Every other
    /// row is always shown.
    /// </summary>
    private readonly MyLotteryPromoView _promoView;
    private readonly PreferenceTabView _editRetailerTab;
    private readonly PreferenceTabView _logInTab;
    private readonly PreferenceTabView _signOutTab;

    public MyLotteryPage(MyLotteryDisplayModel displayModel, IEditRetailerService editRetailerService,
        IClaimPrizesService claimPrizesService, IInternetConnectivity internetConnectivity) : base(nameof(MyLotteryPage))
    {
        _displayModel = displayModel;
        _editRetailerService = editRetailerService;
        _claimPrizesService = claimPrizesService;
        _internetConnectivity = internetConnectivity;

        Title = "My Lottery";
        // Set before the bindings below are created, so they resolve against the display model.
        BindingContext = displayModel;

        var photo = new Image { WidthRequest = 70, HeightRequest = 70, Aspect = Aspect.AspectFill };
        photo.SetBinding(Image.SourceProperty, nameof(MyLotteryDisplayModel.ProfileImageSource));
        // Binds the image's own Rotation, so the photo is turned by PhotoRotation degrees.
        photo.SetBinding(RotationProperty, nameof(MyLotteryDisplayModel.PhotoRotation));
        var nameLabel = new Label { FontSize = 22, FontAttributes = FontAttributes.Bold, TextColor = Colors.Black, VerticalOptions = LayoutOptions.Center };
        // The format wraps the bound name, so a PlayerName of X shows as "Hi, X".
        nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(MyLotteryDisplayModel.PlayerName), stringFormat: "Hi, {0}"));

        _promoView = new MyLotteryPromoView();
        _logInTab = CreateTab("logInTab", "Log In or Sign Up", "Scan tickets, enter Second Chance and save favorites", LogInAsync);
        _editRetailerTab = CreateTab("editRetailerTab", "Edit Retailer", "Update retailer details, hours and photos", ShowEditRetailerAsync);
        // A null subtitle leaves the Sign Out row with a title only.
        _signOutTab = CreateTab("signOutTab", "Sign Out", null, SignOutAsync);

        // Favorites, ticket history and Second Chance go through ForMembersAsync, with a tag
        // naming the row, which is passed to the log-in prompt. Preferences, promotion history,
        // claim prizes, responsible gaming and help open for guests as well.
        Content = new ScrollView
        {
            BackgroundColor = Colors.White,
            Content = new VerticalStackLayout
            {
                Children =
                {
                    new HorizontalStackLayout { Spacing = 15, Padding = new Thickness(20), Children = { photo, nameLabel } },
                    _promoView,
                    _logInTab,
                    CreateTab("preferencesTab", "Profile & Preferences", "Profile, notifications, settings, privacy, help", () => Shell.Current.GoToAsync("preferencespage")),
                    CreateTab("favoritesTab", "Favorites", "Your favorite games", () => ForMembersAsync("MyLottery-Favorites", () => Shell.Current.GoToAsync("allfavoritespage"))),
                    CreateTab("ticketHistoryTab", "Ticket History", "Tickets you have scanned", () => ForMembersAsync("MyLottery-TicketHistory", () => Shell.Current.GoToAsync("tickethistorypage"))),
                    CreateTab("secondChanceTab", "Second Chance", "Entries, drawings and registration", () => ForMembersAsync("MyLottery-SecondChance", ShowSecondChanceAsync)),
                    CreateTab("couponHistoryTab", "Promotion History", "Coupons and free plays", ShowCouponHistoryAsync),
                    CreateTab("claimPrizesTab", "Claim Prizes", "How and where to claim", () => PushAsync(new ClaimPrizesPage(_claimPrizesService, _internetConnectivity))),
                    CreateTab("responsibleGamingTab", "Responsible Gaming", "Budget, gaming timer, tips and resources", ShowResponsibleGamingAsync),
                    CreateTab("helpTab", "Help", "Claim a Prize, FAQ, Contact Lottery", () => PushAsync(Create<HelpPage>())),
                    _editRetailerTab,
                    _signOutTab
                }
            }
        };
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, so changes made on pushed pages show up when the player comes
        // back.
        _displayModel.ResetProfileData();
        _displayModel.UpdateFavorites();

        // Read once so all four visibilities come from the same answer. A guest sees the promo and
        // Log In. A member without edit rights sees only Sign Out. A member with edit rights sees
        // Sign Out and Edit Retailer.
        var isGuest = _displayModel.IsGuestUser;
        _promoView.IsVisible = isGuest;
        _logInTab.IsVisible = isGuest;
        _signOutTab.IsVisible = !isGuest;
        // The && short-circuits, so the retailer service is not asked for guests.
        _editRetailerTab.IsVisible = !isGuest && _editRetailerService.IsUserAllowedToEditRetailer();
    }

    private PreferenceTabView CreateTab(string name, string title, string subtitle, Func<Task> open)
    {
        var tab = new PreferenceTabView { StyleId = name, Title = title, Subtitle = subtitle };
        var tap = new TapGestureRecognizer();
        // Each tap awaits the row's action.
        tap.Tapped += async (s, e) => await open();
        tab.GestureRecognizers.Add(tap);
        return tab;
    }

    private T Create<T>(params object[] parameters) where T : class
    {
        // Needs Handler, so this works only once the page has a handler. The parameters fill
        // constructor arguments that the container does not supply; for example,
        // Create<SecondChancePreferencePage>(this) hands this page to the new one.
        return ActivatorUtilities.CreateInstance<T>(Handler.MauiContext.Services, parameters);
    }

    private async Task PushAsync(Page page)
    {
        // Pushes on the Shell's navigation stack rather than this page's own Navigation.
        await Shell.Current.Navigation.PushAsync(page);
    }

    /// <summary>
    /// Guests get the log-in prompt instead of the page.
    /// </summary>
    private async Task ForMembersAsync(string launchFromName, Func<Task> open)
    {
        // Checks the app's guest state at tap time rather than the value read in OnAppearing.
        if (TheApp.IsGuestUser)
        {
            await TheApp.ShowLoginPromptAsync(this, launchFromName);
            return;
        }
        await open();
    }

    private async Task LogInAsync()
    {
        await TheApp.ShowLoginPromptAsync(this, "MyLottery");
    }

    private async Task ShowSecondChanceAsync()
    {
        var page = Create<SecondChancePreferencePage>(this);
        // The Second Chance page is preloaded before it is pushed. In contrast, responsible gaming
        // and coupon history are pushed first and load once they are on screen.
        page.PreloadUx();
        await PushAsync(page);
    }

    private async Task ShowResponsibleGamingAsync()
    {
        var page = Create<ResponsibleGamingPage>();
        await PushAsync(page);
        // Awaited after the push, so the page is visible while its interface loads.
        await page.PreloadInterface();
    }

    private async Task ShowCouponHistoryAsync()
    {
        var page = new CouponHistoryPage();
        await PushAsync(page);
        await page.Initialize();
    }

    private async Task ShowEditRetailerAsync()
    {
        // Permission is checked again at tap time, so the row does nothing when it is tapped
        // without edit rights.
        if (!_editRetailerService.IsUserAllowedToEditRetailer())
        {
            return;
        }
        await PushAsync(Create<EditRetailerListPage>(Create<EditRetailerListDisplayModel>()));
    }

    private async Task SignOutAsync()
    {
        // A guest has no session to end, so the tap is ignored.
        if (_displayModel.IsGuestUser)
        {
            return;
        }
        // The sign-out runs only when the player answers Yes.
        if (await DisplayAlert("SIGN OUT", "Are you sure you want to sign out?", "Yes", "No"))
        {
            await TheApp.SignOutAsync(false, true);
        }
    }
}
