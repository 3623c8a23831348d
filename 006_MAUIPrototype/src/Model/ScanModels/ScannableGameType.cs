/*
 * Kinds of game a ticket scan can belong to: scratch, draw or keno.
 */
namespace MAUIPrototype.Model.ScanModels
{
    public enum ScannableGameType
    {
        ScratchIt,
        Draw,
        Keno
    }
}
