/*
 * On OK, closes this popup and then runs the caller's close callback, both under a "Please
 * wait..." loading overlay.
 */
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;

namespace MAUIPrototype.Pages.SecondChancePages;
public partial class StayTunedPopup : Popup
{
    private Func<Task> _closeTask { get; set; }
    public StayTunedPopup(Func<Task> closeTask)
    {
        _closeTask = closeTask;
        InitializeComponent();
    }

    private async void OK_Clicked(object sender, EventArgs e)
    {
        await TrackContentPage.ShowLoadingOverlayAsync("Please wait...", async () =>
        {
            await CloseAsync();
            await _closeTask();
        });
    }
}
