namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Config data for one game. Draw games fill BurstImage, while other types use Images.
    /// </summary>
    public interface IGameConfigItem
    {
        string Name { get; }
        /// <summary>
        /// This is filled for video lottery and drawgame names only
        /// </summary>
        List<string> Images { get; }
        /// <summary>
        /// We only use Images by default, draw games are incosistent and use BurstImage instead of Images
        /// </summary>
        string BurstImage { get; }
    }
}
