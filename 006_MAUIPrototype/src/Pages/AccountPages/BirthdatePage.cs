/*
 * Signup step two of three asks for a birthdate and limits the picker to dates about 18 years back
 * or earlier. It preloads the stored value, or a default if none is set. On next, it asks the user
 * to confirm if they never picked a date, then stores the date and opens the zip page.
 */
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;

namespace MAUIPrototype.Pages.AccountPages;

public partial class BirthdatePage : TrackContentPage
{
  bool _birthdateUpdated;
  readonly IAkamaiAuthService _authService;
  readonly IAkamaiAuthUXService _uxService;

  public BirthdatePage() : base("BirthdatePage")
  {
  }

  public BirthdatePage(IAkamaiAuthService authService, IAkamaiAuthUXService uxService) : base("TrackContentPage")
  {
    _authService = authService;
    _uxService = uxService;

    var stepData = new Model.DisplayModels.SignUpPageDisplayModel
    {
      StepsVisible = true,
      SignUpSteps = 3,
      SignUpStepsProgress = 2,
      Title = "Birthdate",
      Subtitle = "We need to make sure you're over 18"
    };

    InitializeComponent();

    signupBase.BindingContext = stepData;
    // 18 × 365.25 = 6574.5 days, so leap days are averaged in rather than counted exactly.
    datePicker.MaximumDate = DateTime.UtcNow.Subtract(TimeSpan.FromDays(18.0 * 365.25));
    datePicker.Date = authService.SignupBirthDate != default ? authService.SignupBirthDate : AkamaiAuthService.DefaultBirthday;
    datePicker.DateSelected += (s, e) => _birthdateUpdated = true;
    signupBase.GoNextAsync += NextAsync;
  }

  async Task NextAsync()
  {
    // Only a DateSelected event sets this flag, so keeping the preloaded date leads to the
    // confirmation prompt.
    if (!_birthdateUpdated)
    {
      var proceed = await DisplayAlert("Incorrect birthdate?",
        $"Please confirm that your birthday is {AkamaiAuthService.DefaultBirthday.ToShortDateString()}", 
          "Confirm", "Cancel");
      if (!proceed)
      {
        return;
      }
    }
    _authService.SetSignupBirthDate(datePicker.Date.Value);
    await _uxService.ShowSignupZipPageAsync();
  }
}
