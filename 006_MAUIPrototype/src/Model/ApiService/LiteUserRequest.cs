using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Profile update of a lite account (see UserModel.ToLiteUserRequest).
/// </summary>
public class LiteUserRequest
{
    public ApplicationType ApplicationType { get; set; }

    public string Email { get; set; }

    public string Name { get; set; }

    public string Zipcode { get; set; }

    public DateTime BirthDate { get; set; }

    public bool EmailOptIn { get; set; }

    public int? ProfilePhotoRotation { get; set; }
}
