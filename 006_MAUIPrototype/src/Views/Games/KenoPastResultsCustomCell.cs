    /*
     * Two parameterless cell types fix the base cell's flag, true for even rows and false for odd,
     * so DataTemplate can create them by type.
     */
    namespace MAUIPrototype.Views.Games;

public class KenoPastResultsCustomCellEven : KenoPastResultsCustomCell
{
    public KenoPastResultsCustomCellEven() : base(true)
    {
    }
}

public class KenoPastResultsCustomCellOdd : KenoPastResultsCustomCell
{
    public KenoPastResultsCustomCellOdd() : base(false)
    {
    }
}
