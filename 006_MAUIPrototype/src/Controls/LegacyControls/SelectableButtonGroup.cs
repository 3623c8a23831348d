/*
 * A centred horizontal row of SelectableButtons, one per data object, each labelled with the
 * object's ToString. Clicking any button selects it, deselects every other button, and records it
 * in CurrentSelectedButton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class SelectableButtonGroup : 
        ContentView
    {
        /// <summary>
        /// Kept alongside the layout's children so UpdateButtons can loop over just the buttons.
        /// </summary>
        private readonly List<SelectableButton> _buttons;
        public SelectableButton CurrentSelectedButton { get; private set; }

        /// <summary>
        /// Group of buttons where only one can be selected. 
        /// </summary>
        /// <param name="dataObjects">List of data objects to create buttons from</param>
        /// <param name="widthRequest">Width of button</param>
        public SelectableButtonGroup(object[] dataObjects, int widthRequest = 0)
        {
            var mainLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 10),
                Spacing = 10,
                HorizontalOptions = LayoutOptions.Center                
            };

            _buttons = new List<SelectableButton>(dataObjects.Length);
            for (var i = 0; i < dataObjects.Length; i++)
            {
                var button = new SelectableButton(dataObjects[i].ToString(), dataObjects[i]);
                // A width of 0 means no width is requested, leaving each button to size itself.
                if (widthRequest != 0)
                {
                    button.WidthRequest = widthRequest;
                }
                button.Clicked += UpdateButtons;
                _buttons.Add(button);
                mainLayout.Children.Add(button);
            }

            Content = mainLayout;
        }

        /// <summary>
        /// Selects the first button. The group must contain at least one button, because an empty
        /// array makes _buttons[0] throw.
        /// </summary>
        public void SetDefault()
        {
            CurrentSelectedButton = _buttons[0];
            _buttons[0].SetSelected(true);
        }

        /// <summary>
        /// All buttons in the group share this handler, so the sender is the button that was
        /// clicked.
        /// </summary>
        private void UpdateButtons(object sender, EventArgs e)
        {
            var selectedButton = sender as SelectableButton;
            CurrentSelectedButton = selectedButton;
            foreach (var button in _buttons)
            {
                // Reference equality marks exactly the clicked button as selected and clears all
                // the others.
                button.SetSelected(button == selectedButton);
            }
        }
    }
}
