// Stand-in for the phone's main (UI) thread: Android's Looper as MAUI's dispatcher and the thread's
// synchronization context. Work posted from any thread runs on the thread that created the loop,
// when that thread pumps it; delayed work waits in a timer queue until it is due.
using Microsoft.Maui.Dispatching;

namespace AndroidHost;

public sealed class UiLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly Thread thread = Thread.CurrentThread;
    readonly Queue<Action> queue = new ();
    readonly List<(DateTime Due, Action Work)> timers = new ();
    readonly Action<Exception> onError;

    public UiLoop (Action<Exception> onError) { this.onError = onError; }

    /// <summary>Runs after each piece of work (the phone's render pass).</summary>
    public Action? AfterEach { get; set; }

    public bool IsDispatchRequired => Thread.CurrentThread != thread;

    public bool Dispatch (Action action)
    {
        lock (queue) {
            queue.Enqueue (action);
            Monitor.PulseAll (queue);
        }
        return true;
    }

    public bool DispatchDelayed (TimeSpan delay, Action action)
    {
        lock (queue) timers.Add ((DateTime.UtcNow + delay, action));
        return true;
    }

    public IDispatcherTimer CreateTimer () => new Timer (this);

    public IDispatcher? GetForCurrentThread () => IsDispatchRequired ? null : this;

    public override void Post (SendOrPostCallback d, object? state) => Dispatch (() => d (state));

    public override void Send (SendOrPostCallback d, object? state)
    {
        if (!IsDispatchRequired) {
            d (state);
            return;
        }
        using var done = new ManualResetEventSlim ();
        Dispatch (() => { try { d (state); } finally { done.Set (); } });
        done.Wait ();
    }

    bool TryTake (int waitMs, out Action? action)
    {
        lock (queue) {
            var now = DateTime.UtcNow;
            for (int i = 0; i < timers.Count; i++)
                if (timers [i].Due <= now) {
                    queue.Enqueue (timers [i].Work);
                    timers.RemoveAt (i--);
                }
            if (queue.Count == 0 && waitMs > 0)
                Monitor.Wait (queue, waitMs);
            return queue.TryDequeue (out action);
        }
    }

    bool TimerDueWithin (TimeSpan span)
    {
        lock (queue) return timers.Any (t => t.Due <= DateTime.UtcNow + span);
    }

    /// <summary>Runs posted work until nothing has run for <paramref name="quiet"/> and no timer is due
    /// within it, or until <paramref name="max"/> has passed (endless timers keep a screen busy).</summary>
    public void Pump (TimeSpan quiet, TimeSpan max)
    {
        var end = DateTime.UtcNow + max;
        var lastWork = DateTime.UtcNow;
        while (DateTime.UtcNow < end) {
            if (TryTake (10, out var action)) {
                Run (action!);
                lastWork = DateTime.UtcNow;
            } else if (DateTime.UtcNow - lastWork >= quiet && !TimerDueWithin (quiet)) {
                break;
            }
        }
        AfterEach?.Invoke ();
    }

    /// <summary>Runs posted work until <paramref name="condition"/> holds; false when it did not within <paramref name="max"/>.</summary>
    public bool PumpUntil (Func<bool> condition, TimeSpan max)
    {
        var end = DateTime.UtcNow + max;
        while (!condition ()) {
            if (DateTime.UtcNow >= end)
                return false;
            if (TryTake (10, out var action))
                Run (action!);
        }
        return true;
    }

    void Run (Action action)
    {
        var previous = Current;
        SetSynchronizationContext (this);
        try {
            action ();
        } catch (Exception e) {
            onError (e);
        } finally {
            SetSynchronizationContext (previous);
        }
        try {
            AfterEach?.Invoke ();
        } catch (Exception e) {
            onError (e);
        }
    }

    sealed class Timer (UiLoop loop) : IDispatcherTimer
    {
        int generation;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning { get; private set; }
        public event EventHandler? Tick;

        public void Start ()
        {
            if (IsRunning)
                return;
            IsRunning = true;
            Schedule (++generation);
        }

        public void Stop ()
        {
            IsRunning = false;
            generation++;
        }

        void Schedule (int g) => loop.DispatchDelayed (Interval, () => {
            if (g != generation)
                return;
            Tick?.Invoke (this, EventArgs.Empty);
            if (IsRepeating && g == generation)
                Schedule (g);
            else
                IsRunning = false;
        });
    }
}
