namespace MAUIPrototype.Helpers;

/// <summary>
/// Names of MAUI's built-in visual state group and states.
/// </summary>
public static class SystemConstants
{
    public const string CommonStates = nameof(CommonStates);
    public const string Normal = nameof(Normal);
    public const string Selected = nameof(Selected);
}
