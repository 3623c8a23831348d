namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// The drawings the player has entries in.
    /// </summary>
    public class SecondChancePlayerDrawsResponse
    {
        public List<SecondChancePlayerDraw> Draws { get; set; }
    }

    /// <summary>
    /// The player's entries in one drawing.
    /// </summary>
    public class SecondChancePlayerDraw
    {
        public string Name { get; set; }

        public int GameNumber { get; set; }

        public int EntryCount { get; set; }

        public bool HasBonusEntries { get; set; }

        public DateTime? DrawDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
