/*
 * View contract that refreshes its display from a scanned ticket response.
 */
using MAUIPrototype.Model.ScanModels;

namespace MAUIPrototype.Model.Interfaces
{
    public interface IScanResultView
    {
        Task UpdateAsync(ScannedTicketResponse scannedTicket);
    }
}
