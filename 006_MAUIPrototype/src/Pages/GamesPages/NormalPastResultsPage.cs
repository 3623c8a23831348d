/*
 * Adds a CollectionView to the shared past-results grid. Each time the page appears, it clears the
 * list and fetches results for the date range in the pickers. The no-results label shows when the
 * service returns nothing.
 */
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.GamesPages;

public class NormalPastResultsPage : GenericPastResultsPage
{
    private readonly CollectionView _pastListView;

    public NormalPastResultsPage(IGameService gameService, DataTemplate dataTemplate) 
        : base(gameService, "NormalPastResultsPage")
    {
        _pastListView = new CollectionView
        {
            BackgroundColor = Colors.LightGray,
            ItemTemplate = dataTemplate,
            ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
            Margin = new Thickness(0, 0, 0, 20)
        };

        // Shares row 3 with the base no-results label, so the label is meant to be seen only when
        // the list is empty.
        MainLayout.Add(_pastListView, 0, 3);
    }

    private async void ListRefreshing(object sender, EventArgs e)
    {
        await UpdateListAsync();
    }

    protected override async void OnAppearing()
    {
        _pastListView.SelectedItem = null;
        _pastListView.ItemsSource = null;
        // Results are fetched and bound before base.OnAppearing runs.
        await UpdateListAsync();
        base.OnAppearing();
    }

    protected override async Task UpdateListAsync()
    {
        var startDate = StartDatePicker.Date;
        var endDate = EndDatePicker.Date;

        // The picker dates are nullable and are read with .Value, so both pickers must hold a
        // date.
        var res = await PastResults.GetGameDataAsync(DrawGameConfigItem.Name, startDate.Value, endDate.Value);
        NoResultsFoundLabel.IsVisible = !res.Any();
        currentPastResultsData = res;
        // Resetting to null forces the view to rebind even when the same list instance comes back.
        _pastListView.ItemsSource = null;
        _pastListView.ItemsSource = currentPastResultsData;
    }

    private IList<WinningNumbersData> currentPastResultsData;
}
