/*
 * Row layout for a list of second-chance entries. A 120-by-120 image sits in the left column and a
 * text stack in the right column, and every value comes from bindings on the row's BindingContext.
 * The bindings use property names given as strings (GameTitle, EntriesAmount, DrawDateString,
 * BurstUrl and HasBonusEntries). Renaming any of those properties on the bound item leaves the
 * matching field empty without raising an error.
 */
using MAUIPrototype.Controls;

namespace MAUIPrototype.Views.SecondChance
{
    public class SecondChanceEntryTemplate: Grid
    {
        public SecondChanceEntryTemplate()
        {
            // One auto row and two auto columns, so both the row and the columns size themselves
            // to their content.
            RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            
            // the image
            var image = new Image
            {
                HeightRequest = 120,
                WidthRequest = 120,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Fill,
            };
            // The image goes in column 0, row 0.
            this.Add(image, 0, 0);
            
            // the Jackpot label
            var jackpot = new CustomFontLabel(16)
            {
                CharacterSpacing = 2,
                TextTransform = TextTransform.Uppercase
            };
            
            var entryLabelDescription = new CustomFontLabel(15)
            {
                Text = "Entries: "
            };
            var entryLabel = new CustomFontLabel(15);
            
            // Entries 
            var entryStackLayout = new StackLayout { Orientation = StackOrientation.Horizontal};
            // The fixed "Entries: " caption sits to the left of the bound value on the same line.
            entryStackLayout.Children.Add(entryLabelDescription);
            entryStackLayout.Children.Add(entryLabel);
            
            // draw date
            var drawDateLabelDescription = new CustomFontLabel(15)
            {
                Text = "Draw Date: "
            };
            var drawDateLabel = new CustomFontLabel(15);
            
            var drawDateStackLayout = new StackLayout { Orientation = StackOrientation.Horizontal};
            drawDateStackLayout.Children.Add(drawDateLabelDescription);
            drawDateStackLayout.Children.Add(drawDateLabel);
            
            // Bonus entries
            var bonusEntryLabel = new CustomFontLabel
            {
                Text = "⭐ Includes Bonus Entries",
                FontSize = 15
            };

            var innerStackLayout = new StackLayout
            {
                Margin = new Thickness(5, 7),
                Spacing = 8,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {   jackpot,
                    entryStackLayout,
                    drawDateStackLayout,
                    bonusEntryLabel,
                }
            };
            // The bonus line shows or hides according to the bound HasBonusEntries value.
            bonusEntryLabel.SetBinding(IsVisibleProperty, "HasBonusEntries");

            jackpot.SetBinding(Label.TextProperty, "GameTitle");
            entryLabel.SetBinding(Label.TextProperty, "EntriesAmount");
            drawDateLabel.SetBinding(Label.TextProperty, "DrawDateString");
            // BurstUrl supplies the image source; MAUI converts a string value into an image
            // source when the binding is applied.
            image.SetBinding(Image.SourceProperty, "BurstUrl");


            this.Add(innerStackLayout, 1, 0);

            // The padding surrounds the whole row, both the image and the text columns.
            Padding = new Thickness(20,10);

        }
    }
}
