/*
 * Asks for new session tokens with the e-mail and refresh token.
 */
namespace MAUIPrototype.Model.ApiService;

public class RefreshTokenRequest
{
    public string Email { get; set; }

    public string RefreshToken { get; set; }
}
