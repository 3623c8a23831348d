using Microsoft.Maui.Handlers;

namespace MAUIPrototype.Platforms.Android.Renderers;

/// <summary>
/// Handler for every Entry. On the phone it strips the native underline; that styling needs the
/// Android views, so off the phone it is the plain entry handler.
/// </summary>
public class CustomEntryHandler : EntryHandler
{
}
