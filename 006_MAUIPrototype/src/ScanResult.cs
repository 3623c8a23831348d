/*
 * Holds one decoded barcode: its text and symbology name.
 */
namespace MAUIPrototype
{
    public class ScanResult
    {
        public string Content { get; set; }
        public string Type { get; set; }
    }
}
