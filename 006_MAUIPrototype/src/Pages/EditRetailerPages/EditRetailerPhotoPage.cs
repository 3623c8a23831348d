/*
 * Shows four photo slots (approach, storefront and two interiors), each keeping a pending capture
 * apart from its confirmed bytes. A tap fills the pending buffer from the camera, Save promotes it
 * to ImageData and Reset drops it. The confirm button saves every slot and closes the page. Any
 * other way out asks whether to save or discard pending captures and, on Save, refreshes the
 * parent detail page. Confirmed bytes are read back per image type as Base64.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.RetailerModels;

namespace MAUIPrototype.Pages.EditRetailerPages;

public partial class EditRetailerPhotoPage : BaseEditRetailerPage
{
    private readonly EditRetailerDetailPage _parent;
    private readonly GeneralLotteryButton _confirmButton;
    private readonly List<RetailerPhoto> _retailerPhotos = [];

    public EditRetailerPhotoPage(EditRetailerModel editRetailerModel, EditRetailerDetailPage parent) : base("EditRetailerPhotoPage")
    {
        _parent = parent;
        
        Title = "Retailer Photos";

        #region UI Controls

        var mainLayout = new Grid
        {
            RowSpacing = 5,
            ColumnSpacing = 5,
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            VerticalOptions = LayoutOptions.Fill,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
            }
        };

        // Insert at (int)imageType needs that index to be no more than the list's current count,
        // so these calls must run in rising ImageType order starting from zero; Add takes the
        // column, then the row.
        mainLayout.Add(CreatePhotoFrame(ImageType.ApproachingImage, "Approaching the Store", editRetailerModel), 0, 0);
        mainLayout.Add(CreatePhotoFrame(ImageType.StoreFrontImage, "Storefront", editRetailerModel), 1, 0);
        mainLayout.Add(CreatePhotoFrame(ImageType.InteriorImage1, "Interior 1", editRetailerModel), 0, 1);
        mainLayout.Add(CreatePhotoFrame(ImageType.InteriorImage2, "Interior 2", editRetailerModel), 1, 1);

        _confirmButton = new GeneralLotteryButton("CONFIRM PHOTOS")
        {
            TextColor = Colors.White,
            HorizontalOptions = LayoutOptions.Fill,
            HeightRequest = 80
        };
        // Saving first clears every DidChange flag, so the PopAsync that follows reaches
        // LeavePageAsync with nothing pending and shows no prompt.
        _confirmButton.Clicked += async (s, e) =>
        {
            ConfirmSaveImageData();
            await Navigation.PopAsync();
        };

        Grid.SetRow(_confirmButton, 1);
        Content = new Grid
        {
            VerticalOptions = LayoutOptions.Fill,
            Margin = new Thickness(10, 10, 10, 30),
            RowDefinitions =
            {
                new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
            },
            Children =
            {
                mainLayout,
                _confirmButton
            }
        };

        #endregion
    }

    /// <summary>
    /// The override returns to its caller at the first await, so base.OnNavigatingFrom runs only
    /// after the user answers any prompt.
    /// </summary>
    protected override async void OnNavigatingFrom(NavigatingFromEventArgs args)
    {
        await OnLeavingPageAsync();
        base.OnNavigatingFrom(args);
    }

    private StackLayout CreatePhotoFrame(ImageType imageType, string title, EditRetailerModel editRetailerModel)
    {
        var imageUri = editRetailerModel.CurrentImage(imageType);
        _retailerPhotos.Insert((int)imageType, new RetailerPhoto(title, imageUri));
        return _retailerPhotos[(int)imageType].PhotoLayout;
    }

    private void ConfirmSaveImageData()
    {
        _retailerPhotos.ForEach(a => a.Save());
        WasDataConfirmed = true;
    }

    public void Preload()
    {
        // Each slot shows its confirmed bytes, or else the model URI, or else the placeholder.
        _retailerPhotos.ForEach(a => a.ReloadImage());
    }

    private bool AnyNewPhotos => _retailerPhotos.Any(a => a.DidChange);

    /// <summary>
    /// Counts bytes confirmed on any visit until ResetAllImages clears them; pending captures are
    /// not counted.
    /// </summary>
    public bool ThereAreUpdatedConfirmedPhotos => _retailerPhotos.Any(a => a.ImageData != null);

    public void ResetAllImages()
    {
        _retailerPhotos.ForEach(a => a.ResetImageData());
    }

    public override Task OnLeavingPageAsync() => LeaveOnceAsync(LeavePageAsync);

    private async Task LeavePageAsync()
    {
        if (AnyNewPhotos)
        {
            if (await DisplayAlert("Save Changes", "Do you want to save your photo changes?", "Save", "Don't Save"))
            {
                ConfirmSaveImageData();
                _parent.UpdateSaveButton();
                _parent.UpdateMenuItemIcons();
            }
            else
            {
                // Only pending bytes are dropped; ImageData from an earlier save stays.
                _retailerPhotos.ForEach(a => a.Reset());
            }
        }
    }

    /// <summary>
    /// Only confirmed bytes are encoded, so a slot with only a pending capture gives null if
    /// nothing was saved before.
    /// </summary>
    public string? GetImageAsEncodedString(ImageType imageType)
    {
        if (_retailerPhotos[(int)imageType].ImageData == null) return null;
        
        return Convert.ToBase64String(_retailerPhotos[(int)imageType].ImageData!);
    }
}

/// <summary>
/// One slot: a tappable title, spinner and bordered 200 by 200 image, plus pending and confirmed
/// byte buffers.
/// </summary>
internal class RetailerPhoto
{
    private readonly ActivityIndicator _activityIndicator;
    private readonly Image _image;
    /// <summary>
    /// Latest capture, kept until Save copies it to ImageData or Reset drops it.
    /// </summary>
    private byte[]? _pendingImageData;
    private bool ShowingError;
    private readonly string _imageUri;
    public StackLayout PhotoLayout { get; private set; }
    public bool DidChange { get; private set; }
    public byte[]? ImageData { get; private set; }

    public RetailerPhoto(string title, string imageUri)
    {
        _imageUri = imageUri;
        _image = new Image { Margin = 0, WidthRequest = 200, HeightRequest = 200, Aspect = Aspect.AspectFill };
        _activityIndicator = new ActivityIndicator { IsRunning = true };

        PhotoLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children =
            {
                new CustomFontLabel { Text = title, HorizontalTextAlignment = TextAlignment.Center },
                _activityIndicator,
                new Border
                {
                    Content = _image,
                    Stroke = Colors.Black,
                    Padding = 0,
                    Margin = 0
                }
            }
        };

        var tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.Tapped += async (s, e) => { await OnPhotoTapped(); };
        PhotoLayout.GestureRecognizers.Add(tapGestureRecognizer);
    }

    private async Task OnPhotoTapped()
    {
        // While an error is shown, a tap retries loading the image instead of opening the camera.
        if (ShowingError)
        {
            ShowingError = false;
            _activityIndicator.IsVisible = true;
            ReloadImage();
            return;
        }

        var cameraPermissions = await PermissionsHelper.IsCameraEnabledAsync();
        var storagePermissions = await PermissionsHelper.IsAllPlatformPhotoAccessEnabledAsync();

        FileResult? photo = null;

        // With both permissions granted, the camera opens at once; otherwise each missing
        // permission is requested, and the camera opens only if both end up granted.
        if (cameraPermissions && storagePermissions)
        {
            photo = await MediaPicker.Default.CapturePhotoAsync();
        }
        else
        {
            if (!cameraPermissions) cameraPermissions = await PermissionsHelper.PromptForCameraPermissionsAsync();
            var acceptCamera = cameraPermissions;

            if (!storagePermissions) storagePermissions = await PermissionsHelper.PromptForAllPlatformPhotoWritePermissionsAsync();

            if (acceptCamera && storagePermissions)
            {
                photo = await MediaPicker.Default.CapturePhotoAsync();
            }
        }

        // photo stays null when permission is refused or the picker returns nothing, which leaves
        // the slot unchanged.
        if (photo != null)
        {
            DidChange = true;

            var photoStream = await photo.OpenReadAsync();
            // The buffer is sized from the stream's length; after reading, the stream is rewound
            // so the same open stream feeds the preview.
            _pendingImageData = new byte[photoStream.Length];

            if (_pendingImageData is null) return;

            photoStream.Read(_pendingImageData, 0, _pendingImageData.Length);
            photoStream.Seek(0, SeekOrigin.Begin);
            _image.Source = ImageSource.FromStream(() => photoStream);
        }
    }

    public void ResetImageData()
    {
        ImageData = null;
    }

    public void Save()
    {
        // Without a new capture ImageData is kept, so repeated saves change nothing.
        if (DidChange)
        {
            ImageData = _pendingImageData;
            DidChange = false;
        }
    }

    public void Reset()
    {
        DidChange = false;
        _pendingImageData = null;
    }

    public void ReloadImage()
    {
        // Priority is confirmed bytes, then the model URI, then the bundled placeholder; a slot
        // with no save and a blank URI shows photoadd.jpg.
        _image.Source =
            ImageData != null
            ?
            ImageSource.FromStream(() => new MemoryStream(ImageData))
            :
            string.IsNullOrWhiteSpace(_imageUri)
            ? "photoadd.jpg"
            : ImageSource.FromUri(new Uri(_imageUri));
    }
}
