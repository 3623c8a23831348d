using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// The numeric code from the verification mail.
/// </summary>
public class MigrateCodeVerifyRequest
{
    public ApplicationType ApplicationType { get; set; }

    public int Code { get; set; }

    public string Email { get; set; }
}
