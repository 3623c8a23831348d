/*
 * Horizontal black bar holding Upcoming and Ended tab labels that drive a SecondChanceEntryView.
 * Each tab has its own tap recognizer that routes to ToggleSelected. That method marks the tapped
 * tab selected, clears the other one and reloads the entry view for the tapped tab's TabName.
 * UpdateView resets both the bar and the list to the Upcoming tab.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Model;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Views.History
{
    public class SecondChanceHistoryHeaderView : StackLayout
    {
        private readonly LegacyGamesHeaderLabel _upcomingTab;
        private readonly LegacyGamesHeaderLabel _endedTab;
        private readonly SecondChanceEntryView _entryView;

        public SecondChanceHistoryHeaderView(SecondChanceEntryView entryView) 
        {
            TapGestureRecognizer tapUpcomingGesture = GetTapGestureRecognizer();
            _upcomingTab = new LegacyGamesHeaderLabel("Upcoming", TabName.Upcoming, true);
            _upcomingTab.GestureRecognizers.Add(tapUpcomingGesture);

            TapGestureRecognizer tapEndedGesture = GetTapGestureRecognizer();
            _endedTab = new LegacyGamesHeaderLabel("Ended", TabName.Ended, false)
            {
                Margin = new Thickness(20, 0, 0, 0),
            };
            _endedTab.GestureRecognizers.Add(tapEndedGesture);

            _entryView = entryView;

            Orientation = StackOrientation.Horizontal;
            BackgroundColor = Colors.Black;
            HorizontalOptions = LayoutOptions.Fill;
            Padding = new Thickness(5, 15, 5, 0);

            Children.Add(_upcomingTab);
            Children.Add(_endedTab);
        }

        /// <summary>
        /// Each call returns a new recognizer, so each tab has its own; MAUI passes the tapped
        /// label as the sender that ToggleSelected inspects.
        /// </summary>
        private TapGestureRecognizer GetTapGestureRecognizer()
        {
            TapGestureRecognizer gestureRecognizer = new();
            gestureRecognizer.Tapped += (s, e) => ToggleSelected(s);

            return gestureRecognizer;
        }

        /// <summary>
        /// Reloads Upcoming directly because ToggleSelected returns early when Upcoming is already
        /// selected. If Ended was selected, the list is reloaded a second time inside
        /// ToggleSelected.
        /// </summary>
        public void UpdateView()
        {
            _entryView.ReloadEntryView(TabName.Upcoming);
            ToggleSelected(_upcomingTab);
        }

        public void ToggleSelected(object sender)
        {
            // Ignores any sender that is not a tab label.
            if (sender is not LegacyGamesHeaderLabel label)
            {
                return;
            }

            // Tapping the tab that is already current does nothing, so its list is not reloaded.
            if (label.IsSelected)
            {
                return;
            }
            label.ToggleSelected(true);

            //Toggle the unselected one's color
            if (label.Name == TabName.Upcoming)
            {
                _endedTab.ToggleSelected(false);
            }
            else
            {
                _upcomingTab.ToggleSelected(false);
            }

            // Runs only after both tabs' selected states are updated, loading the list for the
            // newly selected tab.
            _entryView.ReloadEntryView(label.Name);
        }
    }
}
