/*
 * Extends WebView with two settable flags, DisableScrolling and AutoSize, both false unless
 * assigned; the class adds no other behavior.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Controls;

public class CustomWebView : WebView
{
    public bool DisableScrolling { get; set; }
    public bool AutoSize { get; set; } = false;

    public CustomWebView()
    {
    }
}
