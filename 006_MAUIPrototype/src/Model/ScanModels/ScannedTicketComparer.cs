using System;
using System.Collections.Generic;

using MAUIPrototype.Extensions;

namespace MAUIPrototype.Model.ScanModels
{
    /// <summary>
    /// Treats two responses as the same ticket scan when the barcode matches ignoring case and the
    /// scan time is identical; other fields are ignored.
    /// </summary>
    public class ScannedTicketComparer : IEqualityComparer<ScannedTicketResponse>
    {
        public bool Equals(ScannedTicketResponse x, ScannedTicketResponse y)
        {
            // Check whether the compared objects reference the same data.
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // Check whether any of the compared objects is null.
            if (x is null || y is null)
            {
                return false;
            }

            // Check whether the tickets' properties are equal.
            return x.BarCode.EqualsIgnoreCase(y.BarCode) && x.ScanTime.Equals(y.ScanTime);
        }

        public int GetHashCode(ScannedTicketResponse ticket)
        {
            // Check whether the object is null.
            if (ticket is null)
            {
                return 0;
            }

            // Get hash code for the BarCode property if it is not null.
            var hashBarCode = ticket.BarCode is null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(ticket.BarCode);

            // Get hash code for the ScanTime property.
            var hashScanTime = ticket.ScanTime.GetHashCode();

            // Calculate the hash code for the ticket.
            return hashBarCode ^ hashScanTime;
        }
    }
}
