/*
 * The three video lottery game kinds: Line, Poker and Platinum.
 */
namespace MAUIPrototype.Enums;

public enum VideoLotteryGameType { Line, Poker, Platinum};
