using MAUIPrototype.Model.DisplayModels.SecondChance;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Submits tickets to second-chance drawings and caches the entry history and draw list.
    /// </summary>
    public interface ISecondChanceScanService
    {
        /// <summary>
        /// Init some service data
        /// </summary>
        void Initialize();

        /// <summary>
        /// Client will reload the full history from the server. This is useful
        /// for testing to avoid client/server coherency problems.
        /// </summary>
        void ClearInMemoryHistory();

        /// <summary>
        /// Submit a ticket barcode for second chance drawing entry
        /// </summary>
        /// <param name="barcode">the 17-char barcode extracted from scanned ticket</param>
        /// <param name="confirmCode">code required to enter the drawing if one/more checks fail</param>
        /// <returns>It returns immediately, giving status.  This is intended to be a docked system service launching
        /// UX elments, not a part of the caller.</returns>
        Task<SecondChanceResponse?> EnterSecondChanceAsync(string barcode, string confirmCode, string gameName);

        /// <summary>
        /// Shows confirmation dialog for second chance drawing entry. This action cannot be done in-app so user will be redirected to the scratchit app after backing up this ticket
        /// over to the server
        /// </summary>
        /// <param name="barcode">the 17-char barcode extracted from scanned ticket</param>
        /// <param name="confirmCode">code required to enter the drawing if one/more checks fail</param>
        /// <returns>It returns immediately, giving status.  This is intended to be a docked system service launching
        /// UX elements, not a part of the caller. cancelFunc will be called if the user taps cancel or back. </returns>
        Task UX_EnterSecondChanceAsync(string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent);

        /// <summary>
        /// Enters the ticket, then redirects the user. cancelFunc runs if the user backs out.
        /// </summary>
        Task EnterSecondChanceAndRedirect(string barcode, string confirmCode, string gameName, Func<Task> cancelFunc, Page parent);

        /// <summary>
        /// Marks the history as having unseen entries.
        /// </summary>
        void SetHistoryUnread();

        /// <summary>
        /// Pull the list of redemption codes that have attempted to be used in a SecondChance game drawing
        /// </summary>
        Task UpdateHistoryFromServerAsync(bool force = false);

        /// <summary>
        /// force refetches even when draws are already cached.
        /// </summary>
        Task UpdateDrawsFromServerAsync(bool force = false);

        /// <summary>
        /// Update the draw dates of ScratchIt games without authentication being needed. This allows
        /// The Desktop SF members to know the dates they are able to send second chance emails. Do
        /// this whenever the full history is retrieved.
        /// </summary>
        Task UpdateDrawDatesFromLocalAsync();
        /// <summary>
        /// Both lists are filled by the update calls above and emptied by ClearInMemoryHistory.
        /// </summary>
        List<SecondChanceDrawModel> SecondChanceDraws { get; set; }
        List<SecondChanceHistoryDisplayModel> SecondChanceEntries { get; set; }
    }
}
