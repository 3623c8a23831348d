/*
 * Entry subclass that adds no behavior beyond the base Entry control.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

#nullable disable

namespace MAUIPrototype.Controls
{
    public class CustomEntry : Entry
    {
        public CustomEntry()
        {
            
        }
    }
}
