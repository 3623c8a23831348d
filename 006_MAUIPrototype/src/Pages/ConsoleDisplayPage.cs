/*
 * Shows the most recent console log text in a scrolling label and refreshes it each time the page
 * appears. A button deletes the debug log file and then shows whatever the logger returns next.
 * The page also holds a static fake current date, which the date buttons set and UpdateText writes
 * into its label.
 */
using MAUIPrototype.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace MAUIPrototype.Pages
{
  public class ConsoleDisplayPage : TrackContentPage
  {
    private readonly Label _fakeDateLabel;
    private readonly Label _myLabel;
    private readonly Button _clearButton;
    private readonly Button _setDateButton;
    private readonly Button _setDateCurrentButton;

    /// <summary>
    /// Static, so every instance and any code reading it see one shared value; it starts as the
    /// local time when the type is initialized.
    /// </summary>
    public static DateTime FakeCurrentDate { get; set; } = DateTime.Now;

    public ConsoleDisplayPage() : base("TrackContentPage")
    {
      _myLabel = new Label();
      _fakeDateLabel = new()
      {
        HorizontalTextAlignment = TextAlignment.Center,
        TextColor = Colors.Red,
        Margin = new(0, 0, 0, 10)
      };

      _clearButton = new()
      {
        Text = "Clear logs"
      };
      _clearButton.Clicked += async (s, e) =>
      {
        await ClearLogAsync();
      };

      _setDateButton = new()
      {
        Text = "Set Fake system date to 3/15/2019"
      };
      _setDateButton.Clicked += (s, e) =>
      {
        UpdateDate(new DateTime(2019, 3, 15, 5, 1, 0));
      };
      _setDateCurrentButton = new()
      {
        Text = "Set Fake system date to current"
      };

      _setDateCurrentButton.Clicked += (s, e) =>
      {
        UpdateDate(DateTime.Now);
      };
      UpdateText();
      this.Content = new ScrollView()
      {
        Content = new StackLayout
        {
          Orientation = StackOrientation.Vertical,
          Children = {
            _clearButton,
            _myLabel
          }
        }
      };
    }

    private void UpdateDate(DateTime dateTime)
    {
      // The label is refreshed straight after the date changes, so the text always matches the
      // stored value.
      FakeCurrentDate = dateTime;
      UpdateText();
    }

    private void UpdateText()
    {
      _fakeDateLabel.Text = "Fake date: " + FakeCurrentDate.ToShortDateString();
    }

    async Task ClearLogAsync()
    {
      // The file is removed before the label is refreshed, so the refreshed text reflects the
      // cleared log.
      Logger.RemoveDebugFile();
      await UpdateConsoleText();
    }

    async Task UpdateConsoleText()
    {
      _myLabel.Text = await Logger.GetMostRecentConsoleAsync();
    }

    protected override async void OnAppearing()
    {
      base.OnAppearing();
      await UpdateConsoleText();
    }
  }
}
