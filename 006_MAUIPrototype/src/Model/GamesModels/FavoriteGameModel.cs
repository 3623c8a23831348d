/*
 * Represents a game the user marked as a favorite, identified by game type and id. Equals compares
 * GameType, GameId (ignoring case) and IsActive. ExistsInCurrentGames looks the id up in the game
 * service list that matches its type. TapCommand navigates through Shell to the matching details
 * page. Both methods single out the id "Keno" before looking at the type.
 */
using System;
using System.Linq;
using System.Windows.Input;
using MAUIPrototype.Enums;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Shell = Microsoft.Maui.Controls.Shell;

namespace MAUIPrototype.Model.GamesModels
{
    public class FavoriteGameModel
    {
        public GameType GameType { get; set; }

        public string GameId { get; set; }

        public bool IsActive { get; set; }

        public DateTime CreatedOn { get; set; }

        public string BurstImage { get; set; }

        /// <summary>
        /// Builds a new Command on every read. Executing it starts ViewFavorite, which the command
        /// does not await.
        /// </summary>
        public ICommand TapCommand
        {
            get
            {
                return new Command(() => { ViewFavorite(); });
            }
        }

        public override bool Equals(object value)
        {
            if (value != null)
            {
                var item = value as FavoriteGameModel;
                if (item != null)
                {
                    return this.GameType == item.GameType && this.GameId.EqualsIgnoreCase(item.GameId) && this.IsActive == item.IsActive;
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(this.GameType, this.GameId, this.IsActive);
        }

        public bool ExistsInCurrentGames(IGameService gameService)
        {
            switch (this.GameType)
            { 
                case GameType.Draw:
                    // Keno counts as present without consulting the service. The check is
                    // case-sensitive, so only the exact id "Keno" takes this shortcut.
                    if (this.GameId == "Keno")
                    {
                        return true;
                    }
                    else
                    {
                        // Spaces are removed and both sides are lower-cased, so the id "Lucky
                        // Lines" matches a game named "LuckyLines" (both become "luckylines").
                        return gameService.DrawGames.Where(x => x.Name.Replace(" ", "").ToLower() == this.GameId.Replace(" ", "").ToLower()).Any();
                    }
                case GameType.ScratchIt:
                    // Scratch games match by exact Id, and video games match by exact Name.
                    return gameService.ScratchGames.Where(x => x.Id == this.GameId).Any();
                case GameType.Video:
                    return gameService.VideoGames.Where(x => x.Name == this.GameId).Any();
            }

            // Reached for any GameType outside the three handled cases.
            return false;
        }

        /// <summary>
        /// Runs from TapCommand. Because it is async void, no caller can await it.
        /// </summary>
        private async void ViewFavorite()
        {
            if (this.GameId == "Keno")
            {
                // The id check comes before the type switch, so a "Keno" favorite opens the games
                // tab with the keno tab selected, whatever its GameType. The "///" prefix makes
                // this an absolute Shell route that replaces the navigation stack.
                await Shell.Current.GoToAsync($"///games?starttab=keno");
            }
            else
            {
                switch (this.GameType)
                {
                    case GameType.Draw:
                        // Relative routes push a details page and pass GameId as a query
                        // parameter.
                        await Shell.Current.GoToAsync($"drawdetails?name={this.GameId}");
                        break;
                    case GameType.ScratchIt:
                        await Shell.Current.GoToAsync($"scratchdetails?id={this.GameId}");
                        break;
                    case GameType.Video:
                        await Shell.Current.GoToAsync($"videodetails?name={this.GameId}");
                        break;
                }
            }
        }
    }
}
