namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// Enters a scanned ticket into Second Chance. ConfirmCode is the code printed on the ticket,
    /// needed when the server asks for it.
    /// </summary>
    public class SecondChanceRequest
    {
        public string BarCode { get; set; }

        public string ConfirmCode { get; set; }

        public string EntryCode { get; set; }
    }
}
