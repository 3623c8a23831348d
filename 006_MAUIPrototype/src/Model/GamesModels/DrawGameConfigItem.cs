/*
 * Describes one draw game's configuration and derives display values from it. LogoColor turns the
 * LogoBackgroundColor string into a MAUI Color and falls back to white. The Is* flags compare Name
 * or DisplayName with fixed tokens, ignoring case, and ShowPastResults turns off only for the
 * raffle. Static properties give each game a lower-case name token and a short API token.
 */
using System;
using System.Collections.Generic;

using MAUIPrototype.Extensions;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Model.GamesModels
{
    public class DrawGameConfigItem : IGameConfigItem
    {
        //DRAW GAME 
        public string Name { get; set; }

        public string Caption { get; set; }

        public string Url { get; set; }

        public List<string> Images { get; set; }

        public string BurstImage { get; set; }

        public string Resource { get; set; }

        public bool ShowDrawingButton { get; set; }

        public string HowToPlayText { get; set; }

        public string HowToPlayHeader { get; set; }

        public string HowToPlayImageUrl { get; set; }

        public DateTime ModifiedOn { get; set; }

        public bool IsVisible { get; set; }

        public string Text { get; set; }

        public string DisplayName { get; set; }

        public string LogoResource { get; set; }

        public string LogoBackgroundColor { get; set; }

        public bool ShowInWinningNumbers { get; set; }
        
        public string FixedDrawTime { get; set; }

        public string FixedDrawDate { get; set; }

        public string PaletteColor { get; set; }

        public string TextColor { get; set; }

        public string FixedJackpot { get; set; }

        public int SortOrder { get; set; }

        public bool HasSpecialNumber { get; set; }

        public bool HasMultiplier { get; set; }

        public bool HasNotification { get; set; }

        /// <summary>
        /// Color.FromArgb parses a hex string such as "#FF0000". When IsEmpty reports
        /// LogoBackgroundColor empty, white is returned and no parse is attempted.
        /// </summary>
        public Color LogoColor
        {
            get
            {
                if (!LogoBackgroundColor.IsEmpty())
                {
                    return Color.FromArgb(LogoBackgroundColor);
                }

                return Colors.White;
            }
        }

        /// <summary>
        /// Compares Name with the "pick4" token ignoring case, so "Pick4" and "PICK4" both match.
        /// </summary>
        public bool IsPick4 => Name.EqualsIgnoreCase(Pick4Name);

        /// <summary>
        /// False only for the raffle, and the raffle is matched by DisplayName rather than by Name.
        /// </summary>
        public bool ShowPastResults => !IsRaffle;

        public bool IsRaffle => DisplayName.EqualsIgnoreCase("Raffle");
        
        /// <summary>
        /// Uses the literal "Cashpop", which differs from CashPopName only in case, so both match
        /// the same names under this case-insensitive comparison.
        /// </summary>
        public bool IsCashpop => Name.EqualsIgnoreCase("Cashpop");

        /// <summary>
        /// Name tokens in lower case. The ApiName set below gives a two-letter token for each of
        /// these games except keno.
        /// </summary>
        public static string Pick4Name => "pick4";

        public static string PowerBallName => "powerball";

        public static string MegamillionsName => "megamillions";

        public static string MegabucksName => "megabucks";

        public static string LuckyLinesName => "luckylines";

        public static string WinForLifeName => "winforlife";

        public static string KenoName => "keno";

        public static string CashPopName => "cashpop";

        public static string UnknownToken => "Unknown";

        public static string Pick4ApiName => "p4";

        public static string PowerBallApiName => "pb";

        public static string MegamillionsApiName => "mm";

        public static string MegabucksApiName => "mb";

        public static string LuckyLinesApiName => "ll";

        public static string WinForLifeApiName => "wf";

        public static string CashPopApiName => "cp";

        // number of days that past results are queried.  
        public int PastResultsMaxDays = 59;

        public string FavoriteImageUrl2 { get; set; }

        // has caption?
        public bool HasCaption => !Caption.IsEmpty();
    }
}
