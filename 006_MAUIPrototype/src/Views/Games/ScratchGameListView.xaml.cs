/*
 * Opens a scratch game's detail route when a row is selected, ignoring selections while navigation
 * is still running, then clears the selection so the same row can be picked again.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Pages;

namespace MAUIPrototype.Views.Games;

public partial class ScratchGameListView : CollectionView
{
    private bool _isOpeningDetails;

    public ScratchGameListView()
    {
        InitializeComponent();
    }

    private async void OnCollectionSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection.FirstOrDefault() is not ScratchListDisplayModel game || _isOpeningDetails)
        {
            return;
        }

        _isOpeningDetails = true;

        await TrackContentPage.ShowLoadingOverlayAsync("Loading", async () =>
        {
            await Shell.Current.GoToAsync($"scratchdetails?id={game.Id}");
        });

        _isOpeningDetails = false;
        GamesListView.SelectedItem = null;
    }
}
