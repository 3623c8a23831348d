/*
 * Filter state for a retailer list: the selected game, the tab, a location, the full retailer list
 * and the last filtered result. AddFilter and FilteredRetailers expect AllRetailers and
 * FilteredRetailers to be set first. AddFilter runs a filter over AllRetailers, swaps in a new
 * collection and raises change notices for the derived button and colour properties. SetTab sets
 * the tab label behind the search placeholder.
 */
using System.Collections.ObjectModel;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.ViewModel;

public class FilterViewModel : BaseDisplayModel
{
    public IGameConfigItem SelectedGame;

    public string FilterName => SelectedGame?.Name!;

    public TabName GameTab;
    
    public bool HasResults => FilteredRetailers.Count() > 0;
    /// <summary>
    /// With 3 matches this reads "APPLY (3 RESULTS IN SEARCH AREA)".
    /// </summary>
    public string ButtonText => $"APPLY ({FilteredRetailers.Count()} RESULTS IN SEARCH AREA)";

    public Color BackgroundColor => HasResults
        ? Colors.CornflowerBlue
        : Colors.LightGray;
    
    public Color TextColor => HasResults
        ? Colors.White
        : Colors.Black;

    public string SearchPlaceHolder
    {
        get
        {
            // Before SetTab is called, TabString is null and the generic text is shown.
            if (TabString == null)
            {
                return "Search Specific Games";
            }
            
            return $"Search {TabString} Games";
        }
    }

    public string TabString;
    
    public List<RetailerListDisplayModel> AllRetailers;
    
    public Func<IEnumerable<RetailerListDisplayModel>, IEnumerable<RetailerListDisplayModel>> RetailerFilter;

    public IEnumerable<RetailerListDisplayModel> CollectionSource;

    public ObservableCollection<RetailerListDisplayModel> FilteredRetailers;

    public string LocationString;
    
    public Location FilterLocation;

    public void AddFilter(Func<IEnumerable<RetailerListDisplayModel>, IEnumerable<RetailerListDisplayModel>> retailerFilter)
    {
        // This empties the old collection instance, which the field then drops for a new one.
        FilteredRetailers.Clear();
        
        // The filter always runs on the full list, not on the previous result, so each call
        // replaces the last filter rather than stacking on it.
        var filtered = retailerFilter(AllRetailers);
        
        var observableCollection = new ObservableCollection<RetailerListDisplayModel>();

        foreach (var retailer in filtered)
        {
            observableCollection.Add(retailer);
        }
        
        FilteredRetailers = observableCollection;
        
        RetailerFilter = retailerFilter;

        // FilteredRetailers is a field, so no notice is raised for it; only the derived properties
        // are announced.
        OnPropertyChanged(nameof(HasResults));
        OnPropertyChanged(nameof(ButtonText));
        OnPropertyChanged(nameof(TextColor));
        OnPropertyChanged(nameof(BackgroundColor));
    }

    public void SetTab(TabName tabName)
    {
        GameTab = tabName;
        // Any tab other than Jackpot or Scratch maps to "Video Lottery".
        TabString = tabName == TabName.Jackpot
            ? "Jackpot"
            : tabName == TabName.Scratch
                ? "Scratch-its"
                : "Video Lottery";
        // For TabName.Scratch the placeholder becomes "Search Scratch-its Games".
        OnPropertyChanged(nameof(SearchPlaceHolder));
    }
}
