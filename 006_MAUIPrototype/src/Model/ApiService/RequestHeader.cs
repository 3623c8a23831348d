using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Body that names the account a call is about (forgot password, verification email, delete).
/// </summary>
public class RequestHeader
{
    public ApplicationType ApplicationType { get; set; }

    public string Email { get; set; }
}
