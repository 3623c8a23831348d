using System.Windows.Input;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using MAUIPrototype.Services;

namespace MAUIPrototype.Model.DisplayModels
{
    /// <summary>
    /// One scanned ticket in the history list: what it was, when it was scanned, its result and,
    /// for Scratch-its, where it stands with Second Chance.
    /// </summary>
    public class TicketHistoryDisplayModel : BaseDisplayModel
    {
        public ScannedTicketResponse ScannedTicketResponse { get; }

        public bool IsWinner => ScannedTicketResponse.IsWinner;

        public bool IsDrawGame => ScannedTicketResponse.GameType == ScannableGameType.Draw;

        public bool IsKeno => ScannedTicketResponse.GameType == ScannableGameType.Keno;

        public bool IsScratch => ScannedTicketResponse.GameType == ScannableGameType.ScratchIt;

        /// <summary>
        /// Run by the card's link (the winner's "celebrate again"); set by the list for winners.
        /// </summary>
        public ICommand LinkClickedMethod { get; set; }

        public string GameTitle => ScannedTicketResponse.GameName?.ToUpper(ConfigurationHelper.CultureInfo) ?? string.Empty;

        public string TimeEnteredString =>
            $"Scanned {ScannedTicketResponse.ScanTime.ToString("M/d/yyyy h:mm tt", ConfigurationHelper.CultureInfo)}";

        public string BarcodeString => $"Ticket #{ScannedTicketResponse.BarCode}";

        public string ResultString => IsWinner
            ? $"Winner! {ScannedTicketResponse.WinningAmount.ToString("C", ConfigurationHelper.CultureInfo)}"
            : "Not a winner";

        public Color ResultColor => IsWinner ? Colors.Green : Colors.Black;

        /// <summary>
        /// When the ticket's Second Chance drawing closes (or closed) and is drawn.
        /// </summary>
        public string DrawEndedString
        {
            get
            {
                var end = ScannedTicketResponse.SecondChanceEndDate;
                var draw = ScannedTicketResponse.SecondChanceDrawDate;
                if (end != null && end <= DateTime.UtcNow)
                    return $"Second Chance entries closed {end.Value.ToString("M/d/yyyy", ConfigurationHelper.CultureInfo)}";
                if (draw != null)
                    return $"Second Chance drawing {draw.Value.ToString("M/d/yyyy", ConfigurationHelper.CultureInfo)}";
                return "Second Chance drawing date to be set";
            }
        }

        /// <summary>
        /// Entries can still be made: the drawing has no end date or it has not passed.
        /// </summary>
        public bool IsSecondChanceOpen =>
            ScannedTicketResponse.SecondChanceEndDate == null || ScannedTicketResponse.SecondChanceEndDate > DateTime.UtcNow;

        /// <summary>
        /// The Scratch-it's image from the game list, or the draw game's image; the general
        /// Scratch-it logo when the game is not known.
        /// </summary>
        public string GameImage
        {
            get
            {
                var games = ServiceHelper.GetService<IGameService>();
                string image = null;
                if (IsScratch)
                    image = games?.ScratchGames?.FirstOrDefault(g => g.Id == ScannedTicketResponse.GameId?.ToString())?.BurstImage;
                else if (ScannedTicketResponse.GameName != null)
                    image = games?.GetDrawBurstImages(ScannedTicketResponse.GameName);
                return string.IsNullOrEmpty(image) ? ConfigService.DefaultBurstImage : image;
            }
        }

        public TicketHistoryDisplayModel(ScannedTicketResponse scannedTicketResponse)
        {
            ScannedTicketResponse = scannedTicketResponse;
        }
    }

    /// <summary>
    /// A scanned ticket for the older history list.
    /// </summary>
    public class ScannedTicketDisplayModel : BaseDisplayModel
    {
        public ScannedTicketResponse ScannedTicketResponse { get; }

        public ScannedTicketDisplayModel(ScannedTicketResponse scannedTicketResponse)
        {
            ScannedTicketResponse = scannedTicketResponse;
        }
    }
}
