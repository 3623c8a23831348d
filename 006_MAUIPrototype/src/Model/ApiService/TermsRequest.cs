/*
 * Records whether the account named by Email and ApplicationType accepted terms.
 */
using MAUIPrototype.Enums;

namespace MAUIPrototype.Model.ApiService;

public class TermsRequest
{
    public bool Accepted { get; set; }

    public ApplicationType ApplicationType { get; set; }

    public string Email { get; set; }
}
