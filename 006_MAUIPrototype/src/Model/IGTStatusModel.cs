/*
 * Carries a down flag plus a title and message for display.
 */
namespace MAUIPrototype.Model
{
    public class IGTStatusModel
    {
        public bool IsDown { get; set; }

        public string? Title { get; set; }

        public string? Message { get; set; }
    }
}
