/*
 * Sends a retailer update to the edit service as soon as this modal page appears, and reports the
 * outcome. UpdateRetailerServerAsync hides both buttons, shows the spinner and a waiting message,
 * and awaits the service. It then shows success with an OK button or, on a null response, the
 * failure text with a Retry button. Exceptions from the first attempt are caught in OnAppearing
 * and those from retries in the Retry handler, and both end in the same failure state. OK marks
 * the parent as just updated before closing the modal.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.RetailerModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.EditRetailerPages;

public class UpdateRetailerDialog : TrackContentPage
{
    private readonly FsrUpdateRetailerModel _fsrUpdateRetailerModel;
    private readonly IEditRetailerService _editRetailerService;
    private readonly int _retailerNumber;
    private readonly string _retailerName;
    private readonly ActivityIndicator _activityIndicator;
    private readonly CustomFontLabel _customFontLabel;
    private readonly GeneralLotteryButton _okButton;
    private readonly GeneralLotteryButton _retryButton;
    private readonly EditRetailerDetailPage _parent;

    public UpdateRetailerDialog(FsrUpdateRetailerModel fsrUpdateRetailerModel, IEditRetailerService editRetailerService, int retailerNumber, string retailerName, EditRetailerDetailPage parent)
        : base("UpdateRetailerDialog")
    {
        _fsrUpdateRetailerModel = fsrUpdateRetailerModel;
        _editRetailerService = editRetailerService;
        _retailerNumber = retailerNumber;
        _retailerName = retailerName;
        _parent = parent;

        _activityIndicator = new ActivityIndicator {IsVisible = false};

        _customFontLabel = new CustomFontLabel(17) { Margin = new Thickness(10), CenterAligned = true };

        _okButton = new GeneralLotteryButton("OK") {IsVisible = false};
        _okButton.Clicked += async (s, e) => 
        {
            // The flag is set only on success, since OK becomes visible only after a non-null
            // response.
            _parent.JustFinishedUpdate = true;
            await Navigation.PopModalAsync();
        };

        _retryButton = new GeneralLotteryButton("RETRY") { IsVisible = false };
        // A retry runs outside the try/catch in OnAppearing, so an exception thrown while retrying
        // is caught here and turned into the retry state.
        _retryButton.Clicked += async (s, e) =>
        {
            try
            {
                await UpdateRetailerServerAsync();
            }
            catch (Exception)
            {
                ShowErrorUpdating();
            }
        };

        Content = new StackLayout
        {
            Margin = new Thickness(20),
            Orientation = StackOrientation.Vertical,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Children=
            {
                _customFontLabel,_activityIndicator,_okButton,_retryButton
            }
        };
    }

    /// <summary>
    /// Runs on every appearance of the page, so the update is sent again if the page reappears.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            await UpdateRetailerServerAsync();
        }
        catch (Exception)
        {
            ShowErrorUpdating();
        }
    }

    private async Task UpdateRetailerServerAsync()
    {
        // Both buttons are hidden first, so a retry starts from a clean waiting state and Retry
        // cannot be tapped again while the call is running.
        _okButton.IsVisible = false;
        _activityIndicator.IsVisible = true;
        _retryButton.IsVisible = false;
        _customFontLabel.Text = $"Updating the server for\r\n{_retailerName}\r\n(#{_retailerNumber})\r\n"
                                + "This may take several minutes depending on the network. Please do not exit the app.\r\n"
                                +"Thank you for waiting...";

            var response = await _editRetailerService.UpdateRetailerDataAsync(_fsrUpdateRetailerModel);

        _activityIndicator.IsVisible = false;

        // A null response leads to the same failure state as a thrown exception.
        if(response == null)
        {
            ShowErrorUpdating();
        }
        else
        {
            _customFontLabel.Text = $"{_retailerName}\r\n(#{_retailerNumber})\r\nUpdated successfully";
            _okButton.IsVisible = true;
        }
    }

    private void ShowErrorUpdating()
    {
        // The OK button stays hidden, so after a failure Retry is the only button offered.
        _retryButton.IsVisible = true;
        _customFontLabel.Text =
            $"Failed to update Retailer #{_retailerNumber} -- {_retailerName}.\r\nPlease check your network connection and retry.";
    }

    private async void MyOkButton_Clicked(object? s, EventArgs e)
    {
        _parent.JustFinishedUpdate = true;
        await Navigation.PopModalAsync();
    }

    private async void MyRetryButton_Clicked(object? s, EventArgs e)
    {
        await UpdateRetailerServerAsync();
    }
}
