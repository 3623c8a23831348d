/*
 * Shows a user's scanned ticket history as a vertical list below a winner/non-winner filter bar.
 * Callers pass a list to PopulateTicketHistory, which stores it as the unfiltered source and gives
 * each winning ticket a command that opens a preloaded ScanWinPage modally. FilterByWinStatus is
 * handed to the filter view as its callback and narrows that stored list by IsWinner.
 * TicketHistoryTemplateSelector picks each row from six DataTemplates, and each template builds a
 * BaseTicketHistoryLayout for one TicketHistoryTemplate case. An empty list shows a message naming
 * the ticket type.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Pages.ScanPages;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MAUIPrototype.Views.History
{
    public class TicketHistoryView : ContentView
    {
        /// <summary>
        /// Unfiltered list from the last PopulateTicketHistory call; filtering reads from it, so
        /// clearing filters brings back every ticket.
        /// </summary>
        private List<TicketHistoryDisplayModel> TicketDisplayModels { get; set; }
        private WinnerNonWinnerFilterView WinnerFilterView { get; set; }

        /// <summary>
        /// Single label reused by the empty view; GetEmptyView only rewrites its text.
        /// </summary>
        private readonly CustomFontLabel _noTicketsLabel = new(18)
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Start,
        };

        private readonly IPersistenceService _persistenceService;
        private readonly ITicketScanService _ticketScanService;
        private readonly IExternalBrowser _externalBrowser;
        private readonly ILogger _logger;
        private readonly IConfigService _configService;
        private readonly ICelebrationVideoService _celebrationVideoService;
        private readonly IAccountService _accountService;
        private readonly ISecondChanceUXService _secondChanceUXService;
        private readonly IClaimPrizesService _claimPrizeService;
        private readonly IInternetConnectivity _internetConnectivity;
        private readonly IScanDisplayUserInterface _scanDisplayUserInterface;
        private readonly CollectionView _ticketHistoryCollectionView;
        private readonly Page _parent;

        public DataTemplate ScratchHasEnteredSecondChance { get; set; }
        public DataTemplate ScratchCanEnterSecondChance { get; set; }
        public DataTemplate ScratchDrawEnded { get; set; }
        public DataTemplate ScratchNoSecondChance { get; set; }
        public DataTemplate DrawLoser { get; set; }
        public DataTemplate Winner {  get; set; }

        public TicketHistoryView(Page parent, ILogger logger, IPersistenceService persistenceService, IScanDisplayUserInterface scanDisplayUserInterface, ITicketScanService ticketScanService, ICelebrationVideoService celebrationVideoService,
            IExternalBrowser externalBrowser, IConfigService configService, IAccountService accountService, ISecondChanceUXService uxService, IClaimPrizesService claimPrizeService, IInternetConnectivity internetConnectivity)
        {
            _parent = parent;
            _configService = configService;
            _externalBrowser = externalBrowser;
            _scanDisplayUserInterface = scanDisplayUserInterface;
            _persistenceService = persistenceService;
            _ticketScanService = ticketScanService;
            _logger = logger;
            _celebrationVideoService = celebrationVideoService;
            _accountService = accountService;
            _secondChanceUXService = uxService;
            _claimPrizeService = claimPrizeService;
            _internetConnectivity = internetConnectivity;
            BackgroundColor = Colors.White;

            // Must run before the CollectionView below is built, because its selector copies these
            // template properties at that moment and would otherwise receive nulls.
            SetUpTemplates();

            // Hands FilterByWinStatus to the filter view as its callback.
            WinnerFilterView = new WinnerNonWinnerFilterView(FilterByWinStatus);

            _ticketHistoryCollectionView = new CollectionView
            {
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
                {
                    ItemSpacing = 20
                },

                ItemTemplate = new Model.TicketHistoryTemplateSelector
                {
                    DrawLoser = DrawLoser,
                    Winner = Winner,
                    ScratchCanEnterSecondChance = ScratchCanEnterSecondChance,
                    ScratchDrawEnded = ScratchDrawEnded,
                    ScratchNoSecondChance = ScratchNoSecondChance,
                    ScratchHasEnteredSecondChance = ScratchHasEnteredSecondChance,
                },
                Margin = new Thickness(10, 10),
                VerticalOptions = LayoutOptions.Fill
            };

            // The first row gives the filter bar its natural height, and the second gives the list
            // all remaining height.
            var content = new Grid()
            {
                VerticalOptions = LayoutOptions.Fill,
                RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition()
                    {
                        Height = GridLength.Auto,
                    },
                    new RowDefinition()
                    {
                        Height = GridLength.Star,
                    }
                }
            };

            content.Add(WinnerFilterView, 0, 0);
            content.Add(_ticketHistoryCollectionView, 0, 1);

            Content = content;
        }

        /// <summary>
        /// With no filters selected, the full stored list is shown. Otherwise only tickets whose
        /// IsWinner value is in SelectedFilters remain, so selecting just the winning filter leaves
        /// only winners, and selecting both shows every ticket.
        /// </summary>
        private void FilterByWinStatus()
        {
            if(WinnerFilterView.SelectedFilters.Count == 0)
            {
                _ticketHistoryCollectionView.ItemsSource = TicketDisplayModels;
            }
            else
            {
                var filteredTickets = TicketDisplayModels.Where(x => WinnerFilterView.SelectedFilters.Contains(x.IsWinner)).ToList();
                _ticketHistoryCollectionView.ItemsSource = filteredTickets;
            }
        }

        /// <summary>
        /// Winner and the two scratch templates that offer Second Chance entry get the parent page,
        /// and the other three pass null. Every layout gets true as its last argument.
        /// </summary>
        private void SetUpTemplates()
        {
            DrawLoser = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.DrawLoser, null, true);
            });

            ScratchNoSecondChance = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.ScratchNoSecondChance, null, true);
            });

            Winner = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.Winner, _parent, true);
            });

            ScratchHasEnteredSecondChance = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.ScratchHasEnteredSecondChance, _parent, true);
            });

            ScratchCanEnterSecondChance = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.ScratchCanEnterSecondChance, _parent, true);
            });

            ScratchDrawEnded = new DataTemplate(() =>
            {
                return new BaseTicketHistoryLayout(TicketHistoryTemplate.ScratchDrawEnded, null, true);
            });
        }

        private async Task CloseFuncAsync()
        {
            await Navigation.PopModalAsync(animated: false);
        }

        /// <summary>
        /// Captures this ticket's response, so each winning row's command opens its own win page.
        /// </summary>
        private ICommand CreateShowWinnerScreenMethod(ScannedTicketResponse response)
        {
            return new Command(async () => await ShowWinnerPageAsync(response));
        }

        /// <summary>
        /// Awaits PreloadDataAsync before the modal push, so the page already holds the ticket's
        /// response when it appears.
        /// </summary>
        private async Task ShowWinnerPageAsync(ScannedTicketResponse response)
        {
            var scanWinPage = new ScanWinPage(_logger, _persistenceService, _scanDisplayUserInterface, _ticketScanService, _celebrationVideoService,
                _externalBrowser, _configService, _accountService, _claimPrizeService, _internetConnectivity, true);
            await scanWinPage.PreloadDataAsync(response);

            await Navigation.PushModalAsync(scanWinPage, true);
        }

        /// <summary>
        /// Creates the empty view on first use only; later calls just rewrite the message with the
        /// given ticket type inserted before the word tickets.
        /// </summary>
        public void GetEmptyView(string ticketType)
        {
            if (_ticketHistoryCollectionView.EmptyView == null)
            {
                _ticketHistoryCollectionView.EmptyView = new StackLayout 
                { 
                    VerticalOptions = LayoutOptions.Fill, 
                    HorizontalOptions = LayoutOptions.Fill, 
                    Children = { _noTicketsLabel } 
                };
            }

            _noTicketsLabel.Text = $"Whoops, it looks like you haven't scanned any {ticketType} tickets yet. Start scanning to track your history.";
        }

        /// <summary>
        /// Null or empty input stores an empty list so later filtering has a list to read, then
        /// sets up the empty message.
        /// </summary>
        public void PopulateTicketHistory(List<TicketHistoryDisplayModel> tickets, string ticketType)
        {
            if (tickets == null || tickets.Count() < 1)
            {
                TicketDisplayModels = new List<TicketHistoryDisplayModel>();
                _ticketHistoryCollectionView.ItemsSource = TicketDisplayModels;

                GetEmptyView(ticketType);

                return;
            }

            // Only winners get a LinkClickedMethod; non-winning rows are left as passed in.
            var winningTickets = tickets.Where(a => a.IsWinner);
            foreach(var ticket in winningTickets)
            {
                ticket.LinkClickedMethod = CreateShowWinnerScreenMethod(ticket.ScannedTicketResponse);
            }

            // ItemsSource gets the full list whatever filters are selected; ClearWinnerFilters
            // resets the filter bar separately.
            TicketDisplayModels = tickets;
            _ticketHistoryCollectionView.ItemsSource = tickets;
        }

        public void ClearWinnerFilters()
        {
            WinnerFilterView.ClearFilters();
        }
    }
}
