namespace MAUIPrototype
{
    /// <summary>
    /// Values that go with a scanner result (ScanResult) when it is sent on.
    /// </summary>
    public static class ScanResultExtensions
    {
        /// <summary>
        /// Put before an instant (Scratch-it) ticket's barcode to make its Second Chance entry code.
        /// </summary>
        public const string OslInstantTicketPrefix = "OSLI-";
    }
}
