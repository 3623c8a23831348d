/*
 * Shows a centered row of small circle images, one per step, with the current step drawn filled.
 * SetNumberSteps must run before Update, because it creates the array that Update walks.
 */
namespace MAUIPrototype.Controls.LegacyControls;

public class LegacyStepsProgressView : ContentView
{
    private const string OpenCircleImage = "circle_open";
    private const string CloseCircleImage = "circle_fill";

    private Image[] _progressButtons;
    private readonly StackLayout _horizLayout;

    public LegacyStepsProgressView()
    {
        _horizLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 10),
            Padding = 0
        };

        Content = _horizLayout;
    }

    /// <summary>
    /// Clears the previous circles first, so calling it again rebuilds the row; 0 leaves the row
    /// empty.
    /// </summary>
    public void SetNumberSteps(int numberSteps)
    {
        _horizLayout.Children.Clear();

        _progressButtons = new Image[numberSteps];
        for (int i = 0; i < _progressButtons.Length; i++)
        {
            _progressButtons[i] = new Image
            {
                Source = OpenCircleImage,
                WidthRequest = 15,
                HeightRequest = 15
            };
            _horizLayout.Children.Add(_progressButtons[i]);
        }
    }

    /// <summary>
    /// Also forces the view visible. An index outside 0 to count-1 leaves every circle open; with 4
    /// steps, Update(2) fills only the third circle.
    /// </summary>
    public void Update(int currentIndex)
    {
        IsVisible = true;

        for (int i = 0; i < _progressButtons.Length; i++)
        {
            _progressButtons[i].Source = i == currentIndex ? CloseCircleImage : OpenCircleImage;
        }
    }
}
