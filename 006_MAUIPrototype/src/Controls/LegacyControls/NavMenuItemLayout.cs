using MAUIPrototype.Helpers;

namespace MAUIPrototype.Controls.LegacyControls
{
    /// <summary>
    /// Titled header above a white list of NavigationMenuItem entries separated by dividers.
    /// </summary>
    public class NavMenuItemLayout :
        StackLayout
    {
        public StackLayout NavLayout
        {
            get;
            private set;
        }

        readonly List<NavigationMenuItem> _navItems = new List<NavigationMenuItem>();

        /// <summary>
        /// Creates a navigation menu item layout using actions to perform the selection.
        /// </summary>
        /// <param name="resource">The menu items' icon resource name</param>
        /// <param name="title">The menu items' title</param>
        /// <param name="names">The menu items' names</param>
        /// <param name="actions">The actions to take when an item is selected</param>
        /// <param name="funcs">The asynchronous functions to perform when an item is selected</param>
        public NavMenuItemLayout(string resource, string title, string[] names, Action[] actions, Func<Task>[] funcs, bool indent = false)
        {
            // actions and funcs are indexed by item position and must be at least as long as
            // names; a null action at an index falls back to the function at that index.
            SetupUserInterface(resource, title, names, actions, funcs, null, indent);
        }

        /// <summary>
        /// Creates a navigation menu item layout using asynchronous functions.
        /// </summary>
        /// <param name="resource">The menu items' icon resource name</param>
        /// <param name="title">The menu items' title</param>
        /// <param name="names">The menu items' names</param>
        /// <param name="funcs">The asynchronous functions to perform when an item is selected</param>
        /// <param name="resources">Custom resources for each of the items</param>
        public NavMenuItemLayout(string resource, string title, string[] names, Func<Task>[] funcs, string[] resources = null, bool indent = false)
        {
            SetupUserInterface(resource, title, names, null, funcs, resources, indent);
        }

        /// <summary>
        /// Indexes only the items created in the constructor; items added later with
        /// AddItemIfNeeded or InsertItemIfNeeded are not in _navItems.
        /// </summary>
        public void SetImageOnNavItem(int index, string imageResource)
        {
            _navItems[index].SetImage(imageResource);            
        }

        private void SetupUserInterface(string resource, string title, string[] names, Action[] actions, Func<Task>[] funcs, string[] resources = null, bool indent = false)
        {
            NavLayout = new StackLayout()
            {
                VerticalOptions = LayoutOptions.Start,                
                Spacing = 15,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Colors.White,
                Padding = new Thickness(5, 10),
            };
            for (var i = 0; i < names.Length; i++)
            {
                // resources, when given, must also cover every index of names.
                var newItem = (actions == null ||actions[i] == null) ? new NavigationMenuItem(names[i], funcs[i], resources != null ? resources[i] : null) :
                            new NavigationMenuItem(names[i], actions[i]);

                _navItems.Add(newItem);
                NavLayout.Children.Add(newItem);
                // A divider goes only between items, none after the last, so three names give
                // item, divider, item, divider, item.
                if (i < names.Length - 1)
                {
                    NavLayout.Children.Add(new HorizontalDivider());
                }
            }

            Orientation = StackOrientation.Vertical;
            
            Children.Add(new IconWithLabelView(title, resource, 14, indent));            
            Children.Add(NavLayout);
        }

        public void SetItemVisible(string name, bool show)
        {
            var item = GetItemByName(name);
            if (item != null)
            {
                item.IsVisible = show;
            }
        }

        /// <summary>
        /// Returns the first item whose Name matches exactly (case-sensitive), or null when none
        /// does.
        /// </summary>
        View GetItemByName(string name)
        {
            foreach (var item in NavLayout.Children)
            {
                if (item is NavigationMenuItem && (item as NavigationMenuItem).Name.Equals(name))
                {
                    return item as View;
                }
            }

            return null;
        }

        bool IsItemAlreadyAdded(string name)
        {
            var items = NavLayout.Children.Where(a => { return a is NavigationMenuItem; });

            foreach (var child in items)
            {
                if (child is NavigationMenuItem && (child as NavigationMenuItem).Name.Equals(name))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The divider goes before the new item, which keeps the item, divider, item pattern when
        /// appending to a non-empty list.
        /// </summary>
        public void AddItemIfNeeded(string name, Func<Task> func)
        {
            if (IsItemAlreadyAdded(name))
            {
                return;
            }

            NavLayout.Children.Add(new HorizontalDivider());
            var newItem = new NavigationMenuItem(name, func);
            NavLayout.Children.Add(newItem);
        }
        
        /// <summary>
        /// index counts all children, dividers included; the divider takes index and the item index
        /// + 1, so inserting at 0 puts a divider at the top.
        /// </summary>
        public void InsertItemIfNeeded(string name, Func<Task> func, int index)
        {
            if (IsItemAlreadyAdded(name))
            {
                return;
            }

            NavLayout.Children.Insert(index, new HorizontalDivider());
            var newItem = new NavigationMenuItem(name, func);
            NavLayout.Children.Insert(index + 1, newItem);
        }
    }
}
