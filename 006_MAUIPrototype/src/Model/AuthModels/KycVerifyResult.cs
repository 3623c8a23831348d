/*
 * Outcomes of KYC verification: Passed (0), specific failure reasons, or Already_Verified.
 */
namespace MAUIPrototype.Model.AuthModels;

public enum KycVerifyResult : int
{
    Passed,
    Failed_TooYoung,
    Failed_TooManyAttempts,
    Failed_InvalidAddress,
    Failed_LexisNexisReject,
    Failed_Unknown,
    Already_Verified
}
