/*
 * A story carousel for the home page. It passes its services to StoryCarouselViewModel, with the
 * first two arguments swapped to match the base constructor's order, then sets IsHomePage.
 */
using Microsoft.Maui.Animations;
using Microsoft.Maui.ApplicationModel;
using CommunityToolkit.Mvvm.Messaging;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.ViewModel
{
    public class HomeStoryCarouselDisplayModel : StoryCarouselViewModel
    {

        public HomeStoryCarouselDisplayModel(IExternalBrowser externalBrowser, IConfigService configService, IInternetConnectivity internetConnectivity, IHomePageService homePageService, IBeneficiaryService beneficiaryService)
            : base(configService, externalBrowser, internetConnectivity, homePageService, beneficiaryService)
        {
            // The base constructor runs first, so it still sees IsHomePage at its default value.
            IsHomePage = true;
        }

    }
}
