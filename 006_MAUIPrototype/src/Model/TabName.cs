/*
 * Tab names, from Scratch and Jackpot through Tools, Tips and OtherResources.
 */
namespace MAUIPrototype.Model;

public enum TabName {Scratch, Jackpot, Keno, Video, Upcoming, Ended, Tools, Tips, OtherResources };
