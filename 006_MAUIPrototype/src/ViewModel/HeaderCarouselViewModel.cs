/*
 * Exposes the home page service's header carousel cards to the view, with a visibility flag and a
 * card width computed once from the screen width.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using Command = Microsoft.Maui.Controls.Command;
using Shell = Microsoft.Maui.Controls.Shell;

namespace MAUIPrototype.ViewModel;

public class HeaderCarouselViewModel : ObservableObject, INotifyPropertyChanged
{
    private IHomePageService _homePageService;

    public ObservableCollection<ToutDisplayModel> HeaderTouts => _homePageService.HeaderCarouselCards;
    public int CardWidth { get; set; }

    public bool IsVisible => HeaderTouts?.Count > 0;

    public HeaderCarouselViewModel(IHomePageService homePageService)
    {
        _homePageService = homePageService;
        // Screen width less 120 and a device-based helper value, e.g. 400 - (120 + 20) = 260,
        // converted to int.
        CardWidth = Convert.ToInt32(App.DisplayScreenWidth - (120 + EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(20, 30, 40)));

    }

    public event PropertyChangedEventHandler PropertyChanged;
}
