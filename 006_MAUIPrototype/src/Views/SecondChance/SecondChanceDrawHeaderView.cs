/*
 * Provides a sortable column header for Second Chance draws: a label and an arrow icon. Each
 * GetFilteredList call first advances the sort state and then orders the list by the key
 * selectors, updating the arrow. The sequence is Ascending, Descending, Ascending and so on.
 * Deselect returns the header to None and hides the arrow, so the next call starts again at
 * Ascending.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Views.SecondChance
{
    public class SecondChanceDrawHeaderView : StackLayout
    {
        public bool IsSelected { get; private set; }

        private readonly CustomFontLabel _label;
        private readonly Image _sortIcon;
        private SortState _sortState;
        /// <summary>
        /// _filter is the primary sort key. _secondFilter is an optional tie-breaker used only when
        /// it is not null.
        /// </summary>
        private readonly Func<SecondChanceDrawModel, object> _filter;
        private readonly Func<SecondChanceDrawModel, object> _secondFilter;

        public enum SortState
        {
            None,
            Ascending,
            Descending
        }

        public SecondChanceDrawHeaderView(string text, Func<SecondChanceDrawModel, object> filter, Func<SecondChanceDrawModel, object> secondFilter = null)
        {
            _filter = filter;
            _secondFilter = secondFilter;

            _label = new CustomFontLabel(15)
            {
                Text = text
            };

            _sortIcon = new Image
            {
                Source = "up.png",
                IsVisible = false,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 10,
                WidthRequest = 10
            };

            Orientation = StackOrientation.Horizontal;
            Spacing = 3;
            Children.Add(_label);
            Children.Add(_sortIcon);
        }

        /// <summary>
        /// This returns an ordered LINQ sequence over the list without changing the list itself.
        /// Because every call toggles the state, calling it twice in a row gives two different
        /// orders.
        /// </summary>
        public IEnumerable<SecondChanceDrawModel> GetFilteredList(List<SecondChanceDrawModel> list)
        {
            ToggleSort();
            if (_sortState == SortState.Ascending)
            {
                _sortIcon.IsVisible = true;
                _sortIcon.Source = "up.png";
                if (_secondFilter != null)
                {
                    return list.OrderByDescending(_filter).ThenBy(_secondFilter);
                }
                return list.OrderBy(_filter);
            }
            else if (_sortState == SortState.Descending)
            {

                // Descending can only be reached from Ascending, and Ascending has already made
                // the icon visible, so only the source changes here.
                _sortIcon.Source = "down.png";
                if (_secondFilter != null)
                {
                    return list.OrderByDescending(_filter).ThenByDescending(_secondFilter);
                }
                return list.OrderByDescending(_filter);
            }
            return list;
        }

        /// <summary>
        /// Calling this directly advances the state without updating the icon. The icon follows
        /// only when GetFilteredList is used.
        /// </summary>
        public void ToggleSort()
        {
            if (!IsSelected)
            {
                IsSelected = true;
            }
            if (_sortState == SortState.None || _sortState == SortState.Ascending)
            {
                // This relies on the enum order. None (0) becomes Ascending (1), and Ascending (1)
                // becomes Descending (2). The else branch moves Descending back to Ascending.
                _sortState++;
            }
            else
            {
                _sortState--;
            }
        }

        /// <summary>
        /// This clears the selection and the sort state together, and is the only way back to None.
        /// </summary>
        public void Deselect()
        {
            IsSelected = false;
            _sortState = SortState.None;
            _sortIcon.IsVisible = false;
        }
    }
}
