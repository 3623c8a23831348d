/*
 * States a KYC document can take, through malware scan and review, ending in acceptance or one of
 * several rejected or deleted states.
 */
namespace MAUIPrototype.Model.AuthModels;

public enum KycDocumentState
{
    Uploaded,
    Rejected_BadFormat_Deleted,
    Xfer_Failed_To_MalwareScan,
    PendingMalwareScan,
    MalwareFound_Deleted,
    XferFailed_ToReview,
    PendingReview,
    Accepted,
    Rejected_Deleted,
    Rejected_Deleted_Max,
    Waiting_On_Docs
}
