namespace MAUIPrototype.Controls;

/// <summary>
/// A panel docked to the bottom of its parent that holds SheetContent. Its height follows one of
/// SheetStops (a share of the parent's height, or a fixed height); tapping the handle moves it to
/// the next stop. StartExpanded opens it at the tallest stop instead of the first.
/// </summary>
public class BottomSheet : ContentView
{
    public static readonly BindableProperty SheetContentProperty = BindableProperty.Create(nameof(SheetContent), typeof(View), typeof(BottomSheet), null,
        propertyChanged: (b, o, n) => ((BottomSheet)b)._contentHolder.Content = (View)n);
    public static readonly BindableProperty StartExpandedProperty = BindableProperty.Create(nameof(StartExpanded), typeof(bool), typeof(BottomSheet), false);

    private readonly ContentView _contentHolder;
    private int _currentStop = -1;

    public View SheetContent { get => (View)GetValue(SheetContentProperty); set => SetValue(SheetContentProperty, value); }
    public bool StartExpanded { get => (bool)GetValue(StartExpandedProperty); set => SetValue(StartExpandedProperty, value); }
    public IList<SheetStop> SheetStops { get; } = new List<SheetStop>();

    public BottomSheet()
    {
        VerticalOptions = LayoutOptions.End;
        _contentHolder = new ContentView();

        var handle = new Border
        {
            StyleId = "sheetHandle",
            HeightRequest = 24,
            BackgroundColor = Colors.White,
            Stroke = Colors.Transparent,
            Content = new BoxView { WidthRequest = 40, HeightRequest = 5, CornerRadius = 3, Color = Colors.LightGray, VerticalOptions = LayoutOptions.Center }
        };
        var tap = new TapGestureRecognizer();
        tap.Tapped += (s, e) => MoveToNextStop();
        handle.GestureRecognizers.Add(tap);

        var grid = new Grid { RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star) } };
        grid.Add(handle, 0, 0);
        grid.Add(_contentHolder, 0, 1);
        Content = new Border
        {
            BackgroundColor = Colors.White,
            Stroke = Colors.LightGray,
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = new CornerRadius(12, 12, 0, 0) },
            Content = grid
        };
    }

    protected override void OnParentSet()
    {
        base.OnParentSet();
        if (Parent != null && _currentStop < 0 && SheetStops.Count > 0)
        {
            var first = StartExpanded ? SheetStops.IndexOf(SheetStops.MaxBy(s => HeightFor(s))) : 0;
            MoveToStop(first);
        }
    }

    /// <summary>
    /// Shows the sheet at the given share of the parent's height, e.g. 0.33 for a third.
    /// </summary>
    public void Show(double proportion)
    {
        IsVisible = true;
        HeightRequest = HeightFor(new SheetStop { Measurement = SheetStopMeasurement.Percentage, Value = proportion });
    }

    private void MoveToNextStop()
    {
        if (SheetStops.Count > 0)
        {
            MoveToStop((_currentStop + 1) % SheetStops.Count);
        }
    }

    private void MoveToStop(int index)
    {
        _currentStop = index;
        IsVisible = true;
        HeightRequest = HeightFor(SheetStops[index]);
    }

    private double HeightFor(SheetStop stop)
    {
        if (stop.Measurement == SheetStopMeasurement.Fixed)
        {
            return stop.Value;
        }
        var available = Parent is VisualElement parent && parent.Height > 0 ? parent.Height : App.DisplayScreenHeight;
        return available * stop.Value;
    }
}
