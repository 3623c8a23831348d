namespace MAUIPrototype.CustomRenderers;

/// <summary>
/// A Picker that CustomPickerHandler draws without the platform's own border and underline; it
/// adds no members of its own.
/// </summary>
public class CustomPicker : Picker
{
}
