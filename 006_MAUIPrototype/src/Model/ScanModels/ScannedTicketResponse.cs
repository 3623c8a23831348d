/*
 * Holds the outcome of one ticket scan: whether processing succeeded, the result type, winner
 * status and amount, game and location. It also carries message and history lines for display and
 * second-chance entry details. It does not override Equals, so reference equality applies unless a
 * comparer is supplied. ScannedTicketComparer is one such comparer and matches on barcode
 * (ignoring case) and scan time.
 */
using System;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.ScanModels
{
    public class ScannedTicketResponse
    {
        public bool ScanProcessedOk { get; set; }

        public ScannedTicketResultType TicketResultType { get; set; }

        public string BarCode { get; set; }

        public DateTime ScanTime { get; set; }

        public bool IsWinner { get; set; }

        public decimal WinningAmount { get; set; }

        public string GameName { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int ScanElapsedTimeSecs { get; set; }

        public string NotWinnerKey { get; set; }

        public string NotWinnerMsg { get; set; }

        public string NotWinnerHeader { get; set; }

        public string NotWinnerImageUrl { get; set; }

        public string ResultMsg1 { get; set; }

        public string ResultMsg2 { get; set; }

        public string ResultMsg3 { get; set; }

        public string History1 { get; set; }

        public string History2 { get; set; }

        public string City { get; set; }

        public bool SupportSecondChance { get; set; }

        public bool IsEnteredSecondChance { get; set; }

        public DateTime? SecondChanceDrawDate { get; set; }

        public DateTime? SecondChanceEndDate { get; set; }

        public int? GameId { get; set; }

        public ScannableGameType? GameType { get; set; }

        /// <summary>
        /// Joins barcode and scan time with "--". A barcode X gives "X--" followed by the time in
        /// the current culture's default DateTime format.
        /// </summary>
        public override string ToString()
        {
            return $"{BarCode}--{ScanTime}";
        }
    }
}
