/*
 * Builds a three-tab responsible-gaming page whose header toolbar switches which of three views is
 * visible: the budget and timer view, the tip stack, or the resources view. All three views stay
 * in the layout, and the tabs only toggle IsVisible. Tips appear one at a time above the hotline
 * label. Clicking a tip advances currentTipNumber, and a click on the last tip swaps in the
 * AllRGTipsView summary. The tip index is written to the user settings on restart, on finishing
 * and when the page disappears. PreloadInterface reads it back to rebuild either the current tip
 * or the summary.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Controls;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using MAUIPrototype.Views.ResponsibleGaming;

namespace MAUIPrototype.Pages.ResponsibleGamingPages;
public class ResponsibleGamingPage : TrackContentPage
{
    public static readonly string ResponsibleGamingPageName = "Responsible Gaming";
    private const string headerTitle = "Keep your entertainment entertaining";
    private const string introText = "Most people who play games of chance do so because they find it fun and entertaining. They usually decide in advance how much time and money they can afford to spend on the games. They view this as the cost of their entertainment. This helps keep their play within their own personal limits.";
    public const string GamblingHotlineNumber = "1-877-695-4648";
    public const string ToutDescription = "Create responsible gaming habits by using our Play Budgeting and Timer Tool.";
    public const string ToutTitle = "Play Budgeting & Timer";

    private readonly ILogger _logger;
    private readonly IUserSettingsService _userSettingsService;

    private readonly ScrollView mainScrollView;
    private readonly StackLayout mainLayout;
    private readonly TappableCustomFontLabel hotLineLabel;
    /// <summary>
    /// The number is interpolated from GamblingHotlineNumber, so the number shown here and the
    /// number dialled on tap stay identical.
    /// </summary>
    private readonly string HotLineMsg = $"If you are gambling more than you intend, call or text the Oregon Problem Gambling Resource Helpline at {GamblingHotlineNumber} (MY-LIMIT)";
    private readonly StackLayout rgStackLayout;
    /// <summary>
    /// There is one view per entry in AllRGTipsView.tips, so tipViews.Length is the tip count and
    /// also the bound for currentTipNumber.
    /// </summary>
    private readonly RGTipView[] tipViews = new RGTipView[AllRGTipsView.tips.Length];
    private readonly AllRGTipsView allTips;
    private readonly RgResourcesView rgResourcesView;
    private readonly MonthlyBudgetPage _timerPage;
    private GenericHeaderView _toolbar;
    /// <summary>
    /// This is the index into tipViews of the tip on screen, from 0 to Length - 1, and it is the
    /// value stored as ProblemGamingProgress.
    /// </summary>
    private int currentTipNumber = 0;

    /// <summary>
    /// _titles, _tabNames and the clickActions array below are parallel. Position i ties together a
    /// title, a tab name and its handler, so reordering one array means reordering all three.
    /// </summary>
    private readonly string[] _titles = ["Tools", "Tips", "Other Resources"];
    private readonly TabName[] _tabNames = [TabName.Tools, TabName.Tips, TabName.OtherResources];

    public ResponsibleGamingPage(ILogger logger, IUserSettingsService userSettingsService, IExternalBrowser externalBrowser, IBudgetActivityService budgetActivityService, IGamingTimer gamingTimer
        ) 
        : base("ResponsibleGamingPage")
    {
        Title = ResponsibleGamingPageName;

        _userSettingsService = userSettingsService;
        _logger = logger;
        Func<Task>[] clickActions = [ShowTools, ShowTips, ShowResources];
        _toolbar = new (_titles, _tabNames, clickActions) { Padding = new Thickness(15,0) };
        _timerPage = new(budgetActivityService, logger, gamingTimer, this);

        Microsoft.Maui.Controls.NavigationPage.SetBackButtonTitle(this, "Back");

        // Tapping anywhere on the label dials the hotline through externalBrowser.
        hotLineLabel = new TappableCustomFontLabel(15, true, Colors.Black, async () =>
        {
            await externalBrowser.CallPhoneNumberAsync(GamblingHotlineNumber);
        })
        {
            Text = HotLineMsg,
            Margin = new Thickness(15, 10)
        };

        for (int i = 0; i < tipViews.Length; i++)
        {
            tipViews[i] = new RGTipView(i, OnTipClicked);
        }

        allTips = new AllRGTipsView(RestartTips);

        // The hotline label is the anchor of this stack. Every tip or summary is inserted at the
        // label's index, so the tip content always sits directly above it.
        rgStackLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0,0,0,40),
            Children =
            {
                tipViews[0],
                hotLineLabel
            }
        };

        rgResourcesView = new RgResourcesView(externalBrowser);

        var stackLayout = new StackLayout { Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.Fill,
            Children =
            {
                _timerPage,
                rgStackLayout,
                rgResourcesView
            },
        };

        mainLayout = new StackLayout { Orientation = StackOrientation.Vertical,
            Padding = new Thickness(0,0,0,40),
            Children = { _toolbar, stackLayout },
            BackgroundColor = Colors.White
        };

        // The scroll view wraps the whole page so that OnTipClicked can scroll the summary into
        // view.
        mainScrollView = new ScrollView
        {
            Content = mainLayout
        };

        Content = mainScrollView;
    }

    /// <summary>
    /// This is the summary's restart callback. It stores progress 0 before removing the summary and
    /// sets the summary's tip opacity to 0, then puts the first tip back.
    /// </summary>
    private async Task RestartTips()
	{
		_logger.LogInfo("Restarting tips");
		EventTracker.SendActivityEvent("ExploreTipsAgain", "foo", "bar");
		currentTipNumber = 0;
		UpdateRGProgress();
		RemoveAllTipsView();
		allTips.SetTipsOpacity(0);
		UpdateWithCurrentTip();
	}

    /// <summary>
    /// Each Show method makes exactly one of the three views visible and marks the matching tab in
    /// the header.
    /// </summary>
    private async Task ShowTools()
    {
        _toolbar.UpdateHeaderByName(TabName.Tools);

        rgStackLayout.IsVisible = false;
        _timerPage.IsVisible = true;
        rgResourcesView.IsVisible = false;
    }

    private async Task ShowTips()
    {
        _toolbar.UpdateHeaderByName(TabName.Tips);
        rgStackLayout.IsVisible = true;
        _timerPage.IsVisible = false;
        rgResourcesView.IsVisible = false;
    }

    private async Task ShowResources()
    {
        _toolbar.UpdateHeaderByName(TabName.OtherResources);

        rgResourcesView.IsVisible = true;
        rgStackLayout.IsVisible = false;
        _timerPage.IsVisible = false;
    }

    /// <summary>
    /// Contains is checked first so that calling this when the summary is absent does nothing.
    /// </summary>
    private void RemoveAllTipsView()
    {
        if (rgStackLayout.Children.Contains(allTips))
        {
            rgStackLayout.Children.Remove(allTips);
        }
    }

    /// <summary>
    /// Clicks below the last index only advance. For example, with 5 tips, a click on index 3 moves
    /// to 4, and a click on index 4 saves progress 4, swaps in the summary, scrolls to it and only
    /// then plays its end sequence.
    /// </summary>
    private async void OnTipClicked()
    {
        if (currentTipNumber < tipViews.Length - 1)
        {
            currentTipNumber++;
            UpdateWithCurrentTip();
        }
        else
        {
            UpdateRGProgress();
            ShowAllTips();
            await mainScrollView.ScrollToAsync(allTips, ScrollToPosition.MakeVisible, true);
            await allTips.ShowAfterTipsEnded();
        }
    }

    /// <summary>
    /// Inserting at this index places the new child just before the hotline label and pushes the
    /// label down.
    /// </summary>
    private int GetIndexToInsertTipView()
    {
        return rgStackLayout.Children.IndexOf(hotLineLabel);
    }

    /// <summary>
    /// Any tip already in the stack is removed first, so only one tip is ever shown. The tip is
    /// reset before reinsertion, so a view that was shown earlier starts fresh.
    /// </summary>
    private void UpdateWithCurrentTip()
    {
        RemoveAnyTipsFromView();
        tipViews[currentTipNumber].ResetStateToStart();
        rgStackLayout.Children.Insert(GetIndexToInsertTipView(), tipViews[currentTipNumber]);
    }

    private void RemoveAnyTipsFromView()
    {
        foreach (var tip in tipViews)
        {
            if (rgStackLayout.Children.Contains(tip))
            {
                rgStackLayout.Children.Remove(tip);
            }
        }
    }

    /// <summary>
    /// The summary is inserted only if it is absent, so repeated calls never add it twice.
    /// </summary>
    private void ShowAllTips()
    {
        RemoveAnyTipsFromView();
        if (!rgStackLayout.Children.Contains(allTips))
        {
            rgStackLayout.Children.Insert(GetIndexToInsertTipView(), allTips);
        }
    }

    /// <summary>
    /// The change is passed with updateServer: false, and the settings service receives the
    /// settings object with the new index.
    /// </summary>
    private void UpdateRGProgress()
    {
        var userSettings = _userSettingsService.CurrentUserSettings;
        userSettings.ProblemGamingProgress = currentTipNumber;
        _userSettingsService.UpdateUserSettingsIfChanged(userSettings, updateServer: false);
    }

    /// <summary>
    /// Progress is saved on leaving, so the next PreloadInterface resumes at the same tip.
    /// </summary>
    protected override void OnDisappearing()
    {
        UpdateRGProgress();
        base.OnDisappearing();
    }

    /// <summary>
    /// Tools is always the tab shown when the page appears, whichever tab was open last, loaded
    /// again each time (as the budget pages reload it on their way back), so a timer set meanwhile
    /// shows in this month's use.
    /// </summary>
    protected override async void OnAppearing()
    {
        await ShowTools();
        base.OnAppearing();
        await _timerPage.Preload();
    }

    /// <summary>
    /// Finishing leaves currentTipNumber at Length - 1, so a stored value of Length - 1 or more
    /// restores the summary at full opacity without replaying its sequence. Leaving with the last
    /// tip on screen stores the same value and also restores the summary. Lower values remove any
    /// summary and show that tip; with 5 tips, a stored 2 shows the third tip.
    /// </summary>
    public async Task PreloadInterface()
    {
        await _timerPage.Preload();

        currentTipNumber = _userSettingsService.CurrentUserSettings.ProblemGamingProgress;
        if (currentTipNumber < tipViews.Length - 1)
        {
            RemoveAllTipsView();
            UpdateWithCurrentTip();
        }
        else
        {
            allTips.SetTipsOpacity(1);
            ShowAllTips();
        }
    }
}
