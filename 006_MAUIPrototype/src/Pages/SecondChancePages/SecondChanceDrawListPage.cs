/*
 * Shows the second chance draws that are still open, under three tappable column headers for game
 * name, prize and draw date. Each time the page appears it refreshes the draws from the service
 * behind a loading overlay, keeps only draws with no end date or an end date not yet passed, and
 * applies the game name header. Tapping a header deselects the other selected headers and shows
 * that header's filtered version of the stored draw list. Rows alternate between two templates
 * from CreateDataTemplate, each an Expander that shows the three columns and opens to show the
 * entry count and the last day to enter.
 */
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Model;
using MAUIPrototype.Views.SecondChance;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using static CommunityToolkit.Maui.Views.Expander;
using CommunityToolkit.Maui.Extensions;

namespace MAUIPrototype.Pages.SecondChancePages;

public class SecondChanceDrawListPage : TrackContentPage
{
    private readonly ISecondChanceScanService _secondChanceScanService;
    /// <summary>
    /// Holds the full list of open draws. Every header filter starts from this list, not from
    /// whatever the CollectionView is showing now, so filters do not stack.
    /// </summary>
    private List<SecondChanceDrawModel> DrawModels { get; set; }

    private SecondChanceDrawHeaderView _headerGameName;
    private SecondChanceDrawHeaderView _headerPrize;
    private SecondChanceDrawHeaderView _headerDrawDate;
    /// <summary>
    /// Builds a new list from the three header fields on each access, so it always reflects the
    /// current fields; FilterList uses it to find the other selected headers.
    /// </summary>
    private List<SecondChanceDrawHeaderView> Headers => new List<SecondChanceDrawHeaderView>() { _headerGameName, _headerPrize, _headerDrawDate };

    /// <summary>
    /// Built once in the constructor and reused for every row; they differ only in background
    /// colour.
    /// </summary>
    private readonly DataTemplate _evenTemplate;
    private readonly DataTemplate _oddTemplate;

    private readonly CollectionView _drawsList;


    #region Constructor
    public SecondChanceDrawListPage(ISecondChanceScanService secondChanceScanService) : base(nameof(SecondChanceDrawListPage), null)
    {
        _secondChanceScanService = secondChanceScanService;
        Title = "Second Chance Drawing Info";

        DrawModels = new List<SecondChanceDrawModel>();
        
        // Three equal star columns match the three equal columns of the row template, so each
        // header sits above its column of values.
        Grid headerLayout = new Grid() { HorizontalOptions = LayoutOptions.Fill, Padding = new Thickness(10, 10, 10, 5) };
        headerLayout.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star});
        headerLayout.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star});
        headerLayout.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star});
        headerLayout.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

        _headerGameName = new SecondChanceDrawHeaderView("Game Name", draw => draw.GameName);
        _headerGameName.GestureRecognizers.Add(GetRecognizer());
        headerLayout.Add(_headerGameName, 0, 0);
        
        _headerPrize = new SecondChanceDrawHeaderView("Prize", draw => draw.PrizeValue);      
        _headerPrize.GestureRecognizers.Add(GetRecognizer());
        headerLayout.Add(_headerPrize, 1, 0);

        // Unlike the other two headers, this one is also given a selector that tests whether
        // DrawDate has a value, since DrawDate is nullable.
        _headerDrawDate = new SecondChanceDrawHeaderView("Draw Date", draw => draw.DrawDate.HasValue, draw => draw.DrawDate);      
        _headerDrawDate.GestureRecognizers.Add(GetRecognizer());
        headerLayout.Add(_headerDrawDate, 2, 0);

        // true gives a LightGray row background and false gives White, so rows alternate in
        // colour.
        _evenTemplate = CreateDataTemplate(true);
        _oddTemplate = CreateDataTemplate(false);

        // The selector picks EvenTemplate or UnevenTemplate for each item. The ItemsSource is set
        // later in OnAppearing and FilterList.
        _drawsList = new CollectionView()
        {
            ItemTemplate = new AlternatingRowTemplateSelector<SecondChanceDrawModel>()
            {
                EvenTemplate = _evenTemplate,
                UnevenTemplate = _oddTemplate
            },
            HorizontalOptions = LayoutOptions.Fill, 
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0,10,0,0)
        };
        
        // The Auto row sizes to the header grid, and the Star row gives the list all remaining
        // height.
        Grid grid = new Grid()
        {
            RowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition
                {
                    Height = GridLength.Auto
                },
                new RowDefinition
                {
                    Height = GridLength.Star
                }
            }
        };

        grid.Add(headerLayout, 0, 0);
        grid.Add(_drawsList, 0, 1);

        Content = grid;
    }

    /// <summary>
    /// Each header gets its own recognizer. The sender of Tapped is the header view that the
    /// recognizer is attached to, and it is passed straight to FilterList.
    /// </summary>
    private TapGestureRecognizer GetRecognizer()
    {
        TapGestureRecognizer tapPlayerAwardClick = new TapGestureRecognizer();
        tapPlayerAwardClick.Tapped += (s, e) =>
        {
            FilterList(s);
        };
        return tapPlayerAwardClick;
    }
    #endregion

    /// <summary>
    /// async void is needed because this overrides a void lifecycle method. The refresh therefore
    /// runs after base.OnAppearing returns control.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await ShowLoadingOverlayAsync("Loading...", async () => 
        {
            await _secondChanceScanService.UpdateDrawsFromServerAsync(false);
            // A draw with a null EndDate is kept. Otherwise it is kept while EndDate is at or
            // after the current UTC time, so a draw that ended one minute ago is dropped.
            DrawModels = _secondChanceScanService.SecondChanceDraws.Where(a => a.EndDate is null || a.EndDate.Value >= DateTime.UtcNow).ToList();
            // This assignment is replaced straight away by FilterList on the next line, which sets
            // its own filtered list.
            _drawsList.ItemsSource = DrawModels;
            // Applies the game name header by default, as if it had been tapped, so the first view
            // is already filtered.
            FilterList(_headerGameName);
        });
    }

    /// <summary>
    /// The sender must be a SecondChanceDrawHeaderView. Any other object becomes null through the
    /// as cast, and the call to GetFilteredList then throws.
    /// </summary>
    public void FilterList(object sender)
    {
        var header = sender as SecondChanceDrawHeaderView;
        // The tapped header is excluded, so it keeps its selection while every other selected
        // header is cleared.
        foreach(var selected in Headers.Where(x => x.IsSelected && !(x == header)))
        {
            selected.Deselect();
        }

        // Replaces the whole ItemsSource with the header's result over DrawModels.
        _drawsList.ItemsSource = header.GetFilteredList(DrawModels);
    }

    /// <summary>
    /// Static factory. The lambda runs once for each row the CollectionView creates, so every row
    /// gets its own controls.
    /// </summary>
    public static DataTemplate CreateDataTemplate(bool isEven) => 
        new DataTemplate(() =>
        {
            var headerLayout = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(0, 5),
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    }
                },
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    }
                }
            };

            var gameNameLabel = new TappableCustomFontLabel(15);
            gameNameLabel.SetBinding(Label.TextProperty, nameof(SecondChanceDrawModel.GameName));
            headerLayout.Add(gameNameLabel, 0, 0);

            var prizeLabel = new CustomFontLabel(15);
            prizeLabel.SetBinding(Label.TextProperty, nameof(SecondChanceDrawModel.PrizeString));
            headerLayout.Add(prizeLabel, 1, 0);
            
            var drawDateLabel = new CustomFontLabel(15);
            drawDateLabel.SetBinding(Label.TextProperty, nameof(SecondChanceDrawModel.DrawDateString));

            // The DataTrigger swaps the down chevron for the up chevron while the bound IsExpanded
            // value is true. When the value is false the trigger reverts the image to the down
            // chevron.
            var drawChevronDown = new Image
            {
                Source = "chevron-down-blue.svg",
                HeightRequest = 20,
                WidthRequest = 20,
                VerticalOptions = LayoutOptions.Start,
                Triggers =
                {
                    new DataTrigger(typeof(Image))
                    {
                        Binding = new Binding
                        {
                            Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(Expander), 1),
                            Path = nameof(Expander.IsExpanded),
                        },
                        Value = true,
                        Setters = 
                        {
                            new Setter
                            {
                                Property = Image.SourceProperty,
                                Value = "chevron_up_blue.png"
                            }
                        }
                    }
                }
            };
            var drawDateStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    drawDateLabel,
                    drawChevronDown
                }
            };
            headerLayout.Add(drawDateStackLayout, 2, 0);

            // Shows the draw's entry count after a fixed caption, side by side.
            CustomFontLabel entryCountLabel = new CustomFontLabel(16)
            { 
                Text = "Number of entries:" 
            };
            CustomFontLabel entryCountValue = new CustomFontLabel(16);
            entryCountValue.SetBinding(Label.TextProperty, nameof(SecondChanceDrawModel.EntryCountString));
            StackLayout entryCountStackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Horizontal, 
                Children = { entryCountLabel, entryCountValue }
            };
            
            // Shows the draw's closing date after a fixed caption, side by side.
            CustomFontLabel lastDayLabel = new CustomFontLabel(16)
            { 
                Text = "Last day to enter:" 
            };
            CustomFontLabel lastDayValue = new CustomFontLabel(16);
            lastDayValue.SetBinding(Label.TextProperty, nameof(SecondChanceDrawModel.EndDateString));
            StackLayout lastDayStackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Horizontal, 
                Children = { lastDayLabel, lastDayValue }
            };

            StackLayout stackLayout = new StackLayout() {Children =  { entryCountStackLayout, lastDayStackLayout }};
            // Uses the same three equal columns as the header row so the expanded details line up
            // with the columns above.
            var dropdownContent = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(0, 5),
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    }
                },
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    }
                }
            };
            // Placed in column 1 with a span of 2, so the details sit under the prize and draw
            // date columns and the game name column stays empty.
            dropdownContent.Add(stackLayout, 1, 0);
            Grid.SetColumnSpan(stackLayout, 2);

            // The header row is always visible. Tapping it expands or collapses the detail
            // content. isEven sets the background colour.
            Expander expander = new Expander()
            {
                Header = headerLayout,
                Content = dropdownContent,
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(15, 20),
                BackgroundColor = isEven ? Colors.LightGray : Colors.White
            };
            return expander;
        });
}
