// Stand-in for the phone's list rendering as touch input sees it: a CollectionView/CarouselView row is built
// from the list's item template for its item (as the screen dump prints it), so a row can be found and tapped;
// a list's header view is shown above its rows; swiping a row open to its first swipe item (`swipe NAME`).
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
