/*
 * A DatePicker subtype that adds no behavior of its own.
 */
namespace MAUIPrototype.Controls.LegacyControls;

public class CustomDatePicker : DatePicker
{
    public CustomDatePicker() { }
}    
