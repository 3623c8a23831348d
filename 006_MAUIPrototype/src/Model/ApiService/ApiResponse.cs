using System.Net;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Outcome of one call made through ApiService. Data holds the body as text and DataBytes the raw
/// bytes; the Failed* flags say why a call did not succeed.
/// </summary>
public class ApiResponse
{
    public bool Succeeded { get; set; }

    public string Data { get; set; }

    public byte[] DataBytes { get; set; }

    /// <summary>
    /// Readable error text parsed from a failed response body.
    /// </summary>
    public string ErrorText { get; set; }

    public HttpStatusCode StatusCode { get; set; }

    /// <summary>
    /// The server answered 401.
    /// </summary>
    public bool FailedOnAuth { get; set; }

    public bool FailedOnConnectivity { get; set; }

    /// <summary>
    /// No access token could be had for an authenticated call.
    /// </summary>
    public bool FailedOnExpiredToken { get; set; }

    /// <summary>
    /// The caller's object handed back with the response.
    /// </summary>
    public object DataObject { get; set; }
}
