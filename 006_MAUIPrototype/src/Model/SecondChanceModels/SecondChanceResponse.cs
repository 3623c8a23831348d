namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// Result of a Second Chance entry. On success it names the drawing the ticket went into;
    /// otherwise ResponseTitle and ResponseText say what went wrong.
    /// </summary>
    public class SecondChanceResponse
    {
        public EntryResponse ResponseCode { get; set; }

        public string ResponseTitle { get; set; }

        public string ResponseText { get; set; }

        public string BarCode { get; set; }

        public string GameName { get; set; }

        public int GameNumber { get; set; }

        /// <summary>
        /// Top prize of the drawing, as text for display.
        /// </summary>
        public string Prize { get; set; }

        /// <summary>
        /// Entries this ticket earned; more than one means bonus entries.
        /// </summary>
        public int EntryCount { get; set; }

        public DateTime? DrawDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
