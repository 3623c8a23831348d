/*
 * Result codes for a second chance entry, and the stages of registration and document
 * verification.
 */
namespace MAUIPrototype.Model.SecondChanceModels
{
    /// <summary>
    /// EnteredOk is zero, the default, so an unset EntryResponse reads as a successful entry.
    /// </summary>
    public enum EntryResponse
    {
        EnteredOk,
        GameUnknown,
        GameNotOpenYet,
        GameClosed,
        DrawNoMatching,
        TicketUnknown,
        TicketDupeOther,
        TicketDupeSelf,
        TemporaryLockout,
        EntryCodeRequired,
        SystemErr
    }

    public enum SecondChanceStatus
    {
        NoData,
        SomeData,
        ConfirmInfo,
        NeedDocuments,
        SomeDocuments,
        Pending,
        DocumentsBadFormat,
        DocumentsMalware,
        DocumentsError,
        DocumentsDenied,
        DocumentsDeniedMax,
        DocumentsAccepted,
        UpdatingDocumentStatus,
        FailedToGetDocumentStatus
    }
}
