namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Funded program (beneficiary) cards as generic card items.
    /// </summary>
    public interface IBeneficiaryService : IGenericItemsService<AppCardModel>
    {
    }
}
