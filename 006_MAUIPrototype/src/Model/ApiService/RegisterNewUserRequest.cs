/*
 * Carries the sign-up details with the chosen password in NewPassword; Birthdate is not nullable
 * here, unlike in CreateUserInProcess.
 */
using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Sign-up of a new (lite) account.
/// </summary>
public class RegisterNewUserRequest
{
    public ApplicationType ApplicationType { get; set; }

    public DateTime Birthdate { get; set; }

    public string Email { get; set; }

    public bool EmailOptIn { get; set; }

    public string Name { get; set; }

    public string NewPassword { get; set; }

    public string Zipcode { get; set; }
}
