/*
 * Lists scratch games from the game service and lets a cost button filter them by ticket cost.
 * Tapping a cost shows only games at that cost; tapping the same cost again restores the full
 * list. Each filter replaces the filtered collection and raises change notifications for it and
 * for the loading flag.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using Application = Microsoft.Maui.Controls.Application;
using Command = Microsoft.Maui.Controls.Command;

namespace MAUIPrototype.ViewModel;

public partial class ScratchListViewModel : BaseDisplayModel, INotifyPropertyChanged
{
    [ObservableProperty]
    bool loading;

    public int? ActiveFilter { get; set; }

    public ObservableCollection<ScratchListDisplayModel> FilteredScratchGames { get; set; }

    /// <summary>
    /// Resolved from the app's service container on every read, so Application.Current and its
    /// handler must exist before this view model is built.
    /// </summary>
    public ObservableCollection<ScratchListDisplayModel> ScratchGames => Application.Current!.Handler.MauiContext.Services.GetService<IGameService>().ScratchGames;

    public ICommand FilterList => new Command(cost => FilterScratchList(cost.ToString()));
  

    public ScratchListViewModel()
    {
        Loading = false;
        FilteredScratchGames = new ObservableCollection<ScratchListDisplayModel>(ScratchGames);
    }

    private void FilterScratchList(string cost)
    {
        // An unparsable parameter leaves costNumber at 0, so the check below also ignores it.
        int.TryParse(cost.ToString(), out var costNumber);

        if (costNumber == 0) //invalid number parsed from button - should never happen but to be safe we will return without taking action.
            return;

        Loading = true;
        OnPropertyChanged("Loading");

        // E.g. tapping 5 twice: the first tap filters to cost 5, the second clears ActiveFilter
        // and shows every game.
        if (costNumber == ActiveFilter)
        {
            FilteredScratchGames = new ObservableCollection<ScratchListDisplayModel>(ScratchGames);
            ActiveFilter = null;
        }
        else
        {
            FilteredScratchGames = new ObservableCollection<ScratchListDisplayModel>(ScratchGames.Where(x => x.TicketCost == costNumber));
            ActiveFilter = costNumber;
        }

        OnPropertyChanged("FilteredScratchGames");
        Loading = false;
        OnPropertyChanged("Loading");
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
