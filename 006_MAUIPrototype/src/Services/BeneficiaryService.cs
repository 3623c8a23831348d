using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services;

/// <summary>
/// Service to refresh Beneficiary Apps
/// </summary>
public class BeneficiaryService(
    ILogger logger,
    IApiService apiService,
    IPersistenceService persistenceService,
    IConfigService configService)
    : GenericItemService<AppCardModel>(logger, apiService, persistenceService, configService, BeneficiaryCfgFile),
        IBeneficiaryService
{
    /// <summary>
    /// File in AssetsStorage to look for load Beneficiary App details
    /// </summary>
    public static readonly string BeneficiaryCfgFile = "FundedProgramsConfig.json";
}
