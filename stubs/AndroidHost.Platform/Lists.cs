// Stand-in for the phone's list rendering as touch input sees it: a CollectionView/CarouselView/ListView row is
// built from the list's item template for its item (as the screen dump prints it), so a row can be found and
// tapped; a list's header view is shown above its rows, its empty view when it has none; swiping a row open to
// its first swipe item (`swipe NAME`).
using System.Collections;

namespace AndroidHost;

public sealed partial class Phone
{
    /// <summary>The rows of an items view or list view, each built from its template (a list view's cell shows its
    /// view) and bound to its item; an item with no template shows as its text. An empty items view shows its empty view.</summary>
    static IEnumerable<Element> Rows (Element e)
    {
        if (e is StructuredItemsView { Header: View header })
            yield return header;
        var (list, items, template) = e switch {
            ItemsView v => (v, v.ItemsSource, v.ItemTemplate),
            ListView v => ((Element) v, v.ItemsSource, v.ItemTemplate),
            _ => default,
        };
        if (list == null)
            yield break;
        var empty = true;
        foreach (var item in items ?? Array.Empty<object> ()) {
            empty = false;
            var row = (template is DataTemplateSelector selector ? selector.SelectTemplate (item, list) : template)?.CreateContent () as Element
                ?? new Label { Text = item?.ToString () };
            row.BindingContext = item;
            row.Parent = list;
            yield return row is ViewCell cell ? cell.View : row;
        }
        if (empty && e is ItemsView { EmptyView: { } shown }) {
            var view = shown as View ?? new Label { Text = shown.ToString () };
            if (view.Parent == null)
                view.Parent = list;
            yield return view;
        }
    }

    /// <summary>Swipes the row holding <paramref name="name"/> from right to left and taps the item it uncovers.</summary>
    public void Swipe (string name)
    {
        var swipe = Ancestors (Find (name)).OfType<SwipeView> ().FirstOrDefault ()
            ?? throw new InvalidOperationException ($"'{name}' is not in a swipe row");
        var item = swipe.RightItems?.OfType<Microsoft.Maui.ISwipeItem> ().FirstOrDefault ()
            ?? throw new InvalidOperationException ($"'{name}' uncovers nothing");
        var controller = (ISwipeViewController) swipe;
        Ui.Dispatch (() => {
            controller.SendSwipeStarted (new SwipeStartedEventArgs (SwipeDirection.Left));
            controller.SendSwipeEnded (new SwipeEndedEventArgs (SwipeDirection.Left, true));
            item.OnInvoked ();
        });
        Settle ();
    }

    static IEnumerable<Element> Ancestors (Element e)
    {
        for (var x = e; x != null; x = x.Parent)
            yield return x;
    }
}
