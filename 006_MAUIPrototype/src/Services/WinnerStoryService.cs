/*
 * Serves winner story cards loaded by the generic item base service from the
 * WinnerStoriesConfig2.json configuration.
 */
using System;
using System.Linq;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;

namespace MAUIPrototype.Services;

public class WinnerStoryService : GenericItemService<WinnerCardModel>, IWinnerStoryService, IGenericItemsService<WinnerCardModel>
{
    public static readonly string WinnerStoryCfgFile = "WinnerStoriesConfig2.json";
    
    public WinnerStoryService(ILogger logger, IApiService apiService, 
        IPersistenceService persistenceService, IConfigService configService) : 
        base(logger, apiService, persistenceService, configService, WinnerStoryCfgFile)
    {
    }

    public WinnerCardModel GetLatestWinnerStoryByName(string category)
    {
        // Null is returned when there is no data or no story in the category.
        if (PageDataModel == null)
        {
            return null;
        }

        // Categories are compared ignoring case.
        var matching = PageDataModel.ToList().Where(a => a.Category.EqualsIgnoreCase(category)).ToList();
        
        if (!matching.Any())
        {
            return null;
        }
            
        // A random story is picked from the matching category on each call, using a new Random
        // instance.
        var randomNum = new Random().Next(matching.Count);
        return matching[randomNum];
    }
}
