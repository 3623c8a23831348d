/*
 * Generic contract for services that load a list of AppCardModel-derived cards from the server and
 * expose tout display models for the UI.
 */
using MAUIPrototype.ViewModel;
using System.Collections.ObjectModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IGenericItemsService<T> where T : AppCardModel
    {
        Task Initialize();
        Task UpdateContentFromServerAsync();
        Task UpdateMissingServerContent();
        void UpdateUx();
        List<T> PageDataModel { get; }
        ObservableCollection<ToutDisplayModel> Touts { get; set; }
    }
}
