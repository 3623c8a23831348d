/*
 * Builds a wrapping row of two filter buttons, one for winners and one for non-winners. Tapping a
 * button toggles its status in SelectedFilters, toggles the button's own selection, then calls the
 * supplied sort callback. ClearFilters empties the list and deselects both buttons without calling
 * the callback.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Views.History
{
	public class WinnerNonWinnerFilterView : ContentView
	{
		public List<WinFilter> WinFilterButtons { get; set; }
		public List<bool> SelectedFilters { get; set; }

		public WinnerNonWinnerFilterView(Action SortByMethod)
		{
			FlexLayout flexLayout = new FlexLayout
			{
				FlowDirection = FlowDirection.LeftToRight,
				Direction = Microsoft.Maui.Layouts.FlexDirection.Row,
				Wrap = Microsoft.Maui.Layouts.FlexWrap.Wrap,
				Margin = 10,
			};
			SelectedFilters = new List<bool>();
			WinFilterButtons = new List<WinFilter>();
			WinFilter winnerFilter = new WinFilter(true);
			WinFilter nonWinnerFilter = new WinFilter(false);
			WinFilterButtons.Add(winnerFilter);
			WinFilterButtons.Add(nonWinnerFilter);
			foreach (var filter in WinFilterButtons)
			{
				//Create a button click event
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
				// Each foreach iteration has its own filter variable, so each handler acts on its
				// own button.
				tapGestureRecognizer.Tapped += (s, e) =>
				{
					UpdateSelected(filter.IsWinner);
					filter.ToggleSelected();
					// The callback runs last, so it sees the updated SelectedFilters.
					SortByMethod.Invoke();
				};
				filter.GestureRecognizers.Add(tapGestureRecognizer);
			}

			flexLayout.Children.Add(winnerFilter);
			flexLayout.Children.Add(nonWinnerFilter);
			Content = flexLayout;
		}
		/// <summary>
		/// Adds the status if absent and removes it if present, so UpdateSelected alone never
		/// stores a status twice.
		/// </summary>
		public void UpdateSelected(bool winStatus)
		{
			if (SelectedFilters.Contains(winStatus))
			{
				SelectedFilters.Remove(winStatus);
			}
			else
			{
				SelectedFilters.Add(winStatus);
			}
		}

		public void ClearFilters()
		{
			SelectedFilters.Clear();
			foreach (var filter in WinFilterButtons)
			{
				filter.Deselect();
			}
		}
	}
}
