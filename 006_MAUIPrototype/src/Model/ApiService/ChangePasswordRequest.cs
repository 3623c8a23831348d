/*
 * Password change body: the account's e-mail and the new password.
 */
namespace MAUIPrototype.Model.ApiService;

public class ChangePasswordRequest
{
    public string Email { get; set; }

    public string NewPassword { get; set; }
}
