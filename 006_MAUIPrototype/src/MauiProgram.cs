using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Controls.Hosting;
using MAUIPrototype.CustomRenderers;
using MAUIPrototype.Platforms.Android.Renderers;
using Plugin.Maui.Barkoder.Controls;

namespace MAUIPrototype;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder()
            .UseMauiApp<App>()
            .ConfigureMauiHandlers(handlers =>
            {
                // Binds BarkoderView to its Android handler; without this registration the scanner
                // view has no platform control to render.
                handlers.AddHandler<BarkoderView, BarkoderViewHandler>();
                
                handlers.AddHandler(typeof(CustomPicker), typeof(CustomPickerHandler));
                // Every Entry in the app, not just a subclass, is rendered through
                // CustomEntryHandler.
                handlers.AddHandler(typeof(Microsoft.Maui.Controls.Entry), typeof(CustomEntryHandler));
                
#if ANDROID
                DatePickerHandler.Mapper.AppendToMapping("RemoveUnderline", (handler, view) =>
                {
                    // A transparent tint hides the native underline on every DatePicker.
                    handler.PlatformView.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
                });
#endif
            });
        
        return builder.Build();
    }
}
