/*
 * Describes one ticket scan: barcode, scan time, elapsed seconds, coordinates and app version.
 * Equality and hashing cover every field except AppVersion, so two scans that differ only in app
 * version count as the same.
 */
using System;

namespace MAUIPrototype.Model.ScanModels
{
    public class ScannedTicketRequest
    {
        public string BarCode { get; set; }

        public DateTime ScanTime { get; set; }

        public int ScanElapsedTimeSecs { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string AppVersion { get; set; }

        public override bool Equals(object value)
        {
            if (value != null)
            {
                var item = value as ScannedTicketRequest;
                if (item is not null)
                {
                    // BarCode is compared with ==, so case matters here, unlike in
                    // ScannedTicketComparer. Latitude and Longitude use exact double equality.
                    return BarCode == item.BarCode && ScanTime == item.ScanTime && ScanElapsedTimeSecs == item.ScanElapsedTimeSecs && Latitude == item.Latitude && Longitude == item.Longitude;
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(BarCode, ScanTime, ScanElapsedTimeSecs, Latitude, Longitude);
        }
    }
}
