using System.Globalization;

namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// One Second Chance drawing in the draw list. The *String properties are the texts the list
    /// rows bind to; a drawing without a date shows "Coming Soon".
    /// </summary>
    public class SecondChanceDrawModel
    {
        public string GameName { get; set; }

        public string GameNumber { get; set; }

        /// <summary>
        /// Top prize in dollars as the server formats it, e.g. "1,000".
        /// </summary>
        public string PrizeValue { get; set; }

        public int EntryCount { get; set; }

        public DateTime? DrawDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string PrizeString => "$" + PrizeValue;

        public string EntryCountString => EntryCount.ToString(CultureInfo.CurrentCulture);

        public string DrawDateString => DateText(DrawDate);

        public string EndDateString => DateText(EndDate);

        private static string DateText(DateTime? date)
        {
            return date?.ToLocalTime().ToString("MM/dd/yy") ?? "Coming Soon";
        }
    }
}
