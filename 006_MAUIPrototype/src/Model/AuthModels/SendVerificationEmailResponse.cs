namespace MAUIPrototype.Model.AuthModels;

/// <summary>
/// Body of a send-verification-mail call; the HTTP status alone does not tell whether a mail went
/// out.
/// </summary>
public class SendVerificationEmailResponse
{
    public SendVerifyEmailResponse Response { get; set; }
}
