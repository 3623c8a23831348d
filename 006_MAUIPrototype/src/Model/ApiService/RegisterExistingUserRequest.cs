namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Moves a legacy account to the new sign-in with a new password.
/// </summary>
public class RegisterExistingUserRequest
{
    public string Email { get; set; }

    public string NewPassword { get; set; }
}
