/*
 * Holds the home page's header and story carousels as lists of cards, and either list may be null.
 */
using MAUIPrototype.Model.DisplayModels;
using System.Collections.Generic;

namespace MAUIPrototype.Model
{
    public class HomePageModel
    {
        public List<AppCardModel>? HeaderCarousel { get; set; }

        public List<AppCardModel>? StoryCarousel { get; set; }
    }
}
