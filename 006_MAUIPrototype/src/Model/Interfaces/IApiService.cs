/*
 * Contract for HTTP calls, either to endpoints relative to ApiBase or to full URLs. Calls go with
 * the Akamai token, with a caller-supplied auth header, or with no auth. Results come back as
 * ApiResponse or, through the GetAndParse members, parsed into a reference type T with a logger
 * passed in. SetApiBase picks the dev base when useDev is true.
 */
using MAUIPrototype.Model.ApiService;
using System;
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

public interface IApiService
{
    string BaseAssetUrl { get; }
    string ApiBase { get; }
    string CDNBaseUrl { get; }
    void SetApiBase(bool useDev);
    Task<ApiResponse> PostUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody);
    /// <summary>
    /// Synchronous overloads take either a string or a Uri for the same fetch-as-bytes call.
    /// </summary>
    ApiResponse GetFullUrlAsBytesNoAuth(string fullUrl);
    Task<ApiResponse> PutFullUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody);
    Task<ApiResponse> DeleteUriWithAuthAsync(string apiEndpoint, string contentBody);
    /// <summary>
    /// Unlike the other post calls, this one is synchronous.
    /// </summary>
    ApiResponse PostUriWithAuthToQueue(string apiEndpoint, string contentBody);
    Task<ApiResponse> GetPartialUriWithAkamaiAuthAsync(string apiEndpoint, bool showConnectivityErrors = false, object dataObject = null);
    /// <summary>
    /// The optional arguments default to no connectivity errors, no data object, and no key added.
    /// </summary>
    Task<ApiResponse> GetFullUrlNoAuthAsync(string apiEndpoint, bool showConnectivityErrors = false, object dataObject = null, bool addKey = false);
    void CheckForPendingMsgsToSend();

    /// <summary>
    /// The class constraint lets the parse result be null.
    /// </summary>
    T GetAndParseFullUriNoAuth<T>(string fullUrl, ILogger logger) where T : class;
    Task<ApiResponse> PostPartialUrlNoAuthAsync(string url, string content, bool showConnectivityErrors = false, object dataObject = null);
    Task<ApiResponse> GetPartialUriNoAuthAsync(string apiEndpoint);
    ApiResponse GetFullUrlAsBytesNoAuth(Uri fullUrl);

    T GetAndParseFullUriNoAuthNoCompress<T>(string fullUrl, ILogger logger) where T : class;

    Task<ApiResponse> PostUriWithAuthAsync(string apiEndpoint, string contentBody, string authHeader);
    Task<ApiResponse> PutUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody);

    Task<T> GetAndParseFullUriNoAuthNoCompressAsync<T>(string fullUrl, ILogger logger) where T : class;
    Task<T> GetAndParseFullUriNoAuthAsync<T>(string fullUrl, ILogger logger) where T : class;
}
