/*
 * Shows at most 26 past results using a fixed pool of PastResultsView rows created once in the
 * constructor. Each update fetches the picker range and skips redrawing when the results equal the
 * previous list. Otherwise it hides every row and fills the first rows from the new results. An
 * activity indicator is visible while the fetch runs.
 */
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using MAUIPrototype.Views.Games;

namespace MAUIPrototype.Pages.GamesPages;

public class PastResultsWithSpecialNumber : GenericPastResultsPage
{
    /// <summary>
    /// The size of the row pool; any results beyond this count are not displayed.
    /// </summary>
    private const int MaxPastResultsView = 26;
    private readonly StackLayout _resultsLayout;
    private readonly ActivityIndicator _activityIndicator;
    private List<WinningNumbersData> _previousResultsList;

    private readonly List<PastResultsView> _pastResultsViews;

    public PastResultsWithSpecialNumber(IGameService pastResults) :
        base(pastResults, "PastResultsWithSpecialNumber")
    {
        _pastResultsViews = new List<PastResultsView>();

        for (var i = 0; i < MaxPastResultsView; i++)
        {
            _pastResultsViews.Add(new PastResultsView());
        }

        _resultsLayout = new StackLayout
        {
            Margin = new Thickness(0),
            BackgroundColor = Colors.LightGray,
            Orientation = StackOrientation.Vertical,Spacing = 1
        };
        foreach (var view in _pastResultsViews)
        {
            _resultsLayout.Children.Add(view);
        }
        
        _activityIndicator = new ActivityIndicator();
        
        MainLayout.Add(_activityIndicator, 0, 3);
        // Added after the indicator in the same cell, so the scroll view sits above it.
        MainLayout.Add(new ScrollView{Content =  _resultsLayout}, 0, 3);
    }

    protected override async void OnAppearing()
    {
        await UpdateListAsync();
        base.OnAppearing();
    }

    //compare the two lists, to see if we even need to updateScreen
    public static bool PastResultsListEqual(List<WinningNumbersData> a, List<WinningNumbersData> b)
    {
        // A null list on either side counts as unequal, so the first load always draws.
        if (a == null || b == null)
            return false;

        if (a.Count != b.Count)
            return false;

        for (var i = 0; i < a.Count; i++)
        {
            // Items are compared in order with WinningNumbersData.Equals; the same items in a
            // different order count as a change.
            if (!a[i].Equals(b[i]))
            {
                return false;
            }
        }

        return true;
    }

    protected override async Task UpdateListAsync()
    {
        _activityIndicator.IsVisible = true;
        
        var startDate = StartDatePicker.Date;
        var endDate = EndDatePicker.Date;
        
        var res = await PastResults.GetGameDataAsync(DrawGameConfigItem.Name, startDate.Value, endDate.Value);

        // When nothing changed, only the indicator is hidden, and the no-results label keeps its
        // last state.
        if (PastResultsListEqual(_previousResultsList, res))
        {
            _activityIndicator.IsVisible = false;
            return;
        }

        _previousResultsList = res;
        NoResultsFoundLabel.IsVisible = !res.Any();

        // Hiding every row first clears leftovers from a longer earlier result. For example, going
        // from 10 results to 4 leaves rows 5 through 10 hidden.
        foreach (var pastResultsView in _pastResultsViews)
        {
            pastResultsView.IsVisible = false;
        }
        
        var index = 0;
        // Take caps the loop at the pool size, so a result set larger than 26 cannot index past
        // the last row.
        foreach (var result in res.Take(_pastResultsViews.Count))
        {
            _pastResultsViews[index].UpdateScreen(result);
            _pastResultsViews[index].IsVisible = true;
            index++;
        }
        
        _activityIndicator.IsVisible = false;
    }
}
