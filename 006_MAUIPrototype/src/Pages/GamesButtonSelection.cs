/*
 * Games page selections; Max follows the last choice and equals the count, 4.
 */
namespace MAUIPrototype.Pages
{
    public enum GamesButtonSelection
    {
        DrawGames,
        Keno,
        ScratchGames,
        VideoLottery,
        Max
    }
}
