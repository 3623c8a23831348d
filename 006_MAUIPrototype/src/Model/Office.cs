/*
 * Describes one office by name, business days and business hours, all kept as free text.
 */
namespace MAUIPrototype.Model
{
    public class Office
    {
        public string? Name { get; set; }

        public string? BusinessDays { get; set; }

        public string? BusinessHours { get; set; }
    }
}
