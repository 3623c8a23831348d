/*
 * Acts as the hub page for editing one retailer. It builds four sub-pages (map pin, hours,
 * website, photos) that share the same EditRetailerModel and hold a reference back to this page,
 * and it pushes the matching sub-page when a row is tapped. Each time the page appears it checks
 * the sub-pages against the model's current values to enable Save, and shows a completion icon for
 * each section. Saving gathers the sub-pages' values into an FsrUpdateRetailerModel, using the
 * model's current values where a sub-page has none, and hands it to an UpdateRetailerDialog.
 * Cancel and leaving the page both offer to save first when something changed.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.RetailerModels;
using MAUIPrototype.Services;
using Microsoft.Maui.Controls.Maps;
using Plugin.Maui.Barkoder;

namespace MAUIPrototype.Pages.EditRetailerPages;

public partial class EditRetailerDetailPage : BaseEditRetailerPage
{
    private readonly EditRetailerModel _editRetailerModel;
    private readonly IEditRetailerService _editRetailerService;

    /// <summary>
    /// The sub-pages are created once per detail page and reused on every tap, so their edits
    /// remain between visits; DidDataChange and PushRetailerDataToServerAsync read their state
    /// directly.
    /// </summary>
    private readonly EditRetailerMapView _editPinPage;
    private readonly EditRetailerHoursPage _editRetailerHoursPage;
    private readonly EditRetailerUrlPage _editRetailerUrlPage;
    private readonly EditRetailerPhotoPage _editRetailerPhotoPage;

    /// <summary>
    /// When true, the next OnAppearing pops the modal instead of refreshing the Save button and
    /// icons.
    /// </summary>
    public bool JustFinishedUpdate { get; set; } = false;

    public EditRetailerDetailPage(EditRetailerModel retailer, IEditRetailerService editRetailerService) : base("EditRetailerDetailPage")
    {
        InitializeComponent();
        _editRetailerModel = retailer;
        _editRetailerService = editRetailerService;

        // The map service is taken from the service container rather than passed into the
        // constructor like the edit service.
        var mapService = ServiceHelper.GetService<IMapService>();
        // Each sub-page gets the shared model plus this page; note the argument order differs
        // between constructors.
        _editPinPage = new EditRetailerMapView(_editRetailerModel, mapService, this);
        _editRetailerHoursPage = new EditRetailerHoursPage(this, _editRetailerModel);
        _editRetailerUrlPage = new EditRetailerUrlPage(this, _editRetailerModel);
        _editRetailerPhotoPage = new EditRetailerPhotoPage(_editRetailerModel, this);

        BindingContext = retailer;
    }

    protected
        override async void OnAppearing()
    {
        if (JustFinishedUpdate)
        {
            await Shell.Current.Navigation.PopModalAsync();
            return;
        }
        else
        {
            JustFinishedUpdate = false;
        }
        // Refreshing here picks up edits made on a sub-page once it is popped back to this page.
        UpdateSaveButton();
        UpdateMenuItemIcons();
        base.OnAppearing();
    }

    public void UpdateMenuItemIcons()
    {
        // A section shows its icon if its flag is already stored in the model or its sub-page
        // confirmed data in this session.
        UpdateMenuItemIcon(CompletedStatuses.PinDone, _editPinPage, pinCompletedImage);
        UpdateMenuItemIcon(CompletedStatuses.PhotosDone, _editRetailerPhotoPage, uploadCompletedImage);
        UpdateMenuItemIcon(CompletedStatuses.HoursDone, _editRetailerHoursPage, hoursCompletedImage);
        UpdateMenuItemIcon(CompletedStatuses.UrlDone, _editRetailerUrlPage, urlCompletedImage);
    }

    void OnPinTapped(object? sender, Microsoft.Maui.Controls.TappedEventArgs e)
    {
        Shell.Current.Navigation.PushAsync(_editPinPage);
    }

    async void OnHoursTapped(object? sender, Microsoft.Maui.Controls.TappedEventArgs e)
    {
        await Shell.Current.Navigation.PushAsync(_editRetailerHoursPage);
    }

    async void OnUrlTapped(object? sender, Microsoft.Maui.Controls.TappedEventArgs e)
    {
        await Shell.Current.Navigation.PushAsync(_editRetailerUrlPage);
    }

    async void OnPhotosTapped(object? sender, Microsoft.Maui.Controls.TappedEventArgs e)
    {
        // Prompts only when the camera is not already enabled; if it is still denied, an alert is
        // shown and the photo page is not opened.
        var cameraEnabled = await PermissionsHelper.IsCameraEnabledAsync();
        if (!cameraEnabled)
            cameraEnabled = await PermissionsHelper.PromptForCameraPermissionsAsync();

        if (!cameraEnabled)
        {
            await DisplayAlert("Camera Permission Required", "Use the Settings App to enable camera access for this App", "OK");
            return;
        }

        // The photo page is preloaded before it is pushed.
        _editRetailerPhotoPage.Preload();
        await Shell.Current.Navigation.PushAsync(_editRetailerPhotoPage);
    }

    public void UpdateSaveButton()
    {
        saveChangesButton.IsEnabled = DidDataChange();
    }

    async void SaveChangesButton_Clicked(object sender, EventArgs e)
    {
        await PushRetailerDataToServerAsync();
    }

    bool DidDataChange()
    {
        // Any single difference enables Save: coordinates go through AreDoublesEqual instead of
        // ==, the website is compared as a string, hours are left to the hours page, and the
        // combined completion flags are compared with the stored status.
        return !EditRetailerService.AreDoublesEqual(_editRetailerModel.CurrentLatitude, _editPinPage.Latitude) ||
            !EditRetailerService.AreDoublesEqual(_editRetailerModel.CurrentLongitude, _editPinPage.Longitude) ||
            _editRetailerPhotoPage.ThereAreUpdatedConfirmedPhotos ||
            _editRetailerUrlPage.UpdatedWebsite != _editRetailerModel.CurrentWebSite ||
            _editRetailerHoursPage.DidHoursChange() ||
            ComputeCurrentStatus != _editRetailerModel.CurrentUpdatedStatus;
    }

    /// <summary>
    /// Each section's flag is set when its sub-page confirmed data or the flag is already stored.
    /// Example: stored PinDone plus a confirmed hours page gives PinDone | HoursDone. Because
    /// stored flags are always kept, this differs from the stored status only when a new section is
    /// confirmed.
    /// </summary>
    CompletedStatuses ComputeCurrentStatus =>
        (_editPinPage.WasDataConfirmed || _editRetailerModel.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PinDone) ? CompletedStatuses.PinDone : CompletedStatuses.None) |
        (_editRetailerPhotoPage.WasDataConfirmed || _editRetailerModel.CurrentUpdatedStatus.HasFlag(CompletedStatuses.PhotosDone) ? CompletedStatuses.PhotosDone : CompletedStatuses.None) |
        (_editRetailerHoursPage.WasDataConfirmed || _editRetailerModel.CurrentUpdatedStatus.HasFlag(CompletedStatuses.HoursDone) ? CompletedStatuses.HoursDone : CompletedStatuses.None) |
        (_editRetailerUrlPage.WasDataConfirmed || _editRetailerModel.CurrentUpdatedStatus.HasFlag(CompletedStatuses.UrlDone) ? CompletedStatuses.UrlDone : CompletedStatuses.None);

    void UpdateMenuItemIcon(CompletedStatuses completedStatus, BaseEditRetailerPage editRetailerPage, Image imageView)
    {
        // Without the stored flag or a confirmation, the source is set to null, which clears the
        // icon.
        imageView.Source = _editRetailerModel.CurrentUpdatedStatus.HasFlag(completedStatus) || editRetailerPage.WasDataConfirmed ? "all_content.png" : null;
    }

    async void CancelButton_Clicked(object sender, EventArgs e)
    {
        // The prompt appears only when data changed; otherwise save stays false and the page
        // closes without asking.
        var save = DidDataChange();
        if (save)
            save = await DisplayAlert("Save Changes", "Your changes will be lost. Do you want to save your changes?", "Save", "Don't Save");

        if (save)
        {
            await PushRetailerDataToServerAsync();
            return;
        }

        // Reached on "Don't Save" or when nothing changed; the modal is closed through the App
        // helper.
        await ((App)Application.Current).PopModalSafeAsync();
        return;
    }

    /// <summary>
    /// Leaving with unsaved changes offers to send them, as Cancel does.
    /// </summary>
    public override async Task OnLeavingPageAsync()
    {
        // Unlike Cancel, this does not close the page; it only offers to send the changes.
        if (DidDataChange() && await DisplayAlert("Save Changes", "Your changes will be lost. Do you want to save your changes?", "Save", "Don't Save"))
        {
            await PushRetailerDataToServerAsync();
        }
    }

    async Task PushRetailerDataToServerAsync()
    {
        var fsrUpdateRetailerModel = new FsrUpdateRetailerModel
        {
            RetailerNumber = _editRetailerModel.RetailerNumber,
            Latitude = _editPinPage.Latitude == 0 ? _editRetailerModel.CurrentLatitude : _editPinPage.Latitude,
            Longitude = _editPinPage.Longitude == 0 ? _editRetailerModel.CurrentLongitude : _editPinPage.Longitude,
            Website = _editRetailerUrlPage.UpdatedWebsite ?? _editRetailerModel.CurrentWebSite,

            SundayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Sunday),
            MondayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Monday),
            TuesdayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Tuesday),
            WednesdayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Wednesday),
            ThursdayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Thursday),
            FridayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Friday),
            SaturdayHours = _editRetailerHoursPage.UpdatedHoursForDay(EditRetailerDaysOfWeek.Saturday),

            ApproachingImageData = _editRetailerPhotoPage.GetImageAsEncodedString(ImageType.ApproachingImage),
            StoreFrontImageData = _editRetailerPhotoPage.GetImageAsEncodedString(ImageType.StoreFrontImage),
            Interior1ImageData = _editRetailerPhotoPage.GetImageAsEncodedString(ImageType.InteriorImage1),
            Interior2ImageData = _editRetailerPhotoPage.GetImageAsEncodedString(ImageType.InteriorImage2),

            UpdatedStatus = (int)ComputeCurrentStatus
        };

        // For each image slot, either the data or the URL is filled. With no new data, the model's
        // current image is sent; with new data, the URL is an empty string.
        fsrUpdateRetailerModel.ApproachingImageUrl = fsrUpdateRetailerModel.ApproachingImageData == null ? _editRetailerModel.CurrentImage(ImageType.ApproachingImage) : string.Empty;
        fsrUpdateRetailerModel.StoreFrontImageUrl = fsrUpdateRetailerModel.StoreFrontImageData == null ? _editRetailerModel.CurrentImage(ImageType.StoreFrontImage) : string.Empty;
        fsrUpdateRetailerModel.Interior1ImageUrl = fsrUpdateRetailerModel.Interior1ImageData == null ? _editRetailerModel.CurrentImage(ImageType.InteriorImage1) : string.Empty;
        fsrUpdateRetailerModel.Interior2ImageUrl = fsrUpdateRetailerModel.Interior2ImageData == null ? _editRetailerModel.CurrentImage(ImageType.InteriorImage2) : string.Empty;

        // The dialog receives the built model, the service, the retailer number and name, and this
        // page.
        var updateServerDialog = new UpdateRetailerDialog(fsrUpdateRetailerModel, _editRetailerService, _editRetailerModel.RetailerNumber, _editRetailerModel.CurrentRetailerData.Name, this);
        await Navigation.PushModalAsync(updateServerDialog);
        await PageNavigationHelper.SafePushAsync(this, updateServerDialog, false, true);

        // The photo page's images are cleared only after the dialog navigation above has been
        // awaited.
        _editRetailerPhotoPage.ResetAllImages();
    }
}
