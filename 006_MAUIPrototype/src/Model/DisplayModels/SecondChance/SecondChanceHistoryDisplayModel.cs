using CommunityToolkit.Mvvm.ComponentModel;

namespace MAUIPrototype.Model.DisplayModels.SecondChance
{
    /// <summary>
    /// One row of the player's Second Chance entries: the game, its draw date and how many entries
    /// the player has. A new entry into the same game raises EntriesAmount in place.
    /// </summary>
    public class SecondChanceHistoryDisplayModel : ObservableObject
    {
        private int _entriesAmount;

        public string GameTitle { get; set; }

        public string BurstUrl { get; set; }

        public string DrawDateString { get; set; }

        public int EntriesAmount
        {
            get => _entriesAmount;
            set => SetProperty(ref _entriesAmount, value);
        }

        public bool HasBonusEntries { get; set; }

        /// <summary>
        /// The drawing has not ended yet.
        /// </summary>
        public bool IsDrawOpen { get; set; }
    }
}
