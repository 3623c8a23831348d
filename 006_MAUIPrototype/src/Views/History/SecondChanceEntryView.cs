/*
 * Shows the user's Second Chance entries, split into open and completed draws. They sit in a
 * scrolling stack made of a tappable header, an optional prompt that links to scanned ticket
 * history, and a list. The constructor builds the layout once, and ReloadEntryView is then called
 * for each tab. It filters the service's entries by IsDrawOpen, rewrites the header wording and
 * decides whether the history prompt shows. Tapping the header opens a fixed web page in the
 * external browser, and tapping the prompt asks the auth UX service to show the ticket history
 * page. GoToDrawListAsync pushes a draw list page that is created once and reused on later calls.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels.SecondChance;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages.SecondChancePages;
using MAUIPrototype.Views.SecondChance;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace MAUIPrototype.Views.History
{
    public class SecondChanceEntryView : ContentView
    {
        private readonly ISecondChanceScanService _secondChanceScanService;
        private readonly IExternalBrowser _externalBrowser;
        private readonly IAkamaiAuthUXService _authUX;
        private readonly App TheApp;
        /// <summary>
        /// Page used as the navigation host when GoToDrawListAsync pushes the draw list.
        /// </summary>
        private readonly ContentPage _parent;

        private readonly CollectionView _entriesCollectionView;
        private readonly StackLayout _mainLayout;
        /// <summary>
        /// Null until the first GoToDrawListAsync call, which creates it; later calls push this
        /// same instance.
        /// </summary>
        private SecondChanceDrawListPage _secondChanceDrawListPage;
        /// <summary>
        /// AddHeaderText replaces this header's wording on every tab reload; the constructor leaves
        /// its text unset until then.
        /// </summary>
        private CustomFontLabel _headerText;

        private const string SecondChanceEntriesUrl = "https://www.gamesportal.example/my-lottery/second-chance/entries/";
        /// <summary>
        /// Prompt pointing to scanned ticket history. It is placed in the layout only when
        /// fromTicketHistory is false, but ReloadEntryView still sets its visibility either way.
        /// </summary>
        private readonly Label _ticketHistoryLabel;
        /// <summary>
        /// fromTicketHistory only decides whether the ticket history prompt joins the layout; every
        /// other part is built the same way.
        /// </summary>
        public SecondChanceEntryView(ISecondChanceScanService secondChanceScanService, IExternalBrowser externalBrowser, IAkamaiAuthUXService uxService, ContentPage parent, bool fromTicketHistory)
        {
            TheApp = Application.Current as App;
            _parent = parent;
            _secondChanceScanService = secondChanceScanService;
            _externalBrowser = externalBrowser;
            _authUX = uxService;

            FormattedString left = new FormattedString();
            left.Spans.Add(new Span
            {
                Text = "To see individual ticket info,",
                FontSize = 14,
            });
            left.Spans.Add(new Span
            {
                Text = " view your scanned ticket history.",
                FontSize = 14,
                TextColor = Colors.Black,
            });

            _ticketHistoryLabel = new()
            {
                FormattedText = left,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(20, 0),
            };
            var ticketHistoryGesture = new TapGestureRecognizer();
            // The recognizer is on the whole label, so a tap on either span opens ticket history.
            ticketHistoryGesture.Tapped += async (s, e) => await GoToTicketHistory();
            _ticketHistoryLabel.GestureRecognizers.Add(ticketHistoryGesture);

            DataTemplate itemTemplate = new DataTemplate(() =>
            {
                // Create the layout once, and reuse it during scrolling
                return new SecondChanceEntryTemplate();
            });

            _headerText = new CustomFontLabel
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Italic,
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Start,
                Margin = new Thickness(20, 10),
            };
            var myLotteryGesture = new TapGestureRecognizer();
            // The whole header label is tappable, so a tap on any of its spans opens the entries
            // page in the external browser, not just the underlined one.
            myLotteryGesture.Tapped += async (s, e) => await _externalBrowser.OpenPageAsync(SecondChanceEntriesUrl);
            _headerText.GestureRecognizers.Add(myLotteryGesture);

            // Shown by the CollectionView when the filtered ItemsSource has no items.
            StackLayout emptyView = new StackLayout
            {
                Children =
                {
                    new CustomFontLabel(15, false) 
                    {
                        Text = "No current entries for Second Chance.",
                        HorizontalOptions = LayoutOptions.Center,
                        HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                        Margin = new Thickness(20, 10),
                    },
                },
                Spacing = 15
            };

            _entriesCollectionView = new CollectionView
            {
                ItemTemplate = itemTemplate,
                EmptyView = emptyView,
                VerticalOptions = LayoutOptions.Fill,
            };

            _mainLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Children = 
                { 
                    _headerText,
                },
            };

            // Children end up as header, then the optional prompt, then the list, so the prompt
            // sits between the header text and the entries.
            if(!fromTicketHistory)
            {
                _mainLayout.Children
                    .Add(_ticketHistoryLabel);
            }

            _mainLayout.Children
                .Add(_entriesCollectionView);

            // The ScrollView lets the header, prompt and list scroll together as one column.
            Content = new ScrollView
            {
                Content = _mainLayout,
                VerticalOptions = LayoutOptions.Fill
            };
        }

        /// <summary>
        /// Points the list at entries whose IsDrawOpen matches the argument and returns true when
        /// none match. For example, with one open and two closed entries, passing false shows two
        /// items and returns false.
        /// </summary>
        private bool GetFilteredEntries(bool isDrawOpen)
        {
            // Where builds a LINQ query, and that query itself becomes the ItemsSource below.
            var entries = _secondChanceScanService.SecondChanceEntries.Where(x => x.IsDrawOpen == isDrawOpen);
            // Enumerates the query once to count matches; zero matches gives true.
            bool isNoEntries = entries?.ToList().Count < 1 ? true : false;

            _entriesCollectionView.ItemsSource = entries;

            return isNoEntries;
        }

        /// <summary>
        /// Rebuilds the header text for the open or ended tab. Only the first sentence differs; the
        /// My Lottery span is styled blue and underlined so it reads as the link for the label-wide
        /// tap handler.
        /// </summary>
        private void AddHeaderText(bool isDrawOpen)
        {
            FormattedString left = new FormattedString();
            if(isDrawOpen)
            {
                left.Spans.Add(new Span
                {
                    Text = "View your recent Second Chance entries below. Visit ",
                });
                left.Spans.Add(new Span
                {
                    Text = "My Lottery",
                    TextColor = Colors.CornflowerBlue,
                    TextDecorations = TextDecorations.Underline,
                });
                left.Spans.Add(new Span
                {
                    Text = " for your full history, just log in with your same mobile app information.",
                });

                _headerText.FormattedText = left;
            }
            else
            {
                left.Spans.Add(new Span
                {
                    Text = "Your entries for recently completed drawings can be viewed below. Visit ",
                });
                left.Spans.Add(new Span
                {
                    Text = "My Lottery",
                    TextColor = Colors.CornflowerBlue,
                    TextDecorations = TextDecorations.Underline,
                });
                left.Spans.Add(new Span
                {
                    Text = " for your full history, just log in with your same mobile app information.",
                });

                _headerText.FormattedText = left;
            }
        }

        /// <summary>
        /// Called when a tab is chosen: it filters the list, rewrites the header and sets the
        /// prompt's visibility. Upcoming always hides the prompt, while Ended shows it only when at
        /// least one ended entry exists. Any other TabName value leaves the view unchanged.
        /// </summary>
        public void ReloadEntryView(TabName tabType)
        {
            switch (tabType)
            {
                case TabName.Upcoming:
                    GetFilteredEntries(true);
                    AddHeaderText(true);
                    _ticketHistoryLabel.IsVisible = false;
                    break;
                case TabName.Ended:
                    bool isNoEntries = GetFilteredEntries(false);
                    AddHeaderText(false);
                    _ticketHistoryLabel.IsVisible = !isNoEntries;
                    break;
            }
        }

        private async Task GoToTicketHistory()
        {
            await _authUX.ShowTicketHistoryPageAsync();
        }

        /// <summary>
        /// Pushes the draw list page over _parent through PageNavigationHelper.SafePushAsync,
        /// building the page only on the first call.
        /// </summary>
        public async Task GoToDrawListAsync()
        {
            if (_secondChanceDrawListPage == null)
            {
                _secondChanceDrawListPage = new SecondChanceDrawListPage(_secondChanceScanService);
            }

            await PageNavigationHelper.SafePushAsync(_parent, _secondChanceDrawListPage);
        }
    }
}
