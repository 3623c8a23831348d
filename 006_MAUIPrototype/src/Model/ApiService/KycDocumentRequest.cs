using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// One side of an identity document; ImageData is the photo as Base64.
/// </summary>
public class KycDocumentRequest
{
    public ApplicationType ApplicationType { get; set; }

    public string DocType { get; set; }

    public string ImageData { get; set; }

    public bool IsFront { get; set; }
}
