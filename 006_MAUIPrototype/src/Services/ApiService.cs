/*
 * Sends HTTP requests to a backend whose base address is read from persisted properties on each
 * access, falling back to fixed defaults. Requests go through one shared HttpClient; authenticated
 * ones first get an "Access" header from the token service, refreshing the token when allowed.
 * Each result is folded into an ApiResponse carrying success, status and failure flags. POSTs can
 * be put on a persisted queue instead of sent. CheckForPendingMsgsToSend then loops forever on its
 * calling thread, draining that queue every 15 seconds and moving auth failures to a second queue
 * that is retried only while a stored token exists.
 */
using CommunityToolkit.Mvvm.Messaging;

using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;

using Microsoft.Maui.Devices;

using System.Net;
using System.Text;

namespace MAUIPrototype.Services;

/// <summary>
/// Concrete service for interfacing to our API Service
/// </summary>
internal class ApiService : IApiService, IDisposable
{
    /// <summary>
    /// Added to API requests made to the TEST API endpoint (i.e., https://testdpe.gamesapp.example)
    /// </summary>
    public static readonly string ApplicationTypeParam = "?ApplicationType=0";

    /// <summary>
    /// Persistence keys that override ApiBase, CDNBaseUrl and BaseAssetUrl when a non-blank value
    /// is stored under them.
    /// </summary>
    public static readonly string PersistApiBase = "ORL_ApiBase";
    public static readonly string PersistCDNBaseUrl = "ORL_CDNBaseUrl";
    public static readonly string PersistBaseAssetUrl = "ORL_BaseAssetUrl";
    /// <summary>
    /// Query fragment added by AppendApiVersion; its presence in a URL also marks the URL as
    /// already versioned.
    /// </summary>
    private const string ApiVersion2 = "api-version=2.0";
    /// <summary>
    /// Storage name of the queue that holds queued items whose send failed on authentication.
    /// </summary>
    private const string AuthErrorQueuePersistName = "PersistAuthErrorQueue2";
    private const string JsonMediaType = "application/json";

    /// <summary>
    /// Used twice in SendPendingMsgsAsync: the immediate attempt loop allows MaxApiResendCount - 1
    /// = 2 sends per pass, and an item's stored RetryCount may grow up to this value before it is
    /// dropped.
    /// </summary>
    private const int MaxApiResendCount = 3;

    /// <summary>
    /// Storage name of the normal authenticated POST queue fed by PostUriWithAuthToQueue.
    /// </summary>
    private const string RequestQueuePersistName = "PersistRequestQueue2";
    /// <summary>
    /// One client shared by every request; it is disposed only through Dispose.
    /// </summary>
    private readonly HttpClient _client;
    private readonly IInternetConnectivity _internetConnectivity;
    private readonly ILogger _logger;
    private readonly IAkamaiTokenService _akamaiTokenService;
    private readonly IPersistenceService _persistenceService;
    /// <summary>
    /// Queue filled by PostUriWithAuthToQueue and drained first on every background cycle.
    /// </summary>
    private readonly QueueInfo _authRequestQueue;
    /// <summary>
    /// Receives items from _authRequestQueue that failed on an expired token or a 401. It is
    /// drained only when a stored access token exists.
    /// </summary>
    private readonly QueueInfo _authErrorRequestQueue;
    /// <summary>
    /// Reassigned from the MAUI service provider on every refresh in AddAkamaiAuthTokenToHeader, so
    /// a value set from outside is replaced there.
    /// </summary>
    public IAkamaiAuthService AkamaiAuthService { get; set; }

    /// <summary>
    /// These properties read persistence on every access, so a base set by SetApiBase applies to
    /// the very next request without rebuilding the service.
    /// </summary>
    public string ApiBase => ReadBase(PersistApiBase, "https://proddpe.gamesapp.example/");
    public string BaseAssetUrl => ReadBase(PersistBaseAssetUrl, "https://assets.gamesapp.example/mobilepublic/");
    public string CDNBaseUrl => ReadBase(PersistCDNBaseUrl, "https://cdn.gamesapp.example/");

    /// <summary>
    /// A base address persisted under key (by SetApiBase or the host), else the given address.
    /// </summary>
    private string ReadBase(string key, string fallback)
    {
        // A stored value that is null, empty or whitespace counts as absent.
        var value = _persistenceService.ReadFromProperties(key);
        return string.IsNullOrWhiteSpace(value) ? fallback : value;
    }

    /// <summary>
    /// Guards Dispose so the client is disposed at most once.
    /// </summary>
    private bool disposed = false;

    /// <summary>
    /// This task is used by automation to set the API Base to test or dev
    /// otherwise our app will always go to the prod server
    /// </summary>
    /// <param name="useDev"></param>
    public void SetApiBase(bool useDev)
    {
        // Either branch stores a non-blank address, so from then on ApiBase returns the stored
        // value instead of its fallback for as long as that value stays stored.
        var value = useDev ? "https://devdpe.gamesapp.example/" : "https://testdpe.gamesapp.example/";
        // This writes the chosen base under PersistApiBase, which the ApiBase property reads.
        _persistenceService.PersistToProperties(ApiService.PersistApiBase, value);
    }

    /// <summary>
    /// The constructor creates the HttpClient and the persisted request queues
    /// </summary>
    public ApiService(ILogger logger, IInternetConnectivity internetConnectivity,
                      IPersistenceService persistenceService, IAkamaiTokenService akamaiTokenService)
    {
        // Dependencies are stored before the queues are built because QueueInfo receives the same
        // persistence service and logger.
        _akamaiTokenService = akamaiTokenService;
        _internetConnectivity = internetConnectivity;
        _logger = logger;
        _persistenceService = persistenceService;
        // With GZip decompression on the handler, gzip-encoded responses are inflated before
        // ProcessSuccessMsgAsync reads the stream.
        HttpClientHandler httpClientHandler = new()
        {
            AutomaticDecompression = DecompressionMethods.GZip
        };
        // A request that runs past 150 seconds is cancelled by HttpClient and surfaces in
        // SendApiAsync as a TaskCanceledException.
        _client = new HttpClient(httpClientHandler)
        {
            Timeout = TimeSpan.FromSeconds(150)
        };

        // The two queues differ only in their storage names, so each keeps its own persisted list.
        _authRequestQueue = new QueueInfo(persistenceService, logger, RequestQueuePersistName, true);
        _authErrorRequestQueue = new QueueInfo(persistenceService, logger, AuthErrorQueuePersistName, true);
    }

    /// <summary>
    /// Adds the version query to a URL. For example, "games" becomes "games?api-version=2.0",
    /// "games?id=5" becomes "games?id=5&amp;api-version=2.0", and a URL that already has the
    /// fragment comes back unchanged.
    /// </summary>
    private string AppendApiVersion(string apiEndpoint)
    {
        // This check is what lets SendDataToUriWithAkamaiAuthAsync version a URL and
        // SendDataToFullUriWithAkamaiAuthAsync run it through again without the fragment appearing
        // twice.
        if (apiEndpoint.Contains(ApiVersion2))
        {
            return apiEndpoint;
        }
        if (apiEndpoint.Contains('?')) // Note that this is an exact "contains" and not a "contains or starts with" check.
        {
            return apiEndpoint + "&" + ApiVersion2;
        }

        return apiEndpoint + "?" + ApiVersion2;
    }

    /// <summary>
    /// Adds the access token header to the message, or reports why it could not. Callers must check
    /// Succeeded before sending. When noRefresh is true, a missing token fails at once. Otherwise
    /// one refresh is attempted through the auth service.
    /// </summary>
    private async Task<ApiResponse> AddAkamaiAuthTokenToHeader(HttpRequestMessage message, bool noRefresh = false)
    {
        var apiResponse = new ApiResponse();

        var accessToken = await _akamaiTokenService.GetAccessTokenAsync();

        if (string.IsNullOrWhiteSpace(accessToken))
        {
            // The queue drain passes noRefresh true, so a queued item with no stored token fails
            // here as FailedOnExpiredToken and is moved to the auth error queue.
            if (noRefresh)
            {
                // We don't have an access token, and we don't want to refresh it
                apiResponse.FailedOnExpiredToken = true;
                apiResponse.Succeeded = false;

                // FailedOnConnectivity is added only when the device is offline at this moment,
                // which lets callers tell an offline failure from a plain missing token.
                if (!_internetConnectivity.DoIHaveInternet)
                {
                    apiResponse.FailedOnConnectivity = true;
                }
            }
            else
            {
                // The auth service is looked up through the running application's handler context,
                // so this path needs Application.Current and its Handler to be set.
                AkamaiAuthService = Application.Current.Handler.MauiContext.Services
                                               .GetService<IAkamaiAuthService>();

                // We don't have an access token, but we can try to refresh it using the AkamaiAuthService
                (accessToken, var refreshTokenStatus) = await AkamaiAuthService.RefreshAndGetAccessTokenAsync();

                // The refresh counts only if it reports OK and also returns a non-blank token.
                // Either test failing leaves the request unauthenticated.
                if (refreshTokenStatus != RefreshTokenStatus.OK
                    || string.IsNullOrWhiteSpace(accessToken))
                {
                    // We don't have an access token, and we failed to refresh it
                    apiResponse.FailedOnExpiredToken = true;
                    apiResponse.Succeeded = false;

                    if (!_internetConnectivity.DoIHaveInternet)
                    {
                        apiResponse.FailedOnConnectivity = true;
                    }
                }
            }
        }

        if (!string.IsNullOrWhiteSpace(accessToken))
        {
            // Succeeded becomes true only here, where the header is actually added: with a stored
            // token or one the refresh just got.
            message.Headers.Add("Access", accessToken);
            apiResponse.Succeeded = true;
        }

        return apiResponse;
    }

    /// <summary>
    /// Dispose of the API HttpClient
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Standard dispose pattern: the managed client is released only when called from Dispose, and
    /// the flag makes repeated calls no-ops. The queues are not disposed here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (this.disposed)
            return;

        if (disposing)
        {
            if (_client != null)
                this._client.Dispose();
        }

        disposed = true;
    }

    /// <summary>
    /// Drains one queue item by item, always as POST. It stops early when offline, when the app
    /// reports a guest user and the queue is authenticated, or after an item is re-queued or
    /// dropped. In those cases the rest of the queue waits for the next 15-second cycle.
    /// </summary>
    private async Task SendPendingMsgsAsync(QueueInfo queueInfo)
    {
        while (!queueInfo.IsEmpty)
        {
            if (!_internetConnectivity.DoIHaveInternet)
            {
                return;
            }

            // This check comes before the dequeue, so a guest user's authenticated items stay in
            // the queue untouched.
            if ((Application.Current as App).IsGuestUser && queueInfo.IsAuth)
            {
                return;
            }

            // A failed dequeue is logged and retried after 500 ms. The while condition re-checks
            // IsEmpty, so an emptied queue ends the loop.
            if (!queueInfo.TryDequeue(out var result))
            {
                _logger.LogError("Failed to dequeue item");

                await Task.Delay(500); // Do not spam us.

                continue;
            }

            // Saving right after the dequeue keeps the stored queue in step with memory. From here
            // the item exists only in result until it is sent, moved, re-queued or dropped.
            queueInfo.PersistQueue();

            var retryCount = 0;

            do
            {
                _logger.LogInfo($"Trying to send item from Queue: {queueInfo.Name} to: {result.ApiEndPoint} retry: {retryCount}");

                // Authenticated queues send with noRefresh true, so a missing token never triggers
                // a refresh from this background path.
                var response = queueInfo.IsAuth ? await SendDataToUriWithAkamaiAuthAsync(HttpMethod.Post, result.ApiEndPoint, result.Content, true)
                                                : await SendDataToUriNoAuthAsync(HttpMethod.Post, result.ApiEndPoint, result.Content);

                if (!response.Succeeded)
                {
                    if (response.FailedOnExpiredToken || response.FailedOnAuth)
                    {
                        _logger.LogError($"Failed on expired token: {response.FailedOnExpiredToken} and auth: {response.FailedOnAuth} " +
                                         $"sending item to: {result.ApiEndPoint} {result.Content}");

                        // An auth failure from the error queue itself is not re-queued anywhere.
                        // The item is discarded and the loop moves on to the next one.
                        if (queueInfo == _authErrorRequestQueue)
                        {
                            // Already dealing with an errored request.
                            break;
                        }

                        // The item moves to the error queue, and this queue continues with its
                        // next item.
                        _authErrorRequestQueue.EnqueueAndSave(result);
                        break;
                    }
                    else
                    {
                        _logger.LogError("Error on send item to: " + result.ApiEndPoint + " " + result.Content);

                        // Trace: the first failure makes retryCount 1, which is under 2, so the
                        // code waits 5 seconds and sends again. The second failure makes it 2,
                        // which is not under 2, so the item falls through to the re-queue logic.
                        // That gives two sends per pass.
                        if (++retryCount < MaxApiResendCount - 1)
                        {
                            await Task.Delay(5000);

                            continue;
                        }

                        _logger.LogError("Putting back on Q: " + result.ApiEndPoint + " " + result.Content);

                        // A null RetryCount skips re-queueing entirely and goes straight to the
                        // dropped event.
                        if (result.RetryCount != null)
                        {
                            // Starting from 0, the count becomes 1 and then 2, and the item is
                            // re-queued each time. On the third pass it becomes 3, which is not
                            // under 3, so the item is dropped after six sends in total.
                            result.RetryCount = result.RetryCount + 1;

                            // we don't want to infinitely loop, so we pretend it suceeded on the third attempt
                            if (result.RetryCount < MaxApiResendCount)
                            {
                                // Re-queueing puts the item at the back and returns. Other items
                                // in this queue are not tried again until the next cycle.
                                queueInfo.EnqueueAndSave(result);

                                return;
                            }
                        }

                        // Records the abandoned endpoint and its retry count as an activity event.
                        // After this the item is no longer in any queue.
                        string retryEvent = "APIDropped";
                        string apiEndpoint = result.ApiEndPoint;
                        string retryCountString = result.RetryCount.ToString();

                        EventTracker.SendActivityEvent(retryEvent, apiEndpoint, retryCountString);

                        return;
                    }
                }

                _logger.LogInfo("Success on send item to: " + result.ApiEndPoint);

                break;
            }
            while (retryCount < MaxApiResendCount - 1);

            result = null;
        }
    }

    /// <summary>
    /// Loop until the pending messages queue is Empty
    /// Resend the Request until it claims success. This can cause spam on the items sent. Make sure
    /// your message is idempotent
    /// </summary>
    public void CheckForPendingMsgsToSend()
    {
        // Never returns: it sleeps 15 seconds per cycle on the calling thread and blocks on each
        // async send, so it must run on a thread dedicated to it.
        var app = Application.Current as App;

        while (true)
        {
            Thread.Sleep(15000);

            // While the app reports sleeping, nothing is sent, but the loop keeps waking every 15
            // seconds to check again.
            if (app.IsAppSleeping)
            {
                continue;
            }

            InternalCheckForPendingMsgsToSend(_authRequestQueue);

            // The error queue is reloaded from storage only when empty in memory, so items saved
            // in an earlier run are picked up.
            _authErrorRequestQueue.ReadPersistedQueueIfEmpty();

            if (_authErrorRequestQueue.IsEmpty)
            {
                continue;
            }

            // The error queue is retried only with a stored, non-blank token. Its sends use
            // noRefresh, so without a token they would just fail again.
            var accessToken = _akamaiTokenService.GetAccessTokenAsync().GetAwaiter().GetResult();

            if (!string.IsNullOrWhiteSpace(accessToken))
            {
                InternalCheckForPendingMsgsToSend(_authErrorRequestQueue);
            }
        }
    }

    /// <summary>
    /// Loads a queue from storage if it is empty in memory, then drains it synchronously on the
    /// calling thread.
    /// </summary>
    private void InternalCheckForPendingMsgsToSend(QueueInfo queueInfo)
    {
        queueInfo.ReadPersistedQueueIfEmpty();
        if (!queueInfo.IsEmpty)
        {
            SendPendingMsgsAsync(queueInfo).GetAwaiter().GetResult();
        }
    }

    /******ASYNC CALLS*******/
    public async Task<ApiResponse> DeleteUriWithAuthAsync(string apiEndpoint, string contentBody)
    {
        return await SendDataToUriWithAkamaiAuthAsync(HttpMethod.Delete, apiEndpoint, contentBody);
    }
    /// <summary>
    /// Bodies are always sent as UTF-8 JSON.
    /// </summary>
    private static StringContent EncodeContent(string content)
    {
        return new StringContent(content, Encoding.UTF8, JsonMediaType);
    }

    /// <summary>
    /// Blocking form of GetAndParseFullUriNoAuthAsync. It returns null when the download fails, and
    /// otherwise returns whatever the JSON helper produces for the chosen content.
    /// </summary>
    public T GetAndParseFullUriNoAuth<T>(string fullUrl, ILogger logger) where T : class
    {
        var result = GetFullUrlNoAuthAsync(fullUrl).GetAwaiter().GetResult();

        if (!result.Succeeded)
        {
            logger?.LogError("Can't get content");

            return default;
        }

        // On Android the raw bytes are decompressed first, while other platforms use the text
        // already decoded in ProcessSuccessMsgAsync.
        var content = DeviceInfo.Platform == DevicePlatform.Android ? CompressionHelper.DecompressBytes(result.DataBytes) : result.Data;

        if (content == null
            && DeviceInfo.Platform == DevicePlatform.Android) // Some endpoints aren't compressed, who knows why.
        {
            // When decompression yields null on Android, the response is treated as uncompressed
            // text.
            content = result.Data;
        }

        var response = JsonHelpers.SafeDeserializeDefaultReturn<T>(content, logger);

        return response ?? default;
    }

    /// <summary>
    /// Async version of GetAndParseFullUriNoAuth above
    /// Get and Parse the JSON from a full URI and put into an Object of Type T
    /// </summary>
    /// <typeparam name="T">Class of Object to put result into</typeparam>
    /// <param name="fullUrl">Full URL of location of JSON</param>
    /// <param name="logger">Optional logger object</param>
    /// <returns>Filled object of type T</returns>
    public async Task<T> GetAndParseFullUriNoAuthAsync<T>(string fullUrl, ILogger logger) where T : class
    {
        var result = await GetFullUrlNoAuthAsync(fullUrl);

        if (!result.Succeeded)
        {
            logger?.LogError("Can't get content");

            return default;
        }

        var content = DeviceInfo.Platform == DevicePlatform.Android ? CompressionHelper.DecompressBytes(result.DataBytes) : result.Data;

        if (content == null
            && DeviceInfo.Platform == DevicePlatform.Android) // Some endpoints aren't compressed, who knows why.
        {
            content = result.Data;
        }

        var response = JsonHelpers.SafeDeserializeDefaultReturn<T>(content, logger);

        return response ?? default;
    }

    /// <summary>
    /// Same as GetAndParseFullUriNoAuth except that it never decompresses, on any platform.
    /// </summary>
    public T GetAndParseFullUriNoAuthNoCompress<T>(string fullUrl, ILogger logger) where T : class
    {
        var result = GetFullUrlNoAuthAsync(fullUrl).GetAwaiter().GetResult();

        if (!result.Succeeded)
        {
            logger?.LogError("Can't get content");

            return default;
        }

        var response = JsonHelpers.SafeDeserializeDefaultReturn<T>(result.Data, logger);

        return response ?? default;
    }

    public async Task<T> GetAndParseFullUriNoAuthNoCompressAsync<T>(string fullUrl, ILogger logger) where T : class
    {
        var result = await GetFullUrlNoAuthAsync(fullUrl);

        if (!result.Succeeded)
        {
            logger?.LogError("Can't get content");

            return default;
        }

        var response = JsonHelpers.SafeDeserializeDefaultReturn<T>(result.Data, logger);

        return response ?? default;
    }

    /// <summary>
    /// A malformed URL is logged and returned as Succeeded = false instead of throwing.
    /// </summary>
    public ApiResponse GetFullUrlAsBytesNoAuth(string fullUrl)
    {
        try
        {
            return GetFullUrlAsBytesNoAuth(new Uri(fullUrl));
        }
        catch (UriFormatException exception)
        {
            _logger.LogException(exception, $"Bad format URI: {fullUrl}");

            return new ApiResponse
            {
                Succeeded = false
            };
        }
    }

    /// <summary>
    /// This task will return the raw bytes of the requested URI
    /// </summary>
    /// <param name="fullUrl"></param>
    /// <returns>Raw bytes (and succeeded = true) or Succeeded = false</returns>
    public ApiResponse GetFullUrlAsBytesNoAuth(Uri fullUrl)
    {
        // Starts as success and is downgraded by each failing check below.
        ApiResponse apiResponse = new()
        {
            Succeeded = true
        };

        // When offline, IsInternetAvailable has already set Succeeded false, FailedOnConnectivity
        // and ServiceUnavailable on the response.
        if (!IsInternetAvailable(ref apiResponse))
        {
            return apiResponse; // not connected
        }

        // This bypasses SendApiAsync, so a failed download (an error status, a timeout or a dropped
        // connection) is caught here and returned as Succeeded = false.
        try
        {
            apiResponse.DataBytes = _client.GetByteArrayAsync(fullUrl).GetAwaiter().GetResult();
        }
        catch (Exception exception)
        {
            _logger.LogException(exception, $"Getting: {fullUrl}");
            apiResponse.Succeeded = false;
        }

        // Covers a download that returned no array as well as the caught failures above.
        if (apiResponse.DataBytes == null)
        {
            apiResponse.Succeeded = false;
        }

        return apiResponse;
    }
    /// <summary>
    /// Sends an authenticated GET. dataObject is echoed back on the response on every path,
    /// including an auth failure, so callers can match the result to their request.
    /// </summary>
    private async Task<ApiResponse> GetUriWithAuthAsync(string apiEndpoint, bool showConnectivityErrors = false, object dataObject = null)
    {
        using HttpRequestMessage message = new(HttpMethod.Get, apiEndpoint);

        // No request is sent when the token cannot be added. The auth failure result is returned
        // as is.
        var authResults = await AddAkamaiAuthTokenToHeader(message);

        if (!authResults.Succeeded)
        {
            authResults.DataObject = dataObject;

            return authResults;
        }

        var result = await SendApiWithTimerAsync(message);

        if (!result.Succeeded)
        {
            if (result.FailedOnAuth)
            {
                _logger.LogError($"Auth Error on Get: {apiEndpoint}");
            }

            if (result.FailedOnConnectivity)
            {
                // The connectivity alert is shown only when the caller asks for it, because it
                // needs the app's main page.
                if (showConnectivityErrors)
                {
                    await ShowConnectNetworkMsgAsync();
                }
            }
        }

        result.DataObject = dataObject;

        return result;
    }

    private async Task<ApiResponse> GetUriWithAkamaiAuthAsync(string apiEndpoint,
                                                              bool showConnectivityErrors = false,
                                                              object dataObject = null)
    {
        return await GetUriWithAuthAsync(apiEndpoint,
                                         showConnectivityErrors,
                                         dataObject);
    }

    /// <summary>
    /// This task is used to get the full uri
    /// </summary>
    /// <param name="fullUrl"></param>
    /// <param name="showConnectivityErrors"></param>
    /// <param name="dataObject"></param>
    /// <returns></returns>
    public async Task<ApiResponse> GetFullUrlNoAuthAsync(string fullUrl, bool showConnectivityErrors = false,
                                                         object dataObject = null, bool addKey = false)
    {
        // A GET with no body. addKey adds the configured subscription key header.
        return await SendUrlNoAuthAsync(fullUrl, null, HttpMethod.Get, showConnectivityErrors, dataObject, addKey);
    }

    public async Task<ApiResponse> GetPartialUriNoAuthAsync(string apiEndpoint)
    {
        // The endpoint is appended directly to ApiBase. With the default base ending in '/',
        // "games" becomes the base followed by "games?api-version=2.0".
        string uri = ApiBase + AppendApiVersion(apiEndpoint);

        return await GetFullUrlNoAuthAsync(uri);
    }

    public async Task<ApiResponse> GetPartialUriWithAkamaiAuthAsync(string apiEndpoint, bool showConnectivityErrors = false,
                                                                    object dataObject = null)
    {
        string uri = ApiBase + AppendApiVersion(apiEndpoint);

        return await GetUriWithAkamaiAuthAsync(uri, showConnectivityErrors, dataObject);
    }

    /// <summary>
    /// Takes the response by ref and sets its failure flags and a 503 status when offline. The
    /// return value tells the caller to stop.
    /// </summary>
    private bool IsInternetAvailable(ref ApiResponse apiResponse)
    {
        if (!_internetConnectivity.DoIHaveInternet)
        {
            apiResponse.Succeeded = false;
            apiResponse.FailedOnConnectivity = true;
            apiResponse.StatusCode = HttpStatusCode.ServiceUnavailable;

            return false;
        }

        return true;
    }

    /*
     401 Unauthorized is a specific HTTP status code reserved for authentication failures
     where the client lacks valid credentials for the requested resource.
     403 Forbidden indicates that the server understands the request, recognizes the client’s identity,
     but refuses to grant access to the requested resource.
     */
    private void LogApiErrMsg(HttpRequestMessage message, HttpResponseMessage httpResponse, string msg)
    {
        // 404 responses are logged at info level without the body. Every other failure is logged
        // as an error with the response body appended.
        var sender = $"{nameof(SendApiAsync)}: {httpResponse.StatusCode}: {message.RequestUri.PathAndQuery}";

        if (httpResponse.StatusCode == HttpStatusCode.NotFound)
        {
            _logger.LogInfo(sender);

            return;
        }

        _logger.LogError(sender + " -- " + msg);
    }

    public async Task<ApiResponse> PostPartialUrlNoAuthAsync(string url, string content, bool showConnectivityErrors = false,
                                                             object dataObject = null)
    {
        return await SendUrlNoAuthAsync(ApiBase + AppendApiVersion(url), content, HttpMethod.Post, showConnectivityErrors, dataObject);
    }

    private ApiResponse PostToQueue(string apiEndpoint, string contentBody, QueueInfo queueInfo)
    {
        // Only stores the request. The background loop sends it later as an authenticated POST.
        queueInfo.EnqueueAndSave(new PostRequests { ApiEndPoint = apiEndpoint, Content = contentBody });

        // Succeeded here means the request was queued, not that the server accepted it.
        return new ApiResponse { FailedOnConnectivity = false, Succeeded = true };
    }

    public async Task<ApiResponse> PostUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody)
    {
        return await SendDataToUriWithAkamaiAuthAsync(HttpMethod.Post, apiEndpoint, contentBody);
    }
    /// <summary>
    /// Uses the header value given by the caller and skips the token service and its refresh. The
    /// URL is ApiBase plus the endpoint, with the version added.
    /// </summary>
    public async Task<ApiResponse> PostUriWithAuthAsync(string apiEndpoint, string contentBody, string authHeader)
    {
        string url = ApiBase + apiEndpoint;
        using HttpRequestMessage message = new(HttpMethod.Post, AppendApiVersion(url) ?? "");
        message.Headers.Add("Access", authHeader);
        message.Content = EncodeContent(contentBody);

        return await SendApiWithTimerAsync(message);
    }
    public ApiResponse PostUriWithAuthToQueue(string apiEndpoint, string contentBody)
    {
        _logger.LogWarning("Put msg on AUTH queue for later");

        return PostToQueue(apiEndpoint, contentBody, _authRequestQueue);
    }

    /// <summary>
    /// Both the raw bytes and their UTF-8 text are kept, because the Android parse path
    /// decompresses the bytes while other callers use the text.
    /// </summary>
    private static async Task<ApiResponse> ProcessSuccessMsgAsync(ApiResponse apiResponse, HttpResponseMessage httpResponse)
    {
        using (var contentStream = await httpResponse.Content.ReadAsStreamAsync())
        {
            var bytes = await StreamHelper.StreamToBytesAsync(contentStream);
            apiResponse.DataBytes = bytes;
            apiResponse.Data = Encoding.UTF8.GetString(apiResponse.DataBytes);
        }

        apiResponse.Succeeded = true;

        return apiResponse;
    }
    public async Task<ApiResponse> PutFullUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody)
    {
        return await SendDataToFullUriWithAkamaiAuthAsync(HttpMethod.Put, apiEndpoint, contentBody);
    }

    public async Task<ApiResponse> PutUriWithAkamaiAuthAsync(string apiEndpoint, string contentBody)
    {
        // Only the base is added here. SendDataToFullUriWithAkamaiAuthAsync then appends the
        // version query.
        string url = ApiBase + apiEndpoint;

        return await SendDataToFullUriWithAkamaiAuthAsync(HttpMethod.Put, url, contentBody);
    }
    /// <summary>
    /// Exceptions from sending are caught and returned as a failed response. Only
    /// ProcessSuccessMsgAsync turns Succeeded true, so every other path leaves it false.
    /// </summary>
    private async Task<ApiResponse> SendApiAsync(HttpRequestMessage message)
    {
        var apiResponse = new ApiResponse { Succeeded = false };

        try
        {
            _logger.LogInfo($"{nameof(SendApiAsync)}: {message.RequestUri}-- {message.Method}");

            if (!IsInternetAvailable(ref apiResponse))
            {
                _logger.LogWarning("No internet");
                apiResponse.FailedOnConnectivity = true;
                return apiResponse;
            }

            // The response is disposed when this method returns, which is why its content is fully
            // read into the ApiResponse first.
            using var httpResponse = await _client.SendAsync(message);

            if (httpResponse == null)
            {
                _logger.LogError("Null HTTPResponse: " + message.RequestUri.PathAndQuery);
                apiResponse.StatusCode = HttpStatusCode.ServiceUnavailable;
                return apiResponse;
            }

            apiResponse.StatusCode = httpResponse.StatusCode;

            if (httpResponse.IsSuccessStatusCode)
            {
                apiResponse = await ProcessSuccessMsgAsync(apiResponse, httpResponse);
            }
            else
            {
                // The error body is kept in Data so callers can inspect the server's message.
                var failMessage = await httpResponse.Content.ReadAsStringAsync();

                apiResponse.Data = failMessage;

                LogApiErrMsg(message, httpResponse, failMessage);

                // Only 401 sets FailedOnAuth. A 403 comes back as a plain failure, which the queue
                // drain retries like any other error.
                apiResponse.FailedOnAuth = httpResponse.StatusCode == HttpStatusCode.Unauthorized;

                if (!_internetConnectivity.DoIHaveInternet)
                {
                    apiResponse.FailedOnConnectivity = true;
                }
            }

            return apiResponse;
        }
        catch (TaskCanceledException exception)
        {
            _logger.LogException(exception, $"TASK CANCELLED: {message.RequestUri}");

            if (!_internetConnectivity.DoIHaveInternet)
            {
                apiResponse.FailedOnConnectivity = true;
            }

            return apiResponse;
        }
        catch (Exception exception)
        {
            _logger.LogException(exception, $"Sending: {message.RequestUri}");

            if (!_internetConnectivity.DoIHaveInternet)
            {
                apiResponse.FailedOnConnectivity = true;
            }

            return apiResponse;
        }
    }

    /// <summary>
    /// Wraps SendApiAsync and logs the elapsed milliseconds whether or not the send succeeded.
    /// </summary>
    private async Task<ApiResponse> SendApiWithTimerAsync(HttpRequestMessage message)
    {
        var timer = new System.Diagnostics.Stopwatch();
        timer.Start();

        var response = await SendApiAsync(message);

        timer.Stop();

        _logger.LogInfo($"Finished: {message.RequestUri} in {timer.ElapsedMilliseconds:N0} ms");

        return response;
    }
    public async Task<ApiResponse> SendUrlNoAuthAsync(string fullUrl, string content, HttpMethod method,
                                                      bool showConnectivityErrors = false, object dataObject = null,
                                                      bool addKey = false)
    {
        using HttpRequestMessage request = new(method, fullUrl);
        
        // A null content means no body, as for the GET calls made through GetFullUrlNoAuthAsync.
        if (content != null)
            request.Content = EncodeContent(content);

        if (addKey)
        {
            // The key comes from the config service resolved at call time, and it is read only
            // when addKey is true.
            var configService = ServiceHelper.GetService<IConfigService>();
            request.Headers.Add("Ocp-Apim-Subscription-Key", configService.OLMobileApiKey);
        }

        var result = await SendApiWithTimerAsync(request);

        if (!result.Succeeded)
        {
            if (result.FailedOnConnectivity)
            {
                if (showConnectivityErrors)
                {
                    await ShowConnectNetworkMsgAsync();
                }
            }
        }

        result.DataObject = dataObject;

        return result;
    }

    private async Task<ApiResponse> SendDataToUriWithAkamaiAuthAsync(HttpMethod method, string apiEndpoint, string contentBody, bool noRefresh = false)
    {
        // Builds the versioned full URL. The full-URL method runs AppendApiVersion again, which
        // the contains check turns into a no-op.
        string uri = ApiBase + AppendApiVersion(apiEndpoint);
        return await SendDataToFullUriWithAkamaiAuthAsync(method, uri, contentBody, noRefresh);
    }

    private async Task<ApiResponse> SendDataToFullUriWithAkamaiAuthAsync(HttpMethod method, string apiEndpoint, string contentBody,
                                                                         bool noRefresh = false)
    {
        using HttpRequestMessage message = new(method, AppendApiVersion(apiEndpoint) ?? "");
        // Authentication is attempted before the body is attached, so an auth failure returns
        // without encoding or sending anything.
        var authResults = await AddAkamaiAuthTokenToHeader(message, noRefresh);

        if (!authResults.Succeeded)
        {
            return authResults;
        }

        // A null body sends the request without content.
        if (contentBody != null)
        {
            message.Content = EncodeContent(contentBody);
        }

        return await SendApiWithTimerAsync(message);
    }

    /// <summary>
    /// Used by the queue drain for unauthenticated queues. Unlike the authenticated path, it
    /// encodes the body without a null check.
    /// </summary>
    private async Task<ApiResponse> SendDataToUriNoAuthAsync(HttpMethod method, string apiEndpoint, string contentBody)
    {
        using HttpRequestMessage message = new(method, ApiBase + AppendApiVersion(apiEndpoint))
        {
            Content = EncodeContent(contentBody)
        };

        return await SendApiWithTimerAsync(message);
    }

    private static async Task ShowConnectNetworkMsgAsync()
    {
        // Shown through the current main page. This is reached only when a caller passes
        // showConnectivityErrors as true.
        await Application.Current.MainPage.DisplayAlert("Not connected", "Please connect to the Internet to proceed", "OK");
    }
}
