/*
 * Builds a shared onboarding screen: a header view, then a centered title with an optional
 * subtitle, stacked in one vertical layout inside a scroll view. All of it is built in the
 * constructor, so subclasses can add their own content to the protected layouts once base
 * construction has finished. When a background image resource is given, the image and the main
 * layout are laid over each other at full size in an absolute layout; otherwise the main layout
 * goes straight into the scroll view. The injected services are only stored for subclasses.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace MAUIPrototype.Pages.AccountPages
{
    public abstract class LegacyBaseOnboardingPage : TrackContentPage
    {
        protected const int HorizMargin = 25;

        /// <summary>
        /// Each read returns a new Thickness with 25 on both sides, 5 on top and 10 at the bottom.
        /// </summary>
        protected static Thickness PrimaryMargin => new Thickness(HorizMargin, 5, HorizMargin, 10);

        protected CustomFontLabel SubtitleLabel { get; set; }

        protected CustomFontLabel TitleLabel { get; set; }

        /// <summary>
        /// Subclasses can add children to this layout but cannot replace it, because the page
        /// content already refers to this instance.
        /// </summary>
        protected StackLayout MainLayout { get; private set; }
        protected StackLayout TopLayout { get; private set; }
        protected HeaderView HeaderView { get; private set; }
        protected IAkamaiAuthService AkamaiAuthService { get; }
        protected IAccountService AccountService { get; }
        protected ILogger Logger { get; }

        /// <summary>
        /// The base constructor gets the name and null, and the title and subtitle texts are
        /// applied once here.
        /// </summary>
        public LegacyBaseOnboardingPage(
            string name,
            ILogger logger,
            IAkamaiAuthService akamaiAuthService,
            IAccountService accountService,
            string title,
            string subTitle,
            string backgroundImageResource = null)
            : base(name, null)
        {
            // Services
            Logger = logger;
            AkamaiAuthService = akamaiAuthService;
            AccountService = accountService;

            // ----------------------------
            // HeaderView
            // ----------------------------
            HeaderView = new HeaderView
            {
                HorizontalOptions = LayoutOptions.Fill,
            };

            // ----------------------------
            // Title + Subtitle
            // ----------------------------
            TitleLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(22, 27, 32), isHeader: true)
            {
                Text = title,
                HorizontalOptions = LayoutOptions.Center,
                CenterAligned = true,
            };

            // Wrap title in a spacing layout for nicer look
            TopLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { TitleLabel },
                Spacing = 8,
                Margin = PrimaryMargin
            };

            // The subtitle label is always created, so SubtitleLabel is never null after
            // construction, even when it is not shown.
            SubtitleLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(12, 15, 19), isHeader: true)
            {
                Text = subTitle,
                HorizontalOptions = LayoutOptions.Center,
                CenterAligned = true,
            };

            // For a subtitle of null or "", TopLayout holds only TitleLabel and no empty label
            // takes up space.
            if (!string.IsNullOrEmpty(subTitle))
                TopLayout.Children.Add(SubtitleLabel);


            // ----------------------------
            // Main Layout (vertical)
            // ----------------------------
            MainLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(2, 4, 6),
                Children =
                {
                    HeaderView,
                    TopLayout,
                },
            };

            // ----------------------------
            // Background Image and Layout
            // ----------------------------
            if (!backgroundImageResource.IsEmpty())
            {
                var background = new Image
                {
                    Source = backgroundImageResource,
                    Aspect = Aspect.AspectFit,
                };

                // Full-screen background
                AbsoluteLayout.SetLayoutBounds(background, new Microsoft.Maui.Graphics.Rect(0, 0, 1, 1));
                // With AbsoluteLayoutFlags.All, the bounds (0, 0, 1, 1) are proportional, so the
                // image starts at the top-left corner and spans the full width and height.
                AbsoluteLayout.SetLayoutFlags(background, AbsoluteLayoutFlags.All);

                // --- Main content ---
                AbsoluteLayout.SetLayoutBounds(MainLayout, new Microsoft.Maui.Graphics.Rect(0, 0, 1, 1));
                // The main layout gets the same full-size proportional bounds, so it covers the
                // background exactly.
                AbsoluteLayout.SetLayoutFlags(MainLayout, AbsoluteLayoutFlags.All);


            // The background is added before MainLayout, so the content is drawn on top of the
            // image.
            var absoluteLayout = new AbsoluteLayout
            {
                Children = { background, MainLayout },
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };

                // The scroll view wraps the whole overlay, so the image and the content scroll
                // together.
                Content = new ScrollView
                {
                    Content = absoluteLayout
                };
            }
            else
            {
                // With no background, the scroll view holds MainLayout directly.
                Content = new ScrollView
                {
                    Content = MainLayout
                };
            }
        }
    }
}
