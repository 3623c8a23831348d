/*
 * Builds a black header grid with one equal-width column per title, each holding a tappable label
 * that runs its matching async action. Titles, TabNames and Actions are parallel arrays read by
 * index, so the parameterless constructor leaves them null and builds no toolbar.
 * UpdateHeaderByName deselects labels with other names and selects the matching one.
 */
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Model;

namespace MAUIPrototype.Views;

public class GenericHeaderView : Grid
{
    private List<LegacyGamesHeaderLabel> Toolbar;
    private LegacyGamesHeaderLabel? _selected;
    public string[] Titles;
    public TabName[] TabNames;
    public Func<Task>[] Actions;

    public GenericHeaderView()
    {
    }
    
    public GenericHeaderView(string[] titles, TabName[] tabNames, Func<Task>[] actions)
    {
        Toolbar = new List<LegacyGamesHeaderLabel>();
        BackgroundColor = Colors.Black;
        HorizontalOptions = LayoutOptions.Fill;
        Padding = new Thickness(0, 15, 0, 0);

        Titles = titles;
        TabNames = tabNames;
        Actions = actions;
            
        CreateToolbar();
    }

    private void CreateToolbar()
    {
        // TabNames and Actions are read with the same index, so they need at least as many entries
        // as Titles.
        for (var i = 0; i < Titles.Length; i++)
        {
            // Every column gets star weight 1, so three titles give three columns of one third
            // width each.
            ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(1, GridUnitType.Star)
            });
                    
            var header = AddLabel(Titles[i], TabNames[i], Actions[i]);
            this.Add(header, i, 0);
        }
    }

    private LegacyGamesHeaderLabel AddLabel(string title, TabName tabName, Func<Task> action)
    {
        var item = new LegacyGamesHeaderLabel(title, tabName, false);

        var tgr = new TapGestureRecognizer();
        // A tap only awaits the action and does not change which label shows as selected.
        tgr.Tapped += async (s, e) =>
        {
            await action();
        };
        item.GestureRecognizers.Add(tgr);
        return item;
    }
    
    public void UpdateHeaderByName(TabName name)
    {
        var items = Children.ToList();
        if (items == null)
            return;

        foreach (var item in items.Where(x => (x as LegacyGamesHeaderLabel)!.Name != name))
        {
            ((LegacyGamesHeaderLabel)item).ToggleSelected(false);
        }

        // Takes the first label with the requested name; with no match this yields null.
        var pageItem = items
            .Where(x => (x as LegacyGamesHeaderLabel)!.Name == name)
            .FirstOrDefault();

        (pageItem as LegacyGamesHeaderLabel)!.ToggleSelected(true);
        _selected = pageItem as LegacyGamesHeaderLabel;
    }
}
