/*
 * Kinds of game, including a DefaultFavoriteGame entry alongside the three game types.
 */
namespace MAUIPrototype.Enums;

public enum GameType
    {
        ScratchIt,
        Video,
        Draw,
        DefaultFavoriteGame
    }
