/*
 * Shows a full-width banner with a second-chance registration status message and a link whose text
 * and tap action follow the status. A caller constructs it with the parent page and a UX service,
 * then calls SetStatus for each status to display. The static helpers let callers decide whether
 * to show the banner (ShouldShowBanner) and get the message for a status (GetText) without an
 * instance.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Pages;
using MAUIPrototype.Services.SecondChanceServices;

namespace MAUIPrototype.Views.Home
{
    public class HomeTabBannerView : StackLayout
    {
        /// <summary>
        /// Handed to the UX service so the link's tap action can navigate from this page.
        /// </summary>
        private readonly Page _parent;
        private readonly CustomFontLabel _notificationLabel;
        private readonly TappableCustomFontLabel _moreInfoLink;
        private readonly ISecondChanceUXService _secondChanceUXService;
        /// <summary>
        /// Statuses where the link reads "Try Again" instead of "More Info".
        /// </summary>
        private readonly List<SecondChanceStatus> _docFailStates = [
            SecondChanceStatus.DocumentsDenied, SecondChanceStatus.DocumentsDeniedMax, SecondChanceStatus.DocumentsError, SecondChanceStatus.DocumentsMalware
        ];

        public HomeTabBannerView(Page parent, ISecondChanceUXService secondChanceUXService)
        {
            _parent = parent;
            _secondChanceUXService = secondChanceUXService;
            BackgroundColor = ResourceHelper.ActionColor;
            // The helper picks one of three candidate font sizes for the current device. The link
            // below uses the same sizes so both texts match.
            _notificationLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(9, 10, 11), false) { TextColor = Colors.White };
            _moreInfoLink = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(9, 10, 11), false, Colors.White)
            {
                TextDecorations = TextDecorations.Underline,

            };

            // The inner horizontal stack keeps the message and link side by side, centred as one
            // unit.
            Children.Add(new StackLayout()
            {
                Spacing = 2,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    _notificationLabel,
                    _moreInfoLink
                },
                HorizontalOptions = LayoutOptions.Center
            });
            Padding = new Thickness(0, 12);
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.End;
        }
        /// <summary>
        /// Recomputes the message, link text and tap action for the given status. For example,
        /// Pending gives the verification-in-progress message with "More Info", DocumentsError
        /// gives the not-accepted message with "Try Again", and UpdatingDocumentStatus gives an
        /// empty link.
        /// </summary>
        public void SetStatus(SecondChanceStatus status)
        {
            _notificationLabel.Text = GetText(status);
            _moreInfoLink.Text =
                status == SecondChanceStatus.UpdatingDocumentStatus || status == SecondChanceStatus.FailedToGetDocumentStatus
                    ? string.Empty
                    : _docFailStates.Contains(status)
                        ? "Try Again"
                        : "More Info";
            // The tap function is replaced on every call, even when the link text is empty.
            _moreInfoLink.SetTapFunc(_secondChanceUXService.GetResumeRegistrationTapFunction(status, _parent));
        }

        /// <summary>
        /// Several statuses share one message. DocumentsDeniedMax appends " Maximum Attempts" to
        /// the not-accepted text, and any unlisted status gives an empty string.
        /// </summary>
        public static string GetText(SecondChanceStatus status)
        {
            switch (status)
            {
                case SecondChanceStatus.SomeData:
                case SecondChanceStatus.ConfirmInfo:
                case SecondChanceStatus.NeedDocuments:
                    return SecondChanceRegistrationService.MoreInformationNeededNotification;
                case SecondChanceStatus.Pending:
                    return SecondChanceRegistrationService.VerificationInProgressNotification;
                case SecondChanceStatus.DocumentsMalware:
                case SecondChanceStatus.DocumentsError:
                case SecondChanceStatus.DocumentsDenied:
                    return SecondChanceRegistrationService.DocumentsNotAccepted;
                case SecondChanceStatus.UpdatingDocumentStatus:
                    return "Updating Second Chance Verification status...";
                case SecondChanceStatus.FailedToGetDocumentStatus:
                    return "Error getting Second Chance Verification status...";
                case SecondChanceStatus.DocumentsDeniedMax:
                    return SecondChanceRegistrationService.DocumentsNotAccepted + " Maximum Attempts";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// True for exactly eight statuses. UpdatingDocumentStatus and FailedToGetDocumentStatus
        /// have text in GetText but return false here.
        /// </summary>
        public static bool ShouldShowBanner(SecondChanceStatus status)
        {
            return status == SecondChanceStatus.SomeData ||
                status == SecondChanceStatus.ConfirmInfo ||
                status == SecondChanceStatus.NeedDocuments ||
                status == SecondChanceStatus.Pending ||
                status == SecondChanceStatus.DocumentsDenied ||
                status == SecondChanceStatus.DocumentsDeniedMax ||
                status == SecondChanceStatus.DocumentsError ||
                status == SecondChanceStatus.DocumentsMalware;
        }
    }
}
