namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// All Second Chance drawings, as served by the draws endpoint.
    /// </summary>
    public class SecondChanceDrawData
    {
        public List<SecondChanceDrawModel> Draws { get; set; }
    }
}
