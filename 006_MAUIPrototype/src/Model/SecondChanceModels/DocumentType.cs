namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// An identity document the player may upload (from KycConfig.json); DualSided documents need a
    /// photo of both sides.
    /// </summary>
    public class DocumentType
    {
        public string Name { get; set; }

        public bool DualSided { get; set; }
    }
}
