/*
 * Wraps one PastWinningNumbers draw with a game Name and turns it into display strings. The Name,
 * compared case-insensitively with constants from GameService and DrawGameConfigItem, picks the
 * rules: how many numbers to show, whether the last one is a special number, and how the jackpot,
 * multiplier and date read. WinningNumbers and SpecialNumber both rely on GetWinningNumberLength
 * to cut the raw array to the game's count before splitting off the special number. Equality and
 * hashing use the Name together with the wrapped model.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services;
using Microsoft.Maui.Graphics;
using System.Linq;
using System.Text;

namespace MAUIPrototype.Model.GamesModels
{
    public class WinningNumbersData
    {
        private const int OneMillion = 1000000;
        public string Name { get; set; }

        public bool IsKeno => Name.EqualsIgnoreCase(GameService.KenoName);

        public bool IsPick4 => Name.EqualsIgnoreCase(DrawGameConfigItem.Pick4Name);

        public bool IsPowerBall => Name.EqualsIgnoreCase(DrawGameConfigItem.PowerBallName);

        public bool IsMegabucks => Name.EqualsIgnoreCase(DrawGameConfigItem.MegabucksName);

        public bool IsMegaMillions => Name.EqualsIgnoreCase(DrawGameConfigItem.MegamillionsName);

        public bool IsLuckyLines => Name.EqualsIgnoreCase(DrawGameConfigItem.LuckyLinesName);

        public bool IsWinForLife => Name.EqualsIgnoreCase(DrawGameConfigItem.WinForLifeName);

        public bool IsCashPop => Name.EqualsIgnoreCase(DrawGameConfigItem.CashPopName);

        public string GameNumber => "GAME # " + WinningNumbersModel.DrawNumber;

        public PastWinningNumbers WinningNumbersModel { get; set; }

        /// <summary>
        /// Pick 4 alone shows the time next to the date.
        /// </summary>
        public string GameDate
        {
            get
            {
                if (!WinningNumbersModel.DrawDateTime.HasValue)
                {
                    return "Unknown";
                }

                if (IsPick4)
                {
                    return WinningNumbersModel.DrawDateTime.Value.ToShortDateString() + " " +
                           WinningNumbersModel.DrawDateTime.Value.ToShortTimeString();
                }

                return WinningNumbersModel.DrawDateTime.Value.ToShortDateString();
            }
        }

        /// <summary>
        /// Prefers the rounded time, falls back to the raw draw time, then to "Unknown".
        /// </summary>
        public string GameTime
        {
            get
            {
                if (!WinningNumbersModel.RoundedDrawDateTime.HasValue)
                {
                    return WinningNumbersModel.DrawDateTime.HasValue ? WinningNumbersModel.DrawDateTime.Value.ToShortTimeString() : "Unknown";
                }
                return WinningNumbersModel.RoundedDrawDateTime.Value.ToShortTimeString();
            }
        }

        public int WinningNumbersFontSize
        {
            get
            {
                // Five two-digit numbers, "01 02 03 04 05", take 14 characters and get 24; six
                // take 17 and get 20.
                if (WinningNumbers.Length <= 15)
                {
                    return 24;
                }

                return 20;
            }
        }

        public string SpecialNumber
        {
            get
            {
                if (!IsKeno)
                {
                    // For Powerball numbers [3, 14, 15, 26, 35, 9] the last kept number prints as
                    // "09".
                    return HasSpecialNumber ? GetWinningNumberLength(WinningNumbersModel.WinningNumbers).Last().ToString("D2") : string.Empty;
                }

                return "Bullseye: " + WinningNumbersModel.BullsEye;
            }
        }

        public Color SpecialNumberColor => ServiceHelper.GetService<IGameService>().SpecialColorByGameName(Name);

        /// <summary>
        /// A null model gives "Unknown", while an estimated jackpot of zero or less gives an empty
        /// string.
        /// </summary>
        public string Jackpot
        {
            get
            {
                if(WinningNumbersModel != null)
                {
                    if (IsWinForLife)
                    {
                        return "$1,000 a Week";
                    }

                    if (IsKeno)
                    {
                        // Keno shows its 8-spot bonus, floored to whole units, instead of the
                        // estimated jackpot.
                        return GetJackpotString(System.Math.Floor(System.Convert.ToDecimal(this.WinningNumbersModel.Bonus8Spot)));
                    }

                    if (WinningNumbersModel.EstimatedJackpot <= 0)
                    {
                        return string.Empty;
                    }

                    return GetJackpotString(WinningNumbersModel.EstimatedJackpot);
                }

                return "Unknown";
            }
        }

        /// <summary>
        /// Zero gives an empty string. Amounts above one million are floored and divided, so
        /// 2,500,000 becomes "2.5 Million"; exactly 1,000,000 or less uses whole-unit currency in
        /// the current culture.
        /// </summary>
        public string GetJackpotString(decimal jackpotField)
        {
            var sb = new StringBuilder();
            if (jackpotField == 0)
            {
                return string.Empty;
            }

            if (IsKeno)
            {
                sb.Append("8 Spot Bonus ");
            }

            string text = jackpotField > OneMillion
                ? $"{System.Math.Floor(jackpotField) / OneMillion} Million"
                : jackpotField.ToString("C0");

            sb.Append(text);
            return sb.ToString();
        }

        public bool HasSpecialNumber
        {
            get
            {
                // Only Mega Millions and Powerball with a non-empty number array have a special
                // number.
                if (!(IsMegaMillions || IsPowerBall) || WinningNumbersModel == null || !WinningNumbersModel.WinningNumbers.Any())
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Only Mega Millions, Powerball and Keno can show a multiplier, and only when it is above
        /// zero.
        /// </summary>
        public bool HasMultiplier
        {
            get
            {
                if (!(IsMegaMillions || IsPowerBall || IsKeno) || WinningNumbersModel == null)
                {
                    return false;
                }

                return WinningNumbersModel.Multiplier > 0;
            }
        }

        public string Multiplier
        {
            get
            {
                if (!HasMultiplier)
                {
                    return string.Empty;
                }

                if (IsKeno)
                {
                    // Keno gets a labelled form such as "Multiplier x3"; other games show just
                    // "x3".
                    return "Multiplier x" + WinningNumbersModel.Multiplier;
                }

                return "x" + WinningNumbersModel.Multiplier;
            }
        }

        public int[] WinningNumbersArray => WinningNumbersModel.WinningNumbers;

        public string WinningNumbers
        {
            get
            {
                if (WinningNumbersModel == null)
                {
                    return "Unknown";
                }

                var stringBuilder = new StringBuilder();
                // The list is cut to the game's count first, so any numbers beyond it are never
                // shown.
                var winningNumbers = GetWinningNumberLength(WinningNumbersModel.WinningNumbers);
                int count = winningNumbers.Count;
                if (HasSpecialNumber)
                {
                    // The last kept number is left out here because SpecialNumber displays it.
                    count--;
                }

                for (int i = 0; i < count; i++)
                {
                    if (!IsCashPop)
                    {
                        // Two-digit padding turns 3 into "03"; Cash Pop's single number is shown
                        // as is.
                        stringBuilder.Append($"{winningNumbers[i]:D2} ");
                    }
                    else
                    {
                        stringBuilder.Append($"{winningNumbers[i]} ");
                    }
                }

                if (stringBuilder.Length > 0)
                {
                    // Drops the trailing space left by the loop.
                    stringBuilder.Remove(stringBuilder.Length - 1, 1);
                }

                return stringBuilder.ToString();
            }
        }

        public override bool Equals(object? value)
        {
            if (value != null)
            {
                var wd = value as WinningNumbersData;
                if (wd != null)
                {
                    return Name == wd.Name && WinningNumbersModel.Equals(wd.WinningNumbersModel);
                }
            }

            return false;
        }

        /// <summary>
        /// Combines the same two values Equals compares, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return System.HashCode.Combine(Name, WinningNumbersModel);
        }

        /// <summary>
        /// Caps the numbers at 4 for Win for Life and Pick 4, 6 for Mega Millions, Powerball and
        /// Megabucks, 8 for Lucky Lines and 1 for Cash Pop; any other game, Keno included, keeps
        /// all of them. Take returns fewer items when the array is shorter.
        /// </summary>
        public System.Collections.Generic.List<int> GetWinningNumberLength(int[] winningNumbers)
        {
            if(IsWinForLife || IsPick4)
            {
                return winningNumbers.Take(4).ToList();
            }

            if(IsMegaMillions || IsPowerBall || IsMegabucks)
            {
                return winningNumbers.Take(6).ToList();
            }

            if(IsLuckyLines)
            {
                return winningNumbers.Take(8).ToList();
            }

            if(IsCashPop)
            {
                return winningNumbers.Take(1).ToList();
            }

            return winningNumbers.ToList();
        }
    }
}
