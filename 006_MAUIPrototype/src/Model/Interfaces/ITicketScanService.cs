using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Services;
using MAUIPrototype.Services.SecondChanceServices;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Checks tickets and keeps the scan history. The history calls return null when the history is
    /// unavailable.
    /// </summary>
    public interface ITicketScanService
    {
        Task<IList<ScannedTicketResponse>?> GetTicketHistoryAsync();
        Task<IList<ScannedTicketDisplayModel>?> GetDisplayableTicketHistoryAsync();
        Task<IList<TicketHistoryDisplayModel>?> GetNewFormatTicketHistoryAsync();
        /// <summary>
        /// Returns null when the check gets no response.
        /// </summary>
        Task<ApiResponse?> CheckTicketAsync(ScannedTicketRequest scannedTicketRequest);
        Task AddTicketToHistoryAsync(ScannedTicketResponse ticket);
        /// <summary>
        /// Drops the in-memory history so the next read reloads it.
        /// </summary>
        Task FlushInMemoryCacheAsync();
        Task<bool> SendClaimFormEmailAsync();

        /// <summary>
        /// Update the displayed date for user based on their ScratchIt purchase time, which is
        /// roughly the second chance window end time
        /// </summary>
        Task UpdateDrawDatesAsync(List<DrawDateModel> secondChanceDraws);
        /// <summary>
        /// Submits the scanned barcode as a second-chance entry.
        /// </summary>
        Task EnterTicketInSecondChanceAsync(string barcode);
    }
}
