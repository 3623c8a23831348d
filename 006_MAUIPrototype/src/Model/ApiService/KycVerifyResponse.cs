using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Outcome of the identity check; KycVerifyDate is set when it passed.
/// </summary>
public class KycVerifyResponse
{
    public KycVerifyResult KycVerifyResult { get; set; }

    public DateTime? KycVerifyDate { get; set; }
}
