/*
 * Contract for claim-prize content: main HTML text with a height, a claim URL, a list of offices,
 * a location flag, and a server refresh.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

public interface IClaimPrizesService
{
    bool ShowLocations { get; }

    void Initialize();
    Task<string> GetMainTextHtmlAsync();
    Task UpdateContentFromServerAsync();

    int MainTextHeight { get; }
    string ClaimPrizeUrl { get; }
    List<Office> Offices { get; }
}
