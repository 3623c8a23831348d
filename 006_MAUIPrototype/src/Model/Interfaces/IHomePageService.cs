/*
 * Contract for the home page content: header and story carousels of tout cards, a header view
 * model, and server refresh and UI update calls.
 */
using MAUIPrototype.ViewModel;
using System.Collections.ObjectModel;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IHomePageService
    {
        ObservableCollection<ToutDisplayModel> HeaderCarouselCards { get; set; }
        ObservableCollection<ToutDisplayModel> StoryCarouselCards { get; set; }
        void Initialize();
        void UpdateUX();
        Task UpdateMissingServerContent();
        Task UpdateContentFromServerAsync();

        HeaderCarouselViewModel HeaderDisplayModel { get; set; }
    }
}
