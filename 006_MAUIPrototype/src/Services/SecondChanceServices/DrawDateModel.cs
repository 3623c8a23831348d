/*
 * Holds a game's identifier and its optional end and draw dates, read from JSON fields named by
 * the attributes.
 */
using Newtonsoft.Json;
namespace MAUIPrototype.Services.SecondChanceServices;

public class DrawDateModel
{
    [JsonProperty("gameID")]
    public string GameId { get; set; }

    [JsonProperty("endDate")]
    public DateTime? EndDate { get; set; }

    [JsonProperty("drawDate")]
    public DateTime? DrawDate { get; set; }
}
