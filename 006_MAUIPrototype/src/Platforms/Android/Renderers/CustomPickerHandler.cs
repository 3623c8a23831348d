using Microsoft.Maui.Handlers;

namespace MAUIPrototype.Platforms.Android.Renderers;

/// <summary>
/// Handler for CustomPicker. On the phone it strips the native picker's background and underline;
/// that styling needs the Android views, so off the phone it is the plain picker handler.
/// </summary>
public class CustomPickerHandler : PickerHandler
{
}
