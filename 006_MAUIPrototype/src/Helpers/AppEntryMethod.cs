/*
 * The three ways the app can be entered: universal link, deep link or app indexing.
 */
namespace MAUIPrototype.Helpers;

public enum AppEntryMethod
{
        UniversalLink,
        DeepLink,
        AppIndexing
}
