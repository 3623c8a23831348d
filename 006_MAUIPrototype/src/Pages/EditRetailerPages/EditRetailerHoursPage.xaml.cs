/*
 * Lets the user edit a retailer's opening hours with one row per day of the week. Each row shows
 * Open/Closed radio buttons and a start and end time picker. The page builds one row per day from
 * the model's stored hours and keeps a second copy of those hours in UpdatedHours. Confirming, or
 * agreeing to save when leaving, copies the rows' current values into UpdatedHours. Declining to
 * save puts every row back to the hours it was created with. The parent page can compare
 * UpdatedHours against the model to see whether anything was edited.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.RetailerModels;

namespace MAUIPrototype.Pages.EditRetailerPages;

public partial class EditRetailerHoursPage : BaseEditRetailerPage
{
	private readonly EditRetailerDetailPage _parent;
	private readonly EditRetailerModel _editRetailerModel;
	/// <summary>
	/// Both arrays have one slot per EditRetailerDaysOfWeek value and are indexed by casting that
	/// value to int, so the enum values must run from 0 to count-1.
	/// </summary>
	private readonly EditRetailerHoursView[] _editRetailerHoursViews = new EditRetailerHoursView[Enum.GetValues(typeof(EditRetailerDaysOfWeek)).Length];

	/// <summary>
	/// Holds each day's hours as "HH:mm-HH:mm", or null for a closed day. It starts as a copy of
	/// the model's hours and changes only through SaveHours.
	/// </summary>
	public string[] UpdatedHours = new string[Enum.GetValues(typeof(EditRetailerDaysOfWeek)).Length];

	public EditRetailerHoursPage(EditRetailerDetailPage parent, EditRetailerModel editRetailerModel) : base("EditRetailerHoursPage")
	{
		_parent = parent;
		_editRetailerModel = editRetailerModel;

		InitializeComponent();

		confirmHoursButton.Clicked += async (s, e) =>
		{
			SaveHours();
			await Navigation.PopAsync();
		};

		for (int i = 0; i < _editRetailerHoursViews.Length; i++)
		{
			// GetNames returns the names in the same order as GetValues, so the label for slot i
			// matches the hours for day i.
			_editRetailerHoursViews[i] = new EditRetailerHoursView(
				Enum.GetNames(typeof(EditRetailerDaysOfWeek))[i],
				editRetailerModel.HoursByDayOfWeek(i));
		}

		for (int i = 0; i < UpdatedHours.Length; i++)
		{
			UpdatedHours[i] = _editRetailerModel.HoursByDayOfWeek(i);
		}

		for (int i = 0; i < _editRetailerHoursViews.Length; i++)
		{
			try
			{
				var v = _editRetailerHoursViews[i];
				// Places day i in column 0, row i of the layout. If adding a row throws, the
				// message is written to the console and that day is left out.
				mainLayout.Add(v, 0, i);
			}
			catch (Exception ex)
			{
				Console.WriteLine($"Error adding view to layout: {ex.Message}");
			}
		}
	}

	public bool DidHoursChange()
	{
		// Reports true if any confirmed day differs from the model's stored hours.
		foreach (var day in Enum.GetValues(typeof(EditRetailerDaysOfWeek)))
		{
			if (_editRetailerModel.HoursByDayOfWeek((int)day) != UpdatedHours[(int)day])
				return true;
		}
		return false;
	}

	public bool DidTimeControlsChange()
	{
		// Reports true if any row's current controls differ from the last confirmed hours, meaning
		// there are edits nobody has saved or discarded yet.
		foreach (var day in Enum.GetValues(typeof(EditRetailerDaysOfWeek)))
		{
			if (UpdatedHours[(int)day] != _editRetailerHoursViews[(int)day].CurrentHours)
				return true;
		}

		return false;
	}

	public string UpdatedHoursForDay(EditRetailerDaysOfWeek editRetailerDaysOfWeek)
	{
		return _editRetailerHoursViews[(int)editRetailerDaysOfWeek].CurrentHours;
	}

	public async void ConfirmHoursButton_Clicked(object sender, EventArgs e)
	{
		SaveHours();
		await Navigation.PopAsync();
	}

	private void SaveHours()
	{
		foreach (var day in Enum.GetValues(typeof(EditRetailerDaysOfWeek)))
		{
			UpdatedHours[(int)day] = _editRetailerHoursViews[(int)day].CurrentHours;
		}

		// Marks the page as confirmed for the base class and the parent page.
		WasDataConfirmed = true;
	}

	protected override async void OnNavigatingFrom(NavigatingFromEventArgs args)
	{
		// Runs the leave prompt before handing the navigation to the base handler.
		await OnLeavingPageAsync();
		base.OnNavigatingFrom(args);
	}

	public override Task OnLeavingPageAsync() => LeaveOnceAsync(LeavePageAsync);

	private async Task LeavePageAsync()
	{
		if (DidTimeControlsChange())
		{
			bool saveChanges = await DisplayAlert(
				"Save Changes",
				"Do you want to save changes to the retailer hours?",
				"Save",
				"Don't Save");

			if (saveChanges)
			{
				SaveHours();
				_parent.UpdateSaveButton();
				_parent.UpdateMenuItemIcons();
			}
			else
			{
				foreach (var v in _editRetailerHoursViews)
				{
					// Resets each row to the range it was constructed with, not to UpdatedHours.
					v.UpdateTime();
				}
			}
		}
	}
}

public class VerticalDivider : BoxView
{
	public VerticalDivider(bool setMargin = true)
	{
		// A 1x1 box that stretches to fill its slot, drawn as a thin line in the background
		// colour.
		HeightRequest = 1;
		WidthRequest = 1;
		VerticalOptions = LayoutOptions.Fill;
		HorizontalOptions = LayoutOptions.Fill;
		BackgroundColor = ResourceHelper.BackgroundColor;

		if (setMargin)
		{
			Margin = new Thickness(0, 20, 0, 0); // Top margin of 20
		}

		Opacity = 1;
	}
}

public class EditRetailerHoursView : ContentView
{
	private const string TimeFormat = @"hh\:mm";

	private readonly RadioButton _openRadioButton;
	private readonly RadioButton _closeRadioButton;
	private readonly StackLayout _timeRangeLayout;
	private readonly TimePicker _startTime;
	private readonly TimePicker _endTime;
	private readonly string _formattedHoursRange;

	private void SelectOpen(bool isSelected)
	{
		_openRadioButton.IsChecked = isSelected;
		_closeRadioButton.IsChecked = !isSelected;
		_timeRangeLayout.IsVisible = isSelected;
	}

	private static RadioButton CreateRadioButton(string title, bool isChecked)
	{
		return new RadioButton
		{
			IsChecked = isChecked,
			IsVisible = true,
			Content = title,
		};
	}

	/// <summary>
	/// Converts "H:M" into fractional hours, so "09:30" gives 9 + 30/60 = 9.5. Input with fewer
	/// than two parts, or parts that fail to parse, gives 0.
	/// </summary>
	private static double ParseHoursFromString(string input)
	{
		try
		{
			var parts = input.Split(':');
			if (parts.Length < 2)
				return 0;

			int hours = int.Parse(parts[0], ConfigurationHelper.CultureInfo);
			int minutes = int.Parse(parts[1], ConfigurationHelper.CultureInfo);
			return hours + (minutes / 60.0);
		}
		catch (Exception)
		{
			return 0;
		}
	}

	private void ShowTimeRange(object sender, CheckedChangedEventArgs e)
	{
		// Only Open is wired to this handler. Unchecking Open when Closed is chosen fires it with
		// false and hides the time pickers.
		_timeRangeLayout.IsVisible = e.Value;
	}

	public string CurrentHours
	{
		get
		{
			if (_closeRadioButton.IsChecked)
			{
				// A closed day is stored as null rather than as a range.
				return null;
			}
			// Formats both pickers as two-digit hours and minutes, so 9.5 hours and 17 hours give
			// "09:30-17:00".
			return _startTime.Time.Value.ToString(TimeFormat, ConfigurationHelper.CultureInfo) + "-" + _endTime.Time.Value.ToString(TimeFormat, ConfigurationHelper.CultureInfo);
		}
	}

	public EditRetailerHoursView(string name, string formattedHoursRange)
	{
		var daysOfWeekLabel = new Controls.CustomFontLabel(16, false)
		{
			Text = name,
			HorizontalOptions = LayoutOptions.Start,
		};

		_openRadioButton = CreateRadioButton("Open", true);
		_openRadioButton.CheckedChanged += (s, e) => ShowTimeRange(s, e);

		_closeRadioButton = CreateRadioButton("Closed", false);

		var radioButtonLayout = new StackLayout
		{
			Spacing = 20,
			Orientation = StackOrientation.Vertical,
			Margin = new Thickness(0, 0, 15, 0)
		};
		radioButtonLayout.Children.Add(_openRadioButton);
		radioButtonLayout.Children.Add(_closeRadioButton);

		_startTime = new TimePicker();
		_endTime = new TimePicker();
		_formattedHoursRange = formattedHoursRange;

		_timeRangeLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
		_timeRangeLayout.Children.Add(_startTime);
		_timeRangeLayout.Children.Add(new Controls.CustomFontLabel(16, false) { Text = "-", VerticalOptions = LayoutOptions.Center });
		_timeRangeLayout.Children.Add(_endTime);

		UpdateTime();

		var upperStackLayout = new StackLayout
		{
			Margin = new Thickness(0, 15),
			Orientation = StackOrientation.Horizontal
		};
		upperStackLayout.Children.Add(radioButtonLayout);
		upperStackLayout.Children.Add(new VerticalDivider(setMargin: false) { WidthRequest = 3 });
		upperStackLayout.Children.Add(_timeRangeLayout);

		var lowerStackLayout = new StackLayout()
		{
			Orientation = StackOrientation.Vertical,
		};
		lowerStackLayout.Children.Add(daysOfWeekLabel);
		lowerStackLayout.Children.Add(new Controls.LegacyControls.HorizontalDivider() { HeightRequest = 3 });
		lowerStackLayout.Children.Add(upperStackLayout);

		Content = lowerStackLayout;
	}

	public void UpdateTime()
	{
		var startTime = 0.0;
		var endTime = 0.0;
		// Expects "start-end". Any other number of dash-separated parts leaves both times at
		// 00:00, but the day still shows as open.
		if (!string.IsNullOrWhiteSpace(_formattedHoursRange))
		{
			var parts = _formattedHoursRange.Split('-');
			startTime = parts.Length == 2 ? ParseHoursFromString(parts[0]) : 0;
			endTime = parts.Length == 2 ? ParseHoursFromString(parts[1]) : 0;
		}
		_startTime.Time = TimeSpan.FromHours(startTime);
		_endTime.Time = TimeSpan.FromHours(endTime);

		// A null or blank range means the day is closed, so Closed is selected and the time
		// pickers are hidden.
		SelectOpen(!string.IsNullOrWhiteSpace(_formattedHoursRange));
	}
}
