// Stand-in for the phone's list rendering as touch input sees it: a CollectionView/CarouselView/ListView row is
// built from the list's item template for its item (as the screen dump prints it) and kept while its item stays
// in the list, so a row can be found and tapped and keeps what the user changed in it; a list's header view is
// shown above its rows, its empty view when it has none; swiping a row open to its first swipe item (`swipe NAME`).
using System.Collections;
using System.Runtime.CompilerServices;

namespace AndroidHost;

public sealed partial class Phone
{
    /// <summary>Each list's rows by item, with the template each was built from.</summary>
    static readonly ConditionalWeakTable<Element, Dictionary<object, (DataTemplate? Template, Element Row)>> keptRows = new ();

    /// <summary>The rows of an items view or list view, each built from its template (a list view's cell shows its
    /// view), bound to its item and kept while the item stays in the list; an item with no template shows as its text.
    /// An empty items view shows its empty view.</summary>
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
        var kept = keptRows.TryGetValue (list, out var before) ? before : new ();
        var rows = new Dictionary<object, (DataTemplate? Template, Element Row)> (ReferenceEqualityComparer.Instance);
        foreach (var item in items ?? Array.Empty<object> ()) {
            empty = false;
            var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate (item, list) : template;
            var row = item != null && !rows.ContainsKey (item) && kept.TryGetValue (item, out var old) && old.Template == chosen ? old.Row
                : chosen?.CreateContent () as Element ?? new Label { Text = item?.ToString () };
            if (item != null && chosen != null)
                rows.TryAdd (item, (chosen, row));
            row.BindingContext = item;
            row.Parent = list;
            yield return row is ViewCell cell ? cell.View : row;
        }
        keptRows.AddOrUpdate (list, rows);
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
