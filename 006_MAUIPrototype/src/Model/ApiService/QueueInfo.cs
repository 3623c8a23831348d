using System.Collections.Concurrent;
using MAUIPrototype.Model.Interfaces;
using Newtonsoft.Json;

namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// A queue of pending POSTs that is kept in the persisted properties under its Name, so requests
/// made while offline survive an app restart. Items are added from any thread and drained by the
/// background sender.
/// </summary>
public class QueueInfo
{
    private readonly ConcurrentQueue<PostRequests> _queue = new();
    private readonly object _persistLock = new();
    private readonly IPersistenceService _persistenceService;
    private readonly ILogger _logger;

    public QueueInfo(IPersistenceService persistenceService, ILogger logger, string name, bool isAuth)
    {
        _persistenceService = persistenceService;
        _logger = logger;
        Name = name;
        IsAuth = isAuth;
    }

    /// <summary>
    /// The key the queue is persisted under.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Items of this queue are sent with the user's access token.
    /// </summary>
    public bool IsAuth { get; }

    public bool IsEmpty => _queue.IsEmpty;

    /// <summary>
    /// Adds to the saved items, read first if they are not in memory yet (the first enqueue after
    /// a restart), so saving does not drop them.
    /// </summary>
    public void EnqueueAndSave(PostRequests request)
    {
        ReadPersistedQueueIfEmpty();
        _queue.Enqueue(request);
        PersistQueue();
    }

    public bool TryDequeue(out PostRequests request)
    {
        return _queue.TryDequeue(out request);
    }

    /// <summary>
    /// Writes what is in memory now, so a dequeued item is no longer stored.
    /// </summary>
    public void PersistQueue()
    {
        lock (_persistLock)
        {
            _persistenceService.PersistToProperties(Name, JsonConvert.SerializeObject(_queue.ToArray()));
        }
    }

    /// <summary>
    /// Loads the stored items when nothing is in memory, e.g. after a restart. Unreadable stored
    /// data is logged and dropped.
    /// </summary>
    public void ReadPersistedQueueIfEmpty()
    {
        lock (_persistLock)
        {
            if (!_queue.IsEmpty)
            {
                return;
            }

            var json = _persistenceService.ReadFromProperties(Name);
            if (string.IsNullOrWhiteSpace(json))
            {
                return;
            }

            try
            {
                var items = JsonConvert.DeserializeObject<List<PostRequests>>(json);
                foreach (var item in items ?? new List<PostRequests>())
                {
                    _queue.Enqueue(item);
                }
            }
            catch (JsonException exception)
            {
                _logger.LogException(exception, $"Reading queue {Name}");
                _persistenceService.RemoveProperty(Name);
            }
        }
    }
}
