namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// "Did you know" cards as generic card items.
    /// </summary>
    public interface IDidYouKnowService : IGenericItemsService<AppCardModel>
    {
    }
}
