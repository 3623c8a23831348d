// Stand-in for the phone's touch input on lists: the rows a list shows (its template's cell for each item,
// which the platform would realize on screen) and swiping a row open to its first swipe item (`swipe NAME`).
using System.Collections;

namespace AndroidHost;

public sealed partial class Phone
{
    /// <summary>The rows a list shows: its template's cell for each item, bound to the item.</summary>
    static IEnumerable<View> Rows (Element e)
    {
        if (e is not ItemsView { ItemsSource: IEnumerable items } view)
            yield break;
        foreach (var item in items.Cast<object> ().ToList ()) {
            if ((view.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate (item, view) : view.ItemTemplate)?.CreateContent () is View v) {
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
