/*
 * Builds a list cell for one past keno draw as a two-column, five-row grid whose labels and bubble
 * view bind by property name to the cell's BindingContext, which is expected to expose the
 * WinningNumbersData members. Row 0 holds the game number, row 1 the time and jackpot, row 2 a
 * divider, row 3 the winning-number bubbles and row 4 the special number and multiplier. The
 * isEven flag sets the row background and is also passed on to the bubble view.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers.ExtensionMethods;
using MAUIPrototype.Model.GamesModels;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Views.Games
{
    public class KenoPastResultsCustomCell : ViewCell
    {
        /// <summary>
        /// The caller chooses isEven for each row, so adjacent cells can alternate between a white
        /// and a light gray background.
        /// </summary>
        public KenoPastResultsCustomCell(bool isEven)
        {
            // For example, isEven true gives Colors.White and false gives the "e6e6e6" gray;
            // VerticalOptions.Start keeps the grid at its measured height.
            Grid gameGrid = new Grid()
            {
                Padding = new Thickness(10, 15, 10, 15),
                BackgroundColor = isEven ? Colors.White : Color.FromArgb("e6e6e6"),
                VerticalOptions = LayoutOptions.Start
            };
            gameGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            // Second column sizes to its content; the jackpot and multiplier labels in it are
            // end-aligned.
            gameGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            // There are five equal star rows, one per content band, so a row's index in the Add
            // calls below selects its band.
            gameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            gameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            gameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            gameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            gameGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            // Bind links Label.TextProperty to the GameNumber path, so the text is empty until a
            // BindingContext with that member is assigned.
            CustomFontLabel LblGameNumber = new CustomFontLabel(16)
            {
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.GameNumber));
            gameGrid.Add(LblGameNumber, 0, 0);
            // Spanning both columns keeps the game number from being limited to the star column's
            // width.
            Grid.SetColumnSpan(LblGameNumber, 2);

            CustomFontLabel LblGameTime = new CustomFontLabel(14)
            {

            }.Bind(Label.TextProperty, nameof(WinningNumbersData.GameTime));
            gameGrid.Add(LblGameTime, 0, 1);

            CustomFontLabel LblJackpot = new CustomFontLabel(14)
            {
                HorizontalOptions = LayoutOptions.End
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.Jackpot));
            gameGrid.Add(LblJackpot, 1, 1);

            // The divider spans row 2 so it separates the header rows from the numbers below.
            HorizontalDivider divider = new HorizontalDivider() { BackgroundColor = Colors.LightGray };
            gameGrid.Add(divider, 0, 2);
            Grid.SetColumnSpan(divider, 2);
              // The bubble view gets the same parity as the cell, and its WinningNumbersProperty
              // is bound to WinningNumbersArray rather than a text property.
              var jackpotBubble = new JackpotBubbleView(isEven)
                .Bind(JackpotBubbleView.WinningNumbersProperty, nameof(WinningNumbersData.WinningNumbersArray));
            gameGrid.Add(jackpotBubble, 0, 3);
            Grid.SetColumnSpan(jackpotBubble, 2);

            CustomFontLabel LblSpecialNumber = new CustomFontLabel(14)
            {

            }.Bind(Label.TextProperty, nameof(WinningNumbersData.SpecialNumber));
            gameGrid.Add(LblSpecialNumber, 0, 4);

            CustomFontLabel LblMultiplier = new CustomFontLabel(14)
            {
                HorizontalOptions = LayoutOptions.End
            }.Bind(Label.TextProperty, nameof(WinningNumbersData.Multiplier));
            gameGrid.Add(LblMultiplier, 1, 4);

            // The grid is wrapped in a StackLayout that becomes the ViewCell's View.
            View = new StackLayout
            {
                Children = { gameGrid }
            };

        }
    }
}
