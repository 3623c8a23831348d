using Newtonsoft.Json.Linq;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Model-validation error body: each field name maps to the list of its messages.
/// </summary>
public class ValidationErrorResponse
{
    public Dictionary<string, JToken> Errors { get; set; }
}
