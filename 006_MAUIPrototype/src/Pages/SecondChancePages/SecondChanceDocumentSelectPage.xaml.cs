/*
 * Lets the user pick one ID document type and records it as the pending upload on the registration
 * service before asking the UX service to show the upload step. The picker is filled with the
 * names from the service's document type list. The continue button turns on once a selection
 * exists. NextAsync is wired as the base view's next action, so SelectDocuments runs before
 * navigation.
 */
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Pages.SecondChancePages;

public partial class SecondChanceDocumentSelectPage : ContentPage
{
    ISecondChanceUXService _uxService;

    ISecondChanceRegistrationService _secondChanceService;
    List<DocumentType> DocumentUploadTypes;

    SignUpPageDisplayModel _viewModel;

	public SecondChanceDocumentSelectPage(ISecondChanceRegistrationService registrationService, ISecondChanceUXService uxService)
	{
        _uxService = uxService;
        _secondChanceService = registrationService;

        InitializeComponent();

        _viewModel = new SignUpPageDisplayModel
        {
            Title = "Age Verification",
            Subtitle = "Please take a photo of one of the following government issued photo IDs to help us confirm your age and identity.",
            ButtonText = "CONTINUE",
        };

        baseView.BindingContext = _viewModel;

        baseView.GoNextAsync = NextAsync;
        // This handler only enables the button; clearing the selection to -1 does not disable it
        // until OnAppearing runs again.
        docPicker.SelectedIndexChanged += (s, e) =>
        {
            if (docPicker.SelectedIndex != -1)
            {
                _viewModel.NextButtonEnabled = true;
            }
        };
        DocumentUploadTypes = _secondChanceService.DocumentTypeList;
        docPicker.ItemsSource = DocumentUploadTypes.Select(x => x.Name).ToList();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Recomputed each time the page shows, so returning with an earlier selection keeps the
        // button enabled.
        _viewModel.NextButtonEnabled = docPicker.SelectedIndex == -1 ? false:true;
    }

    async Task NextAsync()
    {
        SelectDocuments();
        // If no type matched, DocumentUpload keeps its previous value here.
        await _uxService.ShowDocUploadAsync(_secondChanceService.DocumentUpload);
    }


    void SelectDocuments()
    {
        
        // Matching is by display name, so duplicate names resolve to the first entry in the list.
        var selectedDocType = DocumentUploadTypes.Where(x => x.Name == docPicker.SelectedItem.ToString()).FirstOrDefault();

        if (selectedDocType is null)
            return;

        _secondChanceService.DocumentUpload = new DocumentUploadModel
        {
            Name = selectedDocType.Name,
            DualSided = selectedDocType.DualSided,
            IsUploaded = false,
        };
    }

    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
            if (docPicker.IsFocused)
                docPicker.Unfocus();

            // Unfocusing first lets a tap reopen the picker even while it already has focus.
            docPicker.Focus();
       
    }
}
