/*
 * Holds one sort option's labels, direction and list-producing delegate.
 */
namespace MAUIPrototype.Views.Games;

public class SortByDisplay<T>
{
    public string Name { get; set; }
    public SortBy SortBy { get; set; }
    public Func<IEnumerable<T>?>? GetList { get; set; }
    public string? SortText { get; set; }
}
