/*
 * Each side keeps its picked photo in a field, and SetPhoto is the only place those fields change,
 * always followed by UpdateNextButton. The base page's ContinueAsync points at UploadAsync. That
 * method uploads the front, then the back, under a loading overlay, and stops at the first failed
 * side. Only when every required side succeeds does it mark the document uploaded, set the
 * registration to Pending, update the KYC document status and open the stay-tuned modal, in that
 * order.
 */
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Views;

namespace MAUIPrototype.Pages.SecondChancePages;

/// <summary>
/// The identity-document step of Second Chance registration: the player takes or picks a photo
/// of the front of the chosen document (and of the back when it is dual-sided), then Continue
/// uploads them through the registration service. After a good upload the registration waits for
/// review and the stay-tuned notice is shown.
/// </summary>
public class SecondChanceDocumentUpload : SecondChanceBasePage
{
    private readonly ISecondChanceRegistrationService _registrationService;
    private readonly ISecondChanceUXService _uxService;
    /// <summary>
    /// The chosen document: DualSided decides whether a back photo is needed, and Name is sent with
    /// each upload.
    /// </summary>
    private readonly DocumentUploadModel _document;
    private readonly DocumentUploadView _frontView;
    private readonly DocumentUploadView _backView;
    /// <summary>
    /// Null until a photo is picked for that side, and null again after the player removes it.
    /// </summary>
    private FileResult _frontPhoto;
    private FileResult _backPhoto;

    public SecondChanceDocumentUpload(ISecondChanceRegistrationService registrationService, ISecondChanceUXService uxService,
        IPersistenceService persistenceService, IAkamaiAuthService akamaiAuthService, IAkamaiAuthUXService akamaiAuthUXService,
        ILogger logger, string title, string subTitle, DocumentUploadModel documentToUpload)
        : base(nameof(SecondChanceDocumentUpload), logger, akamaiAuthService, akamaiAuthUXService, title, subTitle)
    {
        _registrationService = registrationService;
        _uxService = uxService;
        _document = documentToUpload;

        BindingContext = new SignUpPageDisplayModel { Title = title, Subtitle = subTitle };

        _frontView = CreateUploadView("frontUpload", true);
        _backView = CreateUploadView("backUpload", false);
        _backView.IsVisible = documentToUpload.DualSided;

        // Continue runs UploadAsync; Next starts disabled because neither side has a photo yet.
        ContinueAsync = UploadAsync;
        UpdateNextButton();

        Content = new VerticalStackLayout
        {
            Spacing = 10,
            Margin = PrimaryMargin,
            Children = { _frontView, _backView, BottomLayout }
        };
    }

    private DocumentUploadView CreateUploadView(string name, bool isFront)
    {
        var view = new DocumentUploadView { StyleId = name, IsFront = isFront };
        view.CompletionAction = () =>
        {
            // The photo was removed.
            SetPhoto(isFront, null);
        };

        var tap = new TapGestureRecognizer();
        tap.Tapped += async (s, e) =>
        {
            // A side that already shows a photo ignores taps; the photo must be removed before
            // another is chosen.
            if (!view.HasUploadedImage)
            {
                await ChoosePhotoAsync(view, isFront);
            }
        };
        view.GestureRecognizers.Add(tap);
        return view;
    }

    /// <summary>
    /// Lets the player take a photo or pick one from the phone; cancelling leaves the side empty.
    /// </summary>
    private async Task ChoosePhotoAsync(DocumentUploadView view, bool isFront)
    {
        const string takePhoto = "Take Photo";
        const string choosePhoto = "Choose Photo";
        // The action sheet returns the chosen button's text. Cancel or a dismissal matches neither
        // option, so the photo stays null and the side is left as it was.
        var choice = await DisplayActionSheet(isFront ? "Front of document" : "Back of document", "Cancel", null, takePhoto, choosePhoto);

        FileResult photo = null;
        try
        {
            if (choice == takePhoto)
            {
                photo = await MediaPicker.Default.CapturePhotoAsync();
            }
            else if (choice == choosePhoto)
            {
                photo = await MediaPicker.Default.PickPhotoAsync();
            }
        }
        catch (Exception ex)
        {
            // A failed capture or pick is logged and reported; the photo stays null, so nothing
            // changes.
            Logger.LogException(ex, nameof(ChoosePhotoAsync));
            await DisplayAlert("Photo unavailable", "The photo could not be taken. Please check the camera and photo permissions for the Lottery app.", "OK");
        }

        if (photo == null)
        {
            return;
        }

        SetPhoto(isFront, photo);
        view.ImageSourceString = photo.FullPath;
    }

    private void SetPhoto(bool isFront, FileResult photo)
    {
        if (isFront)
        {
            _frontPhoto = photo;
        }
        else
        {
            _backPhoto = photo;
        }
        UpdateNextButton();
    }

    private void UpdateNextButton()
    {
        // Example: a dual-sided document with only the front picked keeps Next disabled, while a
        // single-sided one enables it with the front alone.
        NextButton.SetEnabled(_frontPhoto != null && (!_document.DualSided || _backPhoto != null));
    }

    private async Task UploadAsync()
    {
        // Applies the Next-button rule again, so Continue does nothing without every required
        // photo.
        if (_frontPhoto == null || (_document.DualSided && _backPhoto == null))
        {
            return;
        }

        // The overlay returns the lambda's result: null when every side went up, otherwise the
        // first failed response. A failed front means the back is never sent.
        var failed = await ShowLoadingOverlayAsync("Uploading documents...", async () =>
        {
            var failure = await UploadSideAsync(_frontPhoto, true);
            if (failure == null && _document.DualSided)
            {
                failure = await UploadSideAsync(_backPhoto, false);
            }
            return failure;
        });

        if (failed != null)
        {
            Logger.LogError($"Document upload failed: {failed.StatusCode} {failed.ErrorText}");
            if (failed.FailedOnConnectivity)
            {
                await ErrorUxHelper.ShowNetworkErrorAsync(this);
            }
            else
            {
                await ErrorUxHelper.ShowGenericApiFailureAsync(this);
            }
            return;
        }

        _registrationService.SetDocumentUploaded();
        _registrationService.SetSecondChanceProgress(SecondChanceStatus.Pending);
        await _registrationService.UpdateKycDocumentStatusAsync();
        await _uxService.ShowStayTunedModalAsync(true);
    }

    /// <summary>
    /// Returns the failed response, or null when the side was uploaded.
    /// </summary>
    private async Task<Model.ApiService.ApiResponse> UploadSideAsync(FileResult photo, bool isFront)
    {
        // The picker hands back a file in the app's cache; it is read from its path.
        using var stream = File.OpenRead(photo.FullPath);
        // The using declaration keeps the stream open until the awaited upload has finished and
        // disposes it at the end of the method.
        var response = await _registrationService.UploadKYCDocumentImageAsync(stream, isFront, _document.Name);
        // A successful response maps to null. A missing response becomes a new ApiResponse with
        // error text, so the caller still sees a failure.
        return response?.Succeeded == true ? null : response ?? new Model.ApiService.ApiResponse { ErrorText = "No response" };
    }
}
