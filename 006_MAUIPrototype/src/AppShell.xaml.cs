using System;

namespace MAUIPrototype;

/// <summary>
/// Application's navigation shell providing routing and tabbed UI structure.
/// Registers all named routes and exposes their page types for navigation.
/// </summary>
public partial class AppShell : Shell
{
    /// <summary>
    /// Holding slot for navigation state (unused).
    /// </summary>
    private ShellNavigationState temp;

    /// <summary>
    /// Internal stack of <see cref="ShellNavigationState"/> instances.
    /// </summary>
    private Stack<ShellNavigationState> Uri { get; set; }

    /// <summary>
    /// Dictionary mapping route strings to their corresponding page/view <see cref="Type"/>.
    /// Used for navigation registration and external route resolution.
    /// </summary>
    public Dictionary<string, Type> Routes { get; private set; } = new Dictionary<string, Type>();

    /// <summary>
    /// Initializes the shell, sets up navigation visibility, binding context, and registers all routes.
    /// </summary>
    public AppShell()
    {
        // InitializeComponent must run first so the tab bar declared in XAML exists before named
        // routes are registered on top of it.
        InitializeComponent();
        Uri = new Stack<ShellNavigationState>();
        // Routes are registered only once, here in the constructor, so a second AppShell instance
        // would register the same route names again.
        RegisterRoutes();
        BindingContext = this;
    }

    /// <summary>
    /// Registers all page routes with the Shell routing system (internal navigation by name) and populates <see cref="Routes"/>.
    /// </summary>
    private void RegisterRoutes()
    {
        // Scan
        Routes.Add("scanpage", typeof(Pages.ScanPages.ScanPage));
        // Game details pages
        Routes.Add("drawdetails", typeof(Pages.DrawGameDetails));
        Routes.Add("scratchdetails", typeof(Pages.ScratchGameDetails));
        Routes.Add("videodetails", typeof(Pages.VideoGameDetails));
        // My Lottery feature pages
        Routes.Add("preferencespage", typeof(Pages.MyLotteryPages.PreferencesPage));
        Routes.Add("secondchanceresumepage", typeof(Pages.SecondChancePages.SecondChanceResumePage));
        Routes.Add("deleteaccountpage", typeof(Pages.MyLotteryPages.DeleteAccountPage));
        Routes.Add("tickethistorypage", typeof(Pages.MyLotteryPages.TicketHistoryMainPage));
        Routes.Add("settingspage", typeof(Pages.MyLotteryPages.SettingsPage));

        // Embedded web page control (for dynamic page)
        Routes.Add("embededwebpage", typeof(Views.EmbeddedWebPage));

        // Favorites
        Routes.Add("allfavoritespage", typeof(Pages.MyLotteryPages.FavoritesPage));

        // Shell registration is driven from Routes, so adding a page to the dictionary is enough
        // to make it navigable by name. Dictionary.Add throws on a duplicate key, so a repeated
        // route name fails before anything is registered.
        foreach (var route in Routes)
        {
            // Route names must stay distinct from the tab routes home, map, scan, games and
            // mylottery declared in XAML.
            Microsoft.Maui.Controls.Routing.RegisterRoute(route.Key, route.Value);
        }
    }
}
