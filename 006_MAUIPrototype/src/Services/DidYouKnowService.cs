/*
 * Provides the "did you know" app cards by passing its own config file name to the generic item
 * service base, which supplies the loading and refresh behavior.
 */
using MAUIPrototype.Enums;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services
{
    public class DidYouKnowService : GenericItemService<AppCardModel>, IDidYouKnowService
    {
        public static readonly string DidYouKnowCfgFile = "DidYouKnowConfig2.json";

        public DidYouKnowService(ILogger logger, IApiService apiService, IPersistenceService persistenceService, IConfigService configService)
        : base(logger, apiService, persistenceService, configService, DidYouKnowCfgFile)
        {

        }
    }
}
