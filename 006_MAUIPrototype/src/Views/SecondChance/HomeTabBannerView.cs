/*
 * Shows a cornflower-blue banner with a Second Chance registration status message and a tappable
 * link beside it. SetStatus sets the message from GetText and chooses the link text. It then wires
 * the link's tap to the function the UX service returns for that status and the parent page. The
 * static ShouldShowBanner names the eight statuses the banner covers, and GetText gives each of
 * them non-empty text.
 */
using MAUIPrototype.Controls;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.SecondChanceModels;
using MAUIPrototype.Services.SecondChanceServices;

namespace MAUIPrototype.Views.SecondChance
{
    public class HomeTabBannerView : StackLayout
    {
        private readonly Page _parent;
        private readonly CustomFontLabel _notificationLabel;
        private readonly TappableCustomFontLabel _moreInfoLink;
        private readonly ISecondChanceUXService _secondChanceUXService;

        /// <summary>
        /// These are the four document-failure statuses. For any of them the link reads "Try Again"
        /// instead of "More Info". They match the DocumentsDenied, DocumentsDeniedMax,
        /// DocumentsError and DocumentsMalware cases in GetText.
        /// </summary>
        private readonly List<SecondChanceStatus> _docFailStates = new List<SecondChanceStatus>
        {
            SecondChanceStatus.DocumentsDenied,
            SecondChanceStatus.DocumentsDeniedMax,
            SecondChanceStatus.DocumentsError,
            SecondChanceStatus.DocumentsMalware,
        };

        public HomeTabBannerView(Page parent, ISecondChanceUXService secondChanceUXService)
        {
            _secondChanceUXService = secondChanceUXService;
            _parent = parent;
            BackgroundColor = Colors.CornflowerBlue;

            _notificationLabel = new CustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(9, 10, 11))
            {
                TextColor = Colors.White
            };

            _moreInfoLink = new TappableCustomFontLabel(EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(9, 10, 11), false, Colors.White)
            {
                TextDecorations = TextDecorations.Underline
            };

            var minder = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children =
                {
                    _notificationLabel,
                    _moreInfoLink
                },
                HorizontalOptions = LayoutOptions.Center
            };

            Children.Add(minder);
            Padding = new Thickness(0, 12);
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.End;
        }

        public void SetStatus(SecondChanceStatus status)
        {
            _notificationLabel.Text = GetText(status);

            // UpdatingDocumentStatus and FailedToGetDocumentStatus get no link text. For example,
            // DocumentsError gives "Try Again", Pending gives "More Info", and
            // UpdatingDocumentStatus gives an empty link. A status that GetText does not handle
            // still gets "More Info" next to an empty message.
            _moreInfoLink.Text = status == SecondChanceStatus.UpdatingDocumentStatus || status == SecondChanceStatus.FailedToGetDocumentStatus ? string.Empty : _docFailStates.Contains(status) ? $"Try Again" : $"More Info";

            // The tap function is replaced on every call, even when the link text is empty.
            _moreInfoLink.SetTapFunc(_secondChanceUXService.GetResumeRegistrationTapFunction(status, _parent));
        }

        /// <summary>
        /// GetText is static, so it can be called without a banner instance.
        /// </summary>
        public static string GetText(SecondChanceStatus status)
        {
            switch (status)
            {
                case SecondChanceStatus.SomeData:
                case SecondChanceStatus.ConfirmInfo:
                case SecondChanceStatus.NeedDocuments: return SecondChanceRegistrationService.MoreInformationNeededNotification;
                case SecondChanceStatus.Pending: return SecondChanceRegistrationService.VerificationInProgressNotification;
                case SecondChanceStatus.DocumentsMalware:
                case SecondChanceStatus.DocumentsError:
                case SecondChanceStatus.DocumentsDenied: return SecondChanceRegistrationService.DocumentsNotAccepted;
                // The two document-status messages are not in ShouldShowBanner's list, but
                // SetStatus still shows them when it is called with those statuses.
                case SecondChanceStatus.UpdatingDocumentStatus: return $"Updating Second Chance Verification status...";
                case SecondChanceStatus.FailedToGetDocumentStatus: return $"Error getting Second Chance Verification status...";
                // The text is the DocumentsNotAccepted notification followed by " Maximum
                // Attempts".
                case SecondChanceStatus.DocumentsDeniedMax: return $"{SecondChanceRegistrationService.DocumentsNotAccepted} Maximum Attempts";
                // Any status not listed above gives an empty message.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// This returns true for exactly the eight statuses listed. UpdatingDocumentStatus,
        /// FailedToGetDocumentStatus and every other status return false.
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
