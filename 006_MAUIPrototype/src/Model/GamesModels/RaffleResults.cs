/*
 * Holds a raffle's draw time and tickets remaining, both nullable.
 */
using System;

namespace MAUIPrototype.Model.GamesModels
{
    public class RaffleResults
    {
        public DateTime? DrawTime { get; set; }

        public int? TicketsRemaining { get; set; }
    }
}
