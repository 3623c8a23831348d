/*
 * Builds the retailer detail screen in code: a back link above a scrolling grid with name,
 * address, open status, thumbnails, game types, call, directions and website actions, and weekly
 * hours. Labels bind by property name to RetailerDetailDisplayModel, so values come from the
 * inherited binding context. InitializeComponent assigns hoursGrid before calling AddDayRow, which
 * writes into that field.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Models.Utility;
using Microsoft.Extensions.Logging;

namespace MAUIPrototype.Views;

public partial class RetailerDetailView : ContentView
{
    private CollectionView retailerImagesCollection;
    /// <summary>
    /// Nine rows: title in row 0, Monday to Sunday in rows 1 to 7, and the holiday note in row 8.
    /// </summary>
    private Grid hoursGrid;

    private void InitializeComponent()
    {
        var rootGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(new GridLength(50)),
                new RowDefinition(GridLength.Star)
            },
            VerticalOptions = LayoutOptions.Fill
        };

        // Back link
        var backLayout = new HorizontalStackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Padding = new Thickness(0),
            Margin = new Thickness(0),
            Spacing = 10
        };
        Grid.SetRow(backLayout, 0);
        backLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerDetailDisplayModel.IsVisible));
        var backTap = new TapGestureRecognizer();
        backTap.Tapped += TapGestureRecognizer_Tapped;
        backLayout.GestureRecognizers.Add(backTap);

        backLayout.Children.Add(new Image
        {
            Source = ImageSource.FromFile("chevron_left_blue.png"),
            WidthRequest = 20,
            HeightRequest = 20
        });

        var backLabel = new Label
        {
            Text = "BACK TO LIST",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        if (Application.Current != null && Application.Current.Resources.TryGetValue("LotteryActionColor", out var actionColor))
        {
            backLabel.SetValue(Label.TextColorProperty, actionColor);
        }
        backLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        backLayout.Children.Add(backLabel);
        rootGrid.Children.Add(backLayout);

        var headerDivider = new BoxView
        {
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.Fill,
            Color = Colors.LightGray,
            VerticalOptions = LayoutOptions.End
        };
        Grid.SetRow(headerDivider, 0);
        rootGrid.Children.Add(headerDivider);

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetRow(scrollView, 1);

        var detailGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(new GridLength(100)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            },
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            },
            RowSpacing = 2,
            Margin = new Thickness(5, 5)
        };
        Grid.SetRow(detailGrid, 1);

        // Name, address and open status
        var nameLabel = new Label
        {
            Margin = new Thickness(0, 5, 0, 5),
            TextColor = Colors.Black
        };
        nameLabel.SetBinding(Label.TextProperty, nameof(RetailerDetailDisplayModel.RetailerName));
        nameLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.LargeTextSize));
        Grid.SetColumn(nameLabel, 0);
        Grid.SetRow(nameLabel, 0);
        detailGrid.Children.Add(nameLabel);

        var addressLabel = new Label
        {
            TextColor = Colors.Black
        };
        addressLabel.SetBinding(Label.TextProperty, nameof(RetailerDetailDisplayModel.AddressString));
        addressLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.MediumTextSize));
        Grid.SetColumn(addressLabel, 0);
        Grid.SetRow(addressLabel, 1);
        detailGrid.Children.Add(addressLabel);

        var openStatusLabel = new Label
        {
            Margin = new Thickness(0, 5, 0, 5)
        };
        openStatusLabel.SetBinding(Label.TextProperty, nameof(RetailerDetailDisplayModel.OpenStatusText));
        openStatusLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        openStatusLabel.SetBinding(Label.TextColorProperty, nameof(RetailerDetailDisplayModel.OpenStatusColor));
        Grid.SetColumn(openStatusLabel, 0);
        Grid.SetRow(openStatusLabel, 2);
        detailGrid.Children.Add(openStatusLabel);

        // Thumbnails
        retailerImagesCollection = new CollectionView
        {
            StyleId = "retailerImagesCollection",
            HeightRequest = 100,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
            {
                ItemSpacing = 4
            },
            ItemTemplate = new DataTemplate(new ThumbnailTemplate { root = this }.LoadDataTemplate)
        };
        retailerImagesCollection.SetBinding(ItemsView.ItemsSourceProperty, nameof(RetailerDetailDisplayModel.Thumbnails));
        Grid.SetRow(retailerImagesCollection, 3);
        Grid.SetColumn(retailerImagesCollection, 0);
        Grid.SetColumnSpan(retailerImagesCollection, 2);
        detailGrid.Children.Add(retailerImagesCollection);

        var detailDivider = new BoxView
        {
            HeightRequest = 1,
            HorizontalOptions = LayoutOptions.Fill,
            Color = Colors.LightGray,
            Margin = new Thickness(0, 10)
        };
        Grid.SetRow(detailDivider, 4);
        Grid.SetColumnSpan(detailDivider, 2);
        detailGrid.Children.Add(detailDivider);

        // Games, actions and hours
        var infoLayout = new VerticalStackLayout();
        Grid.SetRow(infoLayout, 5);
        Grid.SetColumnSpan(infoLayout, 2);

        var gamesTitleLabel = new Label
        {
            Text = "Sunvale Games",
            TextColor = Colors.Black
        };
        gamesTitleLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.MediumTextSize));
        infoLayout.Children.Add(gamesTitleLabel);

        var drawGamesLabel = new Label
        {
            Text = "Scratch-its and Draw Games",
            TextColor = Colors.Black
        };
        drawGamesLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerDetailDisplayModel.HasDraw));
        drawGamesLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        infoLayout.Children.Add(drawGamesLabel);

        var videoLabel = new Label
        {
            Text = "Video Lottery",
            TextColor = Colors.Black
        };
        videoLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerDetailDisplayModel.HasVideo));
        videoLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        infoLayout.Children.Add(videoLabel);

        var actionsLayout = new StackLayout
        {
            Margin = new Thickness(0, 15, 0, 0),
            VerticalOptions = LayoutOptions.Center,
            Spacing = 30,
            HorizontalOptions = LayoutOptions.Start,
            Orientation = StackOrientation.Horizontal
        };
        Grid.SetColumn(actionsLayout, 0);
        Grid.SetRow(actionsLayout, 1);
        Grid.SetColumnSpan(actionsLayout, 2);
        Grid.SetRowSpan(actionsLayout, 2);

        var callLayout = CreateActionLayout("phone.png", "Call", CallLogoTappedAsync);
        actionsLayout.Children.Add(callLayout);

        var directionsLayout = CreateActionLayout("retailer_map.png", "Directions", DirectionsLogoTappedAsync);
        actionsLayout.Children.Add(directionsLayout);

        var websiteLayout = CreateActionLayout("external_link.png", "Website", WebsiteLogoTappedAsync);
        websiteLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerDetailDisplayModel.HasWebsite));
        actionsLayout.Children.Add(websiteLayout);

        infoLayout.Children.Add(actionsLayout);

        hoursGrid = new Grid
        {
            StyleId = "hoursGrid",
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star)
            },
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            RowSpacing = 5,
            Margin = new Thickness(0, 15, 0, 0)
        };
        hoursGrid.SetBinding(VisualElement.IsVisibleProperty, nameof(RetailerDetailDisplayModel.HasHours));

        var hoursTitleLabel = new Label
        {
            Text = "Hours of Operation",
            TextColor = Colors.Black
        };
        hoursTitleLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.LargeTextSize));
        Grid.SetColumn(hoursTitleLabel, 0);
        Grid.SetColumnSpan(hoursTitleLabel, 2);
        Grid.SetRow(hoursTitleLabel, 0);
        hoursGrid.Children.Add(hoursTitleLabel);

        AddDayRow("Monday", nameof(RetailerDetailDisplayModel.MondayHours), 1);
        AddDayRow("Tuesday", nameof(RetailerDetailDisplayModel.TuesdayHours), 2);
        AddDayRow("Wednesday", nameof(RetailerDetailDisplayModel.WednesdayHours), 3);
        AddDayRow("Thursday", nameof(RetailerDetailDisplayModel.ThursdayHours), 4);
        AddDayRow("Friday", nameof(RetailerDetailDisplayModel.FridayHours), 5);
        AddDayRow("Saturday", nameof(RetailerDetailDisplayModel.SaturdayHours), 6);
        AddDayRow("Sunday", nameof(RetailerDetailDisplayModel.SundayHours), 7);

        var holidayLabel = new Label
        {
            Text = "Holidays may affect these hours",
            TextColor = Colors.Black
        };
        holidayLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        Grid.SetRow(holidayLabel, 8);
        Grid.SetColumn(holidayLabel, 0);
        Grid.SetColumnSpan(holidayLabel, 2);
        hoursGrid.Children.Add(holidayLabel);

        infoLayout.Children.Add(hoursGrid);
        detailGrid.Children.Add(infoLayout);

        scrollView.Content = detailGrid;
        rootGrid.Children.Add(scrollView);

        Content = rootGrid;
    }

    private static VerticalStackLayout CreateActionLayout(string imageFile, string text, EventHandler<TappedEventArgs> tapped)
    {
        var layout = new VerticalStackLayout
        {
            Spacing = 2
        };
        var tap = new TapGestureRecognizer();
        // The caller's handler runs on a tap anywhere in the icon-and-label stack.
        tap.Tapped += tapped;
        layout.GestureRecognizers.Add(tap);

        layout.Children.Add(new Image
        {
            Source = ImageSource.FromFile(imageFile),
            WidthRequest = 30,
            HeightRequest = 30
        });

        var label = new Label
        {
            Text = text,
            CharacterSpacing = 2,
            TextColor = Colors.Black
        };
        // No binding context is set here, so the font size resolves from the view's context.
        label.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.SmallTextSize));
        layout.Children.Add(label);

        return layout;
    }

    /// <summary>
    /// Places the day name in column 0 and the bound hours in column 1, so Monday at row 1 shares
    /// its row with MondayHours.
    /// </summary>
    private void AddDayRow(string day, string hoursPath, int row)
    {
        var dayLabel = new Label
        {
            Text = day,
            TextColor = Colors.Black
        };
        dayLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.MediumTextSize));
        Grid.SetRow(dayLabel, row);
        Grid.SetColumn(dayLabel, 0);
        hoursGrid.Children.Add(dayLabel);

        var hoursLabel = new Label
        {
            TextColor = Colors.Black
        };
        hoursLabel.SetBinding(Label.TextProperty, hoursPath);
        hoursLabel.SetBinding(Label.FontSizeProperty, nameof(RetailerDetailDisplayModel.MediumTextSize));
        Grid.SetRow(hoursLabel, row);
        Grid.SetColumn(hoursLabel, 1);
        hoursGrid.Children.Add(hoursLabel);
    }
}
