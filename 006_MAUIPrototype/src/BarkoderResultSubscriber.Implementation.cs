/*
 * Adds a method to the partial BarkoderResultSubscriber class that only writes a fixed debug
 * message.
 */
using System.Diagnostics;
using Barkoder.Maui;

namespace MAUIPrototype
{
    public partial class BarkoderResultSubscriber
    {
        public void FromExtensionMethod() =>
            Debug.WriteLine("Invoking BarkoderResultSubscriber from [Android implementations] of [Extension Method]");
    }
}
