// Stand-in for the phone's list rendering as touch input sees it: a CollectionView/CarouselView row is built
// from the list's item template for its item (as the screen dump prints it), so a row can be found and tapped;
// a list's header view is shown above its rows.
using System.Collections;

namespace AndroidHost;

public sealed partial class Phone
{
    /// <summary>The rows of an items view, each built from its template and bound to its item.</summary>
    static IEnumerable<Element> Rows (Element e)
    {
        if (e is StructuredItemsView { Header: View header })
            yield return header;
        if (e is not ItemsView { ItemsSource: IEnumerable items } view)
            yield break;
        foreach (var item in items) {
            var cell = (view.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate (item, view) : view.ItemTemplate)?.CreateContent ();
            if (cell is View v) {
                v.BindingContext = item;
                v.Parent = view;
                yield return v;
            }
        }
    }
}
