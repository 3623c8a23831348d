namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// The stored profile photo as Base64.
/// </summary>
public class ProfilePhotoResponse
{
    public string Image { get; set; }
}
