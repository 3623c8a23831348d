/*
 * StringEnumConverter makes Newtonsoft JSON carry the member names, not the numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MAUIPrototype.Enums;

[JsonConverter(typeof(StringEnumConverter))]
public enum ApplicationType
{
    Mobile,
    Website
}
