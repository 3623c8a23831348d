/*
 * Bit flags for a user lookup; for example, UserNotExists | NetworkError is 3. UserExists is 0, so
 * it means that no bit is set, and HasFlag(UserExists) is true for any value.
 */
using System;

namespace MAUIPrototype.Model.Interfaces;

[Flags]
public enum AkamaiUserExistsStatus
{
        UserExists = 0x00,
        UserNotExists = 0x01,
        NetworkError = 0x02,
        UnknownError = 0x04,
        HasScoreboard = 0x08,
        HasSecondChance = 0x10,
        HasLotteryDB = 0x20,
        IsSecondChanceMigrated = 0x40
}
