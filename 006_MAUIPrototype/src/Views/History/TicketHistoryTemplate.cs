/*
 * Row layouts for ticket history: a winner, a draw loser, or one of four scratch ticket second
 * chance states.
 */
namespace MAUIPrototype.Views.History
{
    public enum TicketHistoryTemplate
    {
        Winner,
        DrawLoser,
        ScratchNoSecondChance,
        ScratchDrawEnded,
        ScratchHasEnteredSecondChance,
        ScratchCanEnterSecondChance
    }
}
