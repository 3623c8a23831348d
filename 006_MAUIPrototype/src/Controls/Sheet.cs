/*
 * A value type pairing a SheetStopMeasurement with a numeric Value.
 */
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Platform;

namespace MAUIPrototype.Controls;

public struct SheetStop
{
    public SheetStopMeasurement Measurement { get; set; }
    public double Value { get; set; }
}
