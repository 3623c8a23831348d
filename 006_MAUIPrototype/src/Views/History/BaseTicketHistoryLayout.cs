/*
 * Builds a bordered ticket-history card. The card is a two-column grid with a bound game image on
 * the left and a stack of four bound labels on the right. For most templates it adds a second row
 * holding a details frame whose content the template chooses. All card text, the result colour and
 * the image come from bindings by property name on the inherited BindingContext, so the card stays
 * blank until a context with those properties is set. In the entered-second-chance template, a
 * "See Entries" link resolves services from the app's service container at tap time and pushes a
 * second-chance history page on the parent page.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Pages;
using MAUIPrototype.Pages.SecondChancePages;

namespace MAUIPrototype.Views.History
{
    public class BaseTicketHistoryLayout : Border
    {
        private readonly Grid _grid;
        /// <summary>
        /// Page that the history page is pushed onto; when it is null, tapping "See Entries" does
        /// nothing.
        /// </summary>
        private readonly Page _parent;
        private readonly bool _hasSecondChance;
        /// <summary>
        /// Assigned only in the ScratchHasEnteredSecondChance case of GetDetailsFrame, so it stays
        /// null for every other template.
        /// </summary>
        private TappableCustomFontLabel _seeEntriesLink;

        public BaseTicketHistoryLayout(TicketHistoryTemplate template, Page parent = null, bool hasSecondChance = true)
        {
            _grid = new Grid();
            _parent = parent;
            _hasSecondChance = hasSecondChance;

            // One auto-height row for now. Column 0 sizes to the image and column 1 takes the
            // remaining width for the labels.
            _grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            _grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            _grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });


            // Fixed 120x120 box, and AspectFit keeps the bound game image's proportions inside it.
            Image image = new()
            {
                HeightRequest = 120,
                WidthRequest = 120,
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Fill,
            };
            _grid.Add(image, 0, 0);

            CustomFontLabel titleLabel = new(16, false) { CharacterSpacing = 2 };
            CustomFontLabel timeEnteredLabel = new(15, false);
            CustomFontLabel barcodeLabel = new(15, false);
            CustomFontLabel resultLabel = new(15, false);

            StackLayout stackLayout = new()
            {
                Margin = new Thickness(5, 7),
                Spacing = 8,
                VerticalOptions = LayoutOptions.Center,
                Children =
                    {
                        titleLabel,
                        timeEnteredLabel,
                        barcodeLabel,
                        resultLabel
                    },
            };
            // Binding paths are plain strings resolved against the BindingContext, so a renamed
            // property leaves its label empty instead of failing at build time.
            titleLabel.SetBinding(Label.TextProperty, "GameTitle");
            timeEnteredLabel.SetBinding(Label.TextProperty, "TimeEnteredString");
            barcodeLabel.SetBinding(Label.TextProperty, "BarcodeString");
            resultLabel.SetBinding(Label.TextProperty, "ResultString");
            // The text colour comes from the bound item, so each result can carry its own colour.
            resultLabel.SetBinding(Label.TextColorProperty, "ResultColor");
            image.SetBinding(Image.SourceProperty, "GameImage");
            _grid.Add(stackLayout, 1, 0);

            // DrawLoser and ScratchNoSecondChance keep the single-row card; every other template
            // gets the details row built below.
            if (template != TicketHistoryTemplate.DrawLoser && template != TicketHistoryTemplate.ScratchNoSecondChance) GetDetailsFrame(template);

            Stroke = Colors.LightGray;
            Padding = 0;
            HorizontalOptions = LayoutOptions.Fill;
            Margin = new Thickness(10, 0);
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle() { CornerRadius = 4 };
            Content = _grid;
        }

        /// <summary>
        /// Adds a second auto-height row and fills it with a bordered horizontal stack chosen by
        /// template. Each call adds another row definition but always places its frame in row 1.
        /// </summary>
        public void GetDetailsFrame(TicketHistoryTemplate template)
        {

            _grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            StackLayout detailsStack = new()
            {
                Margin = new Thickness(20, 5),
                Orientation = StackOrientation.Horizontal,
                Spacing = 20,
                HorizontalOptions = LayoutOptions.Fill,
            };

            switch (template)
            {
                // Winner shows a fixed message plus a link whose tap command is bound to
                // LinkClickedMethod on the BindingContext, so the bound item decides what the tap
                // does.
                case TicketHistoryTemplate.Winner:
                    detailsStack.Children.Add(
                        new CustomFontLabel(13, false)
                        {
                            Text = "Congrats!",
                            HorizontalOptions = LayoutOptions.Start,
                        });

                    {
                        TappableCustomFontLabel claimPopupLink = new(13, false)
                        {
                            Text = "Celebrate your win again!",
                            TextColor = Colors.CornflowerBlue,
                            HorizontalOptions = LayoutOptions.End,
                        };
                        TapGestureRecognizer claimPopupTap = new();
                        claimPopupTap.SetBinding(TapGestureRecognizer.CommandProperty, "LinkClickedMethod");
                        claimPopupLink.GestureRecognizers.Add(claimPopupTap);
                        detailsStack.Children.Add(claimPopupLink);
                    }
                    break;
                case TicketHistoryTemplate.ScratchHasEnteredSecondChance:
                    detailsStack.Children.Add(
                        new CustomFontLabel(13, false)
                        {
                            Text = "✔ Entered into Second Chance",
                            HorizontalOptions = LayoutOptions.Start,
                        });
                    // The label is given OpenScratchHistory as its tap callback and is kept in
                    // _seeEntriesLink.
                    _seeEntriesLink = new TappableCustomFontLabel(13, false, Colors.Blue, OpenScratchHistory)
                    {
                        Text = "See Entries",
                        HorizontalOptions = LayoutOptions.End,
                    };

                    detailsStack.Children.Add(_seeEntriesLink);
                    break;
                case TicketHistoryTemplate.ScratchCanEnterSecondChance:
                    detailsStack.Children.Add(
                        new CustomFontLabel(13, false)
                        {
                            Text = $"🔵 Available to enter in Second Chance Drawing",
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Center,
                        });
                    Grid.SetColumnSpan(detailsStack, 2);
                    break;


                // Any template not named above, for example a draw template, shows the bound
                // DrawEndedString text.
                default:
                    CustomFontLabel drawEndedLabel = new(13, false)
                    {
                        HorizontalOptions = LayoutOptions.Start,
                    };
                    drawEndedLabel.SetBinding(Label.TextProperty, "DrawEndedString");
                    detailsStack.Children.Add(drawEndedLabel);
                    break;
            }

            // Wraps the details stack in the same light-grey rounded border as the card, with 10
            // units of vertical padding.
            Border detailsFrame = new()
            {
                Content = detailsStack,
                Stroke = Colors.LightGray,
                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle() { CornerRadius = 4 },
                Padding = new Thickness(0, 10),
                HorizontalOptions = LayoutOptions.Fill,
            };

            _grid.Add(detailsFrame, 0, 1);
            // Spans both columns so the details run under the image as well as the labels.
            Grid.SetColumnSpan(detailsFrame, 2);
        }

        /// <summary>
        /// Runs on each "See Entries" tap. It looks up the three services afresh from the current
        /// MauiContext and passes them to a new SecondChanceHistoryPage, then pushes that page
        /// through SafePushAsync.
        /// </summary>
        private async Task OpenScratchHistory()
        {
            if (_parent != null)
            {
                // GetService returns null for a service that is not registered, and that null is
                // passed on to the page constructor.
                ISecondChanceScanService scratchScanService = Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<ISecondChanceScanService>();
                IExternalBrowser externalBrowser = Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<IExternalBrowser>();
                IAkamaiAuthUXService akamaiAuthUXService = Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<IAkamaiAuthUXService>();

                await Helpers.PageNavigationHelper.SafePushAsync(_parent, new SecondChanceHistoryPage(scratchScanService, externalBrowser, akamaiAuthUXService, true), false, true);
            }
        }
    }
}
