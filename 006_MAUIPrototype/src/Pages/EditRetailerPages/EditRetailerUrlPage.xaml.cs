/*
 * Edits a retailer's website, with UpdatedWebsite holding the confirmed value, seeded from the
 * model. The entry shows that value, or the model's value when it is blank. Confirm copies the
 * entry into UpdatedWebsite and pops the page, and Reset refills the entry from the model. Leaving
 * with an entry that differs from UpdatedWebsite asks whether to save and, on Save, refreshes the
 * parent's save button and menu icons.
 */
using MAUIPrototype.Model.RetailerModels;

namespace MAUIPrototype.Pages.EditRetailerPages;

public partial class EditRetailerUrlPage : BaseEditRetailerPage
{
    private readonly EditRetailerDetailPage _parent;
    private readonly EditRetailerModel _editRetailerModel;

    public string? UpdatedWebsite { get; private set; }

    public EditRetailerUrlPage(EditRetailerDetailPage parent, EditRetailerModel editRetailerModel) : base("EditRetailerUrlPage")
    {
        _parent = parent;
        _editRetailerModel = editRetailerModel;
        UpdatedWebsite = editRetailerModel.CurrentWebSite;

        InitializeComponent();

        confirmButton.Clicked += async (s, e) =>
        {
            UpdateWebsite();
            await Navigation.PopAsync();
        };

        resetButton.Clicked += (s, e) =>
        {
            urlEntry.EntryText = editRetailerModel.CurrentWebSite;
        };
    }

    private void UpdateWebsite()
    {
        WasDataConfirmed = true;
        UpdatedWebsite = urlEntry.EntryText;
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        urlEntry.EntryText = string.IsNullOrWhiteSpace(UpdatedWebsite)
            ? _editRetailerModel.CurrentWebSite
            : UpdatedWebsite;
    }

    protected override async void OnNavigatingFrom(NavigatingFromEventArgs args)
    {
        await OnLeavingPageAsync();
        base.OnNavigatingFrom(args);
    }

    public override Task OnLeavingPageAsync() => LeaveOnceAsync(LeavePageAsync);

    private async Task LeavePageAsync()
    {
        // After Confirm the two values match, so popping from the button raises no prompt; Don't
        // Save keeps the earlier value.
        if (UpdatedWebsite != urlEntry.EntryText)
        {
            if (await DisplayAlert("Save Changes", "Do you want to save changes to the website?", "Save", "Don't Save"))
            {
                UpdateWebsite();
                _parent.UpdateSaveButton();
                _parent.UpdateMenuItemIcons();
            }
        }
    }
}
