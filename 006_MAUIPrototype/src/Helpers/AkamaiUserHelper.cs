using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Reads the flags of an account lookup (AkamaiUserExistsStatus). UserExists is the zero value,
/// so "exists" means none of the not-found or failure flags is set, unless it is a legacy Second Chance
/// account still to migrate (migrated flag without a lottery DB account), which sign-up sends to the migration.
/// </summary>
public static class AkamaiUserHelper
{
    private const AkamaiUserExistsStatus NotFoundOrFailed =
        AkamaiUserExistsStatus.UserNotExists | AkamaiUserExistsStatus.NetworkError | AkamaiUserExistsStatus.UnknownError;

    public static bool UserExists(AkamaiUserExistsStatus status) => (status & NotFoundOrFailed) == 0
        && (status & (AkamaiUserExistsStatus.IsSecondChanceMigrated | AkamaiUserExistsStatus.HasLotteryDB)) != AkamaiUserExistsStatus.IsSecondChanceMigrated;
}
