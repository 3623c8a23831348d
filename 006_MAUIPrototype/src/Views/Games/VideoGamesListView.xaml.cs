/*
 * Opens a video game's details page when a row is chosen, showing a loading overlay while Shell
 * navigates to "videodetails" with the game name.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Pages;

namespace MAUIPrototype.Views.Games;

public partial class VideoGamesListView
{
    bool _isOpeningDetails;

    public VideoGamesListView()
	{
		InitializeComponent();
    }

    private async void OnCollectionSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var game = (VideoListDisplayModel)e.CurrentSelection.FirstOrDefault();
        // _isOpeningDetails drops taps while a navigation is running. Clearing SelectedItem below
        // raises this handler again with no selection, and the null check returns on that.
        if (game is null || _isOpeningDetails)
        {
            return;
        }

        _isOpeningDetails = true;

        await TrackContentPage.ShowLoadingOverlayAsync("Loading", async () =>
        {
            await Shell.Current.GoToAsync($"videodetails?name={game.Name}");
        });

        _isOpeningDetails = false;

        // clear the selection so the same item can be tapped again later
        videoList.SelectedItem = null;
    }
}
