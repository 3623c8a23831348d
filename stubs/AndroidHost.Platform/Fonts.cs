// Stand-in for MAUI's Android font-size service: named font sizes in XAML (FontSize="Title") are converted
// through IFontNamedSizeService, which the Android platform layer registers; these are its sizes in sp.
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls.Internals;

namespace AndroidHost;

sealed class AndroidFontNamedSizes : IFontNamedSizeService
{
    public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
        NamedSize.Micro => 10,
        NamedSize.Small => 14,
        NamedSize.Medium => 17,
        NamedSize.Large => 22,
        NamedSize.Body => 16,
        NamedSize.Caption => 12,
        NamedSize.Header => 96,
        NamedSize.Subtitle => 16,
        NamedSize.Title => 24,
        _ => 14,
    };

    [ModuleInitializer]
    internal static void Register () => DependencyService.Register<IFontNamedSizeService, AndroidFontNamedSizes> ();
}
