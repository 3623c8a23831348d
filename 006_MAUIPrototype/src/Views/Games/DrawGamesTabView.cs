/*
 * Builds a pull-to-refresh tab of draw games: a one-cell grid holds a DrawGamesListView, and a
 * RefreshView wrapping that grid becomes the content. The list shows the game service's DrawGames
 * collection. A pull, or an outside call to UpdateDrawGamesViewAsync, asks the service to update
 * results and then rebinds the list. Tapping a game navigates to its draw details page under a
 * loading overlay, then clears the selection.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using Microsoft.Maui.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace MAUIPrototype.Views.Games
{
    public class DrawGamesTabView : ContentView
    {
        private readonly ILogger _logger;
        private readonly IExternalBrowser _externalBrowser;
        private readonly IUserSettingsService _userSettingsService;
        private readonly IGameService _gameService;
        private readonly Grid _drawGamesGridLayout;
        private readonly GamesPage _parentPage;
        private readonly RefreshView _refreshView;
        private readonly DrawGamesListView _drawGamesList;

        public DrawGamesTabView(ILogger logger, IExternalBrowser externalBrowser, GamesPage parent, IGameService drawGameService, IUserSettingsService userSettingsService) 
        {
            _logger = logger;
            _userSettingsService = userSettingsService;
            _externalBrowser = externalBrowser;
            _parentPage = parent;
            _gameService = drawGameService;

            // One star row and one star column let the list fill the whole grid.
            _drawGamesGridLayout = new Grid()
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition()
                    {
                        Width = new GridLength(1, GridUnitType.Star)
                    }
                },
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition()
                    {
                        Height = new GridLength(1, GridUnitType.Star)
                    }
                },
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0, 20)
            };

            _drawGamesList = new DrawGamesListView
            {
                ItemsSource = _gameService.DrawGames
            };

            _drawGamesList.SelectionChanged += OnCollectionSelectionChanged;

            // Add the collection view to the grid
            _drawGamesGridLayout.Add(_drawGamesList, 0, 0);

            _refreshView = new RefreshView
            {
                Content = _drawGamesGridLayout
            };

            // The pull passes isRefreshing true so that the spinner it started is stopped after
            // the update.
            _refreshView.Refreshing += async (s,e) => await UpdateDrawGamesViewAsync(isRefreshing: true);
            Content = _refreshView;
        }

        public async Task UpdateDrawGamesViewAsync(bool isRefreshing = false)
        {
            await _gameService.UpdateDrawGameResultsAsync(isRefreshing);

            // This is reassigned after the await so the list shows whatever collection the service
            // holds after updating.
            _drawGamesList.ItemsSource = _gameService.DrawGames;

            // Only a pull starts the spinner, so only that path turns it off.
            if (isRefreshing) { _refreshView.IsRefreshing = false; }
        }

        private async void OnCollectionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection below raises this event again with nothing selected, and this
            // check returns early then.
            if (e.CurrentSelection.FirstOrDefault() is not DrawGameListDisplayModel game)
            {
                return;
            }

            await TrackContentPage.ShowLoadingOverlayAsync("Loading", async () =>
            {
                await Shell.Current.GoToAsync($"drawdetails?name={game.Name}");
            });

            // Resetting the selection lets the same game be tapped again, because re-selecting a
            // selected item raises no change.
            _drawGamesList.SelectedItem = null;
        }
    }
}
