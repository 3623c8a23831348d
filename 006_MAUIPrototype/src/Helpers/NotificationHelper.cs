namespace MAUIPrototype.Helpers;

/// <summary>
/// Jackpot alert thresholds. Each game offers a fixed set of amounts (the choices on the
/// notification settings page); a threshold saved under an older set is moved to the nearest
/// amount of the current one.
/// </summary>
public static class NotificationHelper
{
    private static readonly Dictionary<string, long[]> TiersByGame = new(StringComparer.OrdinalIgnoreCase)
    {
        { "POWERBALL", new long[] { 50000000, 100000000, 200000000, 500000000 } },
        { "MEGAMILLIONS", new long[] { 50000000, 100000000, 200000000, 500000000 } },
        { "MEGABUCKS", new long[] { 1000000, 5000000, 10000000 } },
        { "KENO", new long[] { 5000, 10000, 25000, 50000, 75000, 100000, 200000, 300000 } },
    };

    /// <summary>
    /// An unset amount (zero or less) or an unknown game is returned unchanged; a tie between two
    /// amounts goes to the lower one.
    /// </summary>
    public static long ConvertOldNotificationTier(long amount, string game)
    {
        if (amount <= 0 || game == null || !TiersByGame.TryGetValue(game, out var tiers))
            return amount;

        var nearest = tiers[0];
        foreach (var tier in tiers)
        {
            if (Math.Abs(tier - amount) < Math.Abs(nearest - amount))
                nearest = tier;
        }

        return nearest;
    }
}
