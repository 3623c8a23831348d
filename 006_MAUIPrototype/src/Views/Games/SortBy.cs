/*
 * Sort direction choices for game lists; None is the zero default.
 */
namespace MAUIPrototype.Views.Games
{
    public enum SortBy
    {
        None,
        Down,
        Up
    }
}
