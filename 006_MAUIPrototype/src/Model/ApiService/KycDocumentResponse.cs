using MAUIPrototype.Model.AuthModels;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Review state of one uploaded identity document.
/// </summary>
public class KycDocumentResponse
{
    public KycDocumentState? KycDocumentState { get; set; }

    public DateTime? LastUpdatedOn { get; set; }
}
