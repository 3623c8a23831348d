/*
 * Winner story card service that adds a lookup of the latest story for a category.
 */
using MAUIPrototype.ViewModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IWinnerStoryService : IGenericItemsService<WinnerCardModel>
    {
        WinnerCardModel GetLatestWinnerStoryByName(string category);
    }
}
