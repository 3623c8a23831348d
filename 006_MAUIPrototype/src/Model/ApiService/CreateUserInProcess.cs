namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Sign-up details gathered page by page before the account is registered; the password is kept
/// apart in secure storage.
/// </summary>
public class CreateUserInProcess
{
    public string Email { get; set; }

    public string DisplayName { get; set; }

    public string Zipcode { get; set; }

    public DateTime? Birthdate { get; set; }

    public bool EmailOptIn { get; set; }
}
