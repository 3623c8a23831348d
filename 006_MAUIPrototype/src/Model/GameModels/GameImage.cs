namespace MAUIPrototype.Model.GameModels
{
    /// <summary>
    /// One ticket picture of a Scratch-it game.
    /// </summary>
    public class GameImage
    {
        public string ImageUrl { get; set; }
    }
}
