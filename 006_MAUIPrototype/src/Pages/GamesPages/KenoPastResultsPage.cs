/*
 * Shows Keno past results in a ListView appended under a header view, which supplies the selected
 * date. The game config is built in the constructor from GameService's Keno constants rather than
 * through Preload. On each appearance the list is cleared and a refresh is triggered; that runs
 * ListRefreshing, which fetches through UpdateListAsync and then ends the refresh state.
 */
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using MAUIPrototype.Views.Games;

namespace MAUIPrototype.Pages.GamesPages;

public class KenoPastResultsPage : ContentPage
{
    private readonly ListView _pastListView;
    protected readonly MAUIPrototype.Views.Games.PastResultsHeaderView PastResultsHeaderView;
    protected readonly StackLayout MainLayout;
    protected readonly IGameService PastResults;
    protected DrawGameConfigItem DrawGameConfigItem;

    public KenoPastResultsPage(IGameService pastResults, DataTemplate dataTemplate)
    {
        Title = "Keno Past Results";
        PastResults = pastResults;

        _pastListView = new ListView(ListViewCachingStrategy.RecycleElement)
        {
            BackgroundColor = Colors.LightGray,
            ItemTemplate =  dataTemplate,
            SelectionMode = ListViewSelectionMode.None,
            IsPullToRefreshEnabled = false,
            HasUnevenRows = true,
            SeparatorVisibility = SeparatorVisibility.None
        };

        // The header receives UpdateListAsync as its callback and also serves as the page's main
        // layout, so the list becomes its last child.
        PastResultsHeaderView = new MAUIPrototype.Views.Games.PastResultsHeaderView(UpdateListAsync);
        MainLayout = PastResultsHeaderView;
        _pastListView.Refreshing += ListRefreshing;
        MainLayout.Children.Add(_pastListView);

        DrawGameConfigItem = new DrawGameConfigItem
        {
            Name = GameService.KenoName,
            LogoResource = GameService.KenoResource,
            PastResultsMaxDays = GameService.KenoPastResultsDays,
            LogoBackgroundColor = GameService.KenoLogoColor.ToHex()
        };

        Content = MainLayout;
    }

    protected override void OnAppearing()
    {
        _pastListView.SelectedItem = null;
        _pastListView.ItemsSource = null;
        // SendRefreshing raises Refreshing, which leads to ListRefreshing and the fetch.
        _pastListView.SendRefreshing();
        base.OnAppearing();
    }

    private async void ListRefreshing(object sender, EventArgs e)
    {
        await UpdateListAsync();
        // Called after the fetch so the list leaves its refreshing state.
        _pastListView.EndRefresh();
    }

    protected async Task UpdateListAsync()
    {
        // Start and end both come from the single selected date, so each query covers one day.
        var startDate = PastResultsHeaderView.SelectedDate;
        var endDate = PastResultsHeaderView.SelectedDate;

        currentPastResultsData = await PastResults.GetGameDataAsync(DrawGameConfigItem.Name, startDate, endDate);
        // Clearing first makes the ListView rebind even if the service returns the same list
        // instance.
        _pastListView.ItemsSource = null;
        _pastListView.ItemsSource = currentPastResultsData;
    }

    private IList<WinningNumbersData> currentPastResultsData;

}
