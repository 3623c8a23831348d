namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Response 0 means the code was accepted; TempAuthCode then authorises the migration call.
/// </summary>
public class MigrateCodeVerifyResponse
{
    public int Response { get; set; }

    public string TempAuthCode { get; set; }
}
