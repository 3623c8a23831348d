/*
 * Lays out a two-column grid: a star column holding the title and subtitle stack, and an auto
 * column holding the chevron image. A 1-unit light gray line under the grid serves as a separator.
 * Title and Subtitle reach their labels only through their change callbacks.
 */
namespace MAUIPrototype.Views;

/// <summary>
/// One row of a settings menu: a title, an optional subtitle under it and a chevron on the right.
/// Pages add their own tap gesture to the row.
/// </summary>
public class PreferenceTabView : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(PreferenceTabView), null,
        propertyChanged: (b, o, n) => ((PreferenceTabView)b)._titleLabel.Text = (string)n);
    public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(nameof(Subtitle), typeof(string), typeof(PreferenceTabView), null,
        propertyChanged: (b, o, n) =>
        {
            var view = (PreferenceTabView)b;
            view._subtitleLabel.Text = (string)n;
            // A null or empty subtitle hides its label, which leaves the row with the title alone.
            // For example, "" hides it and "On" shows it.
            view._subtitleLabel.IsVisible = !string.IsNullOrEmpty((string)n);
        });

    private readonly Label _titleLabel;
    private readonly Label _subtitleLabel;

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
    public string Subtitle { get => (string)GetValue(SubtitleProperty); set => SetValue(SubtitleProperty, value); }

    public PreferenceTabView()
    {
        _titleLabel = new Label { FontSize = 16, FontAttributes = FontAttributes.Bold, TextColor = Colors.Black };
        // Starts hidden because the null default never runs the Subtitle callback.
        _subtitleLabel = new Label { FontSize = 13, TextColor = Colors.Gray, IsVisible = false };

        var grid = new Grid
        {
            Padding = new Thickness(20, 12),
            BackgroundColor = Colors.White,
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }
        };
        grid.Add(new VerticalStackLayout { Spacing = 2, Children = { _titleLabel, _subtitleLabel } }, 0, 0);
        grid.Add(new Image { Source = "chevron_right_blue", WidthRequest = 12, HeightRequest = 12, VerticalOptions = LayoutOptions.Center }, 1, 0);

        Content = new VerticalStackLayout
        {
            Children = { grid, new BoxView { HeightRequest = 1, Color = Colors.LightGray } }
        };
    }
}
