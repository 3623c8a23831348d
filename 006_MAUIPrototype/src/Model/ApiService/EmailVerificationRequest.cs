namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Asks for a verification code mail during a legacy account migration.
/// </summary>
public class EmailVerificationRequest
{
    public string Email { get; set; }

    public bool IsAdb2cUser { get; set; }
}
