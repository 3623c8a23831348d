using MAUIPrototype.Model.DisplayModels;

namespace MAUIPrototype.Model
{
    /// <summary>
    /// Picks the history card for a ticket: winners, losing draw tickets, and losing Scratch-its
    /// by their Second Chance state (not eligible, entered, drawing ended, can enter).
    /// </summary>
    public class TicketHistoryTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Winner { get; set; }

        public DataTemplate DrawLoser { get; set; }

        public DataTemplate ScratchCanEnterSecondChance { get; set; }

        public DataTemplate ScratchDrawEnded { get; set; }

        public DataTemplate ScratchHasEnteredSecondChance { get; set; }

        public DataTemplate ScratchNoSecondChance { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is not TicketHistoryDisplayModel ticket)
                return DrawLoser;

            if (ticket.IsWinner)
                return Winner;
            if (!ticket.IsScratch)
                return DrawLoser;

            var response = ticket.ScannedTicketResponse;
            if (!response.SupportSecondChance)
                return ScratchNoSecondChance;
            if (response.IsEnteredSecondChance)
                return ScratchHasEnteredSecondChance;
            return ticket.IsSecondChanceOpen ? ScratchCanEnterSecondChance : ScratchDrawEnded;
        }
    }
}
