/*
 * A plain settings bag with value equality. Equals compares every stored setting field by field,
 * and GetHashCode combines eight of those same fields. Every hashed field is also compared, so two
 * settings that are equal always share a hash code. Two instances can differ only in the jackpot
 * and winning-number enable flags; they then share a hash but are not equal.
 */
using MAUIPrototype.Enums;

namespace MAUIPrototype.Model
{
    /// <summary>
    /// The player's app settings, stored on the device and synced to the server. Notification
    /// amounts are jackpot thresholds in dollars.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// Changing only this value leaves two settings equal and gives them the same hash, because
        /// neither Equals nor GetHashCode reads it.
        /// </summary>
        public ApplicationType ApplicationType { get; set; }

        /// <summary>
        /// Null until the player chose.
        /// </summary>
        public bool? AutoEnterSecondChance { get; set; }

        public bool NotificationsEnabled { get; set; }

        public bool VibrateOnWin { get; set; }

        /// <summary>
        /// Index of the last responsible-gaming tip seen.
        /// </summary>
        public int ProblemGamingProgress { get; set; }

        public bool PowerBallJackpotNotificationsEnabled { get; set; }

        /// <summary>
        /// A whole-dollar jackpot threshold held as a long, so large jackpot figures fit without
        /// overflow. The same holds for the other three notification amounts.
        /// </summary>
        public long PowerBallNotificationAmount { get; set; }

        public bool PowerBallWinningNumberNotificationsEnabled { get; set; }

        public bool MegaMillionsJackpotNotificationsEnabled { get; set; }

        public long MegaMillionsNotificationAmount { get; set; }

        public bool MegaMillionsWinningNumberNotificationsEnabled { get; set; }

        public bool MegaBucksJackpotNotificationsEnabled { get; set; }

        public long MegaBucksNotificationAmount { get; set; }

        public bool MegaBucksWinningNumberNotificationsEnabled { get; set; }

        public bool KenoJackpotNotificationsEnabled { get; set; }

        public long KenoNotificationAmount { get; set; }

        /// <summary>
        /// Compares every setting; ApplicationType is only the sender's tag and is left out.
        /// </summary>
        public override bool Equals(object obj)
        {
            // AutoEnterSecondChance is compared with lifted nullable equality. Null matches only
            // null, so a player who has not chosen differs from one who chose false.
            return obj is UserSettings other
                   && AutoEnterSecondChance == other.AutoEnterSecondChance
                   && NotificationsEnabled == other.NotificationsEnabled
                   && VibrateOnWin == other.VibrateOnWin
                   && ProblemGamingProgress == other.ProblemGamingProgress
                   && PowerBallJackpotNotificationsEnabled == other.PowerBallJackpotNotificationsEnabled
                   && PowerBallNotificationAmount == other.PowerBallNotificationAmount
                   && PowerBallWinningNumberNotificationsEnabled == other.PowerBallWinningNumberNotificationsEnabled
                   && MegaMillionsJackpotNotificationsEnabled == other.MegaMillionsJackpotNotificationsEnabled
                   && MegaMillionsNotificationAmount == other.MegaMillionsNotificationAmount
                   && MegaMillionsWinningNumberNotificationsEnabled == other.MegaMillionsWinningNumberNotificationsEnabled
                   && MegaBucksJackpotNotificationsEnabled == other.MegaBucksJackpotNotificationsEnabled
                   && MegaBucksNotificationAmount == other.MegaBucksNotificationAmount
                   && MegaBucksWinningNumberNotificationsEnabled == other.MegaBucksWinningNumberNotificationsEnabled
                   && KenoJackpotNotificationsEnabled == other.KenoJackpotNotificationsEnabled
                   && KenoNotificationAmount == other.KenoNotificationAmount;
        }

        /// <summary>
        /// The per-game enable flags are not hashed. Settings that differ only in those flags fall
        /// in the same bucket, and Equals then tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            // Only the master switches, the tip progress and the four amounts are hashed. For
            // example, turning Keno jackpot notifications on and off leaves the hash unchanged.
            return HashCode.Combine(AutoEnterSecondChance, NotificationsEnabled, VibrateOnWin, ProblemGamingProgress,
                                    PowerBallNotificationAmount, MegaMillionsNotificationAmount, MegaBucksNotificationAmount, KenoNotificationAmount);
        }
    }
}
