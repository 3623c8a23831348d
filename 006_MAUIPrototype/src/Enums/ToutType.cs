/*
 * Kinds of tout content, from promotions and winners to retailers, plus Other.
 */
namespace MAUIPrototype.Enums;

public enum ToutType
{
    Promotions,
    Winner,
    FundedPrograms,
    Event,
    Retailer,
    Other

}
