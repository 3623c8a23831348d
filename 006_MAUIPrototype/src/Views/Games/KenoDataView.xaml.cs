    /*
     * Backs the Keno view and binds the view to itself, so its markup can read the favourite
     * state, the heart icon and the tap command. Tapping toggles Keno as a favourite draw game
     * through the favourites service, or prompts guests to log in instead, and then notifies other
     * listeners. The button handler opens the past results page with a row selector that
     * alternates even and odd cell templates.
     */
    using System.Windows.Input;
    using MAUIPrototype.Helpers;
    using MAUIPrototype.Model;
    using MAUIPrototype.Model.GamesModels;
    using MAUIPrototype.Model.Interfaces;
    using MAUIPrototype.Pages.GamesPages;
    using MAUIPrototype.Enums;
    using CommunityToolkit.Mvvm.Messaging;

    namespace MAUIPrototype.Views.Games;

    public partial class KenoDataView
    {
        private IFavoritesService? _favoriteService;
        public KenoDataView(bool showPastResults = true)
        {

            InitializeComponent();
            pastResultsButton.IsVisible = showPastResults;

            BindingContext = this;

            _favoriteService = ServiceHelper.GetService<IFavoritesService>();
        }
        
        /// <summary>
        /// Resolves the service on every read and treats a missing service as not favourite.
        /// </summary>
        public bool IsFavorite => ServiceHelper.GetService<IFavoritesService>()?.IsDrawGameFavorite("Keno") == true;
        
        public string HeartFileName => IsFavorite ? "heart_active.png" : "heart.png";

        public ICommand TapCommand => new Command(() =>
        {
            ToggleFavorite();
        });
        
        public async void ToggleFavorite()
        {
            var app = Application.Current as App;
            // Guests see a login prompt tagged with the Keno favourite key, and the favourite
            // state stays unchanged.
            if (app.IsGuestUser)
            {
                await app.ShowLoginPromptAsync(app.MainPage,"DrawGameFavorite-Keno");
                return;
            }
            // Ensure the service is initialized
            if (_favoriteService == null)
            {
                // Fetch the service if not already done
                _favoriteService = ServiceHelper.GetService<IFavoritesService>();
            }

            _favoriteService.ToggleFavoriteGame("Keno", GameType.Draw);
            // Reads the state back from the service after the toggle, so the icon matches the
            // stored value.
            kenoImage.Source = _favoriteService.IsDrawGameFavorite("Keno") ? "heart_active.png" : "heart.png";
            // Broadcasts the change on the default messenger so registered recipients can refresh
            // their favourites.
            WeakReferenceMessenger.Default.Send(new FavoriteUpdateMessage(true));
        }
    
        private async void Button_Clicked(object sender, EventArgs e)
        {
            var gameService = ServiceHelper.GetService<IGameService>() as IGameService;

            // Even rows get the even cell template and other rows the odd one.
            var rowSelector = new AlternatingRowTemplateSelector<WinningNumbersData>()
            {
                EvenTemplate = new DataTemplate(typeof(KenoPastResultsCustomCellEven)),
                UnevenTemplate = new DataTemplate(typeof(KenoPastResultsCustomCellOdd))
            };

            var pastResultsPage = new KenoPastResultsPage(gameService,rowSelector);
            await Shell.Current.Navigation.PushAsync(pastResultsPage);
        }
    }
