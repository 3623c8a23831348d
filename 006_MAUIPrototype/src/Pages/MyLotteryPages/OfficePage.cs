/*
 * Shows the contact details of one office, chosen by a flag: the main office by default, or the
 * second payment center. The flag selects the address and the page title. The title is then used
 * to look up a matching entry in the supplied office list for opening hours, falling back to
 * built-in hours text. Tapping the address label opens a map and tapping the phone label starts a
 * call; each section is a header label above a content label built by the static helpers.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Controls.LegacyControls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;

namespace MAUIPrototype.Pages.MyLotteryPages;

public class OfficePage : TrackContentPage
{
    private readonly IMapService _mapService;

    public static readonly string LotteryPhoneNumber = "1-800-555-0100";
    public const string LotteryFaxNumber = "555-555-0101";
    public static readonly string COVIDLotteryNumber = "555-555-0102";

    /// <summary>
    /// These texts are settable statics. Since the title is also the lookup key for an office's
    /// hours, changing them changes which entry in the office list can match.
    /// </summary>
    public static string MainOfficeText { get; set; } = "Main Office";
    public static string WilsonvilleOfficeText { get; set; } = "Wilsonville Payment Center";

    public const string MainLotteryAddress = "100 Example Street, Springfield, ST 00000";
    private const string MainLotteryHours = "Monday through Friday\n8 AM to 5 PM\nExcluding statewide and holiday closures";

    private const string WilsonVilleLotteryAddress = "200 Sample Avenue Suite #1\n(exit 1 on the highway)";
    private const string WilsonVilleLotteryHours = "Monday through Friday\n8:30 AM—4:30 PM\nExcluding statewide and holiday closures";
    private readonly string _lotteryAddress;

    /// <summary>
    /// One office: its address (tap for directions), opening hours (from the claim-prize offices
    /// when one has this office's name), phone (tap to call) and fax.
    /// </summary>
    public OfficePage(IExternalBrowser externalBrowser, IMapService mapService, List<Office> offices, bool isWilsonvilleOffice = false)
        : base(nameof(OfficePage))
    {
        _mapService = mapService;
        _lotteryAddress = isWilsonvilleOffice ? WilsonVilleLotteryAddress : MainLotteryAddress;
        Title = isWilsonvilleOffice ? WilsonvilleOfficeText : MainOfficeText;

        // The match on name is case-insensitive, and a null list or no match gives null. For
        // example, a title of "Main Office" matches an office named "MAIN OFFICE"; with
        // BusinessDays "Monday-Friday" and BusinessHours "9-5", the hours text becomes
        // "Monday-Friday\n9-5".
        var office = offices?.FirstOrDefault(o => string.Equals(o.Name, Title, StringComparison.OrdinalIgnoreCase));
        var hours = office != null ? $"{office.BusinessDays}\n{office.BusinessHours}" : isWilsonvilleOffice ? WilsonVilleLotteryHours : MainLotteryHours;

        var addressLabel = CreateContentLabel(_lotteryAddress);
        var addressTap = new TapGestureRecognizer();
        // Line breaks in the address are swapped for spaces before the map lookup, so a two-line
        // address is sent as one line.
        addressTap.Tapped += async (s, e) => await _mapService.GoToAddressOnMapAsync(_lotteryAddress.Replace("\n", " "), Title);
        addressLabel.GestureRecognizers.Add(addressTap);

        var phoneLabel = CreateContentLabel(LotteryPhoneNumber);
        var phoneTap = new TapGestureRecognizer();
        // The phone label dials the same static number for either office.
        phoneTap.Tapped += async (s, e) => await externalBrowser.CallPhoneNumberAsync(LotteryPhoneNumber);
        phoneLabel.GestureRecognizers.Add(phoneTap);

        Content = new ScrollView
        {
            BackgroundColor = Colors.White,
            Content = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(0, 0, 0, 40),
                Children =
                {
                    CreateLayout("ADDRESS", new StackLayout { Children = { addressLabel } }),
                    CreateLayout("HOURS", new StackLayout { Children = { CreateContentLabel(hours) } }),
                    CreateLayout("PHONE", new StackLayout { Children = { phoneLabel } }),
                    CreateLayout("FAX", new StackLayout { Children = { CreateContentLabel(LotteryFaxNumber) } })
                }
            }
        };
    }

    /// <summary>
    /// Stacks a header label over the given content layout with 5 units between them; every section
    /// on this page is built this way.
    /// </summary>
    private static StackLayout CreateLayout(string headerText, StackLayout contentLayout)
    {
        StackLayout stackLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children =
            {
                CreateHeaderLabel((headerText)),
                contentLayout
            },
            Spacing = 5
        };
        return stackLayout;
    }

    /// <summary>
    /// Content and header labels both take their size from FontSizeBasedOnDevice with 16, 17 or 18.
    /// Content labels wrap by word and are indented 20 units from the left.
    /// </summary>
    private static CustomFontLabel CreateContentLabel(string text)
    {
        return new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 17, 18))
        {
            Text = text,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(20, 0, 0, 0)
        };
    }

    private static CustomFontLabel CreateHeaderLabel(string text)
    {
        return new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(16, 17, 18))
        {
            Text = text,
            Padding = new Thickness(20, 20, 15, 1),
            BackgroundColor = ResourceHelper.BackgroundColor,
            CharacterSpacing = 3,
        };
    }
}
