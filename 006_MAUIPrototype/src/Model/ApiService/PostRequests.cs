namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// One queued POST waiting to be sent by ApiService. RetryCount counts the passes that failed; a
/// null count means the item is never put back on the queue.
/// </summary>
public class PostRequests
{
    public string ApiEndPoint { get; set; }

    public string Content { get; set; }

    public int? RetryCount { get; set; } = 0;
}
