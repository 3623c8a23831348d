/*
 * Sign-in body: the account's e-mail and its password.
 */
namespace MAUIPrototype.Model.ApiService;

public class LoginRequest
{
    public string Email { get; set; }

    public string Password { get; set; }
}
