using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Profile photo upload; ImageData is the image as Base64.
/// </summary>
public class ImageRequest
{
    public ApplicationType ApplicationType { get; set; }

    public string ImageData { get; set; }
}
