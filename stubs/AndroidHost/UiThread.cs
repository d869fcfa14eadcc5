// Part of the Android host stand-in: the app's main thread. One thread runs every posted piece of
// work in turn, as Android's main looper does; it is the MAUI dispatcher and the synchronization
// context that awaits return to.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace AndroidHost;

public sealed class UiThread : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    public static readonly UiThread Instance = new();

    private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> m_work = new();
    private readonly Thread m_thread;

    private UiThread()
    {
        m_thread = new Thread(Loop) { IsBackground = true, Name = "main" };
        m_thread.Start();
    }

    private void Loop()
    {
        SetSynchronizationContext(this);
        foreach (var (callback, state) in m_work.GetConsumingEnumerable())
        {
            try
            {
                callback(state);
            }
            catch (Exception ex)
            {
                // An exception thrown by posted work is only written to stderr and the loop goes
                // on, whereas on Android an unhandled exception on the main thread ends the app.
                Console.Error.WriteLine($"Unhandled exception on the main thread: {ex}");
            }
        }
    }

    public override void Post(SendOrPostCallback d, object state) => m_work.Add((d, state));

    public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

    /// <summary>
    /// Runs the function on this thread and waits for its result.
    /// </summary>
    public T Invoke<T>(Func<T> function)
    {
        if (!IsDispatchRequired)
        {
            return function();
        }

        var result = new TaskCompletionSource<T>();
        Post(_ =>
        {
            try
            {
                result.SetResult(function());
            }
            catch (Exception ex)
            {
                result.SetException(ex);
            }
        }, null);
        return result.Task.GetAwaiter().GetResult();
    }

    public void Invoke(Action action) => Invoke(() =>
    {
        action();
        return true;
    });

    public bool IsDispatchRequired => Thread.CurrentThread != m_thread;

    public bool Dispatch(Action action)
    {
        Post(_ => action(), null);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    public IDispatcher GetForCurrentThread() => this;

    private sealed class Timer : IDispatcherTimer
    {
        private readonly UiThread m_thread;
        private System.Threading.Timer m_timer;

        public Timer(UiThread thread) => m_thread = thread;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => m_timer != null;
        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            m_timer = new System.Threading.Timer(_ => m_thread.Dispatch(() =>
            {
                if (!IsRepeating)
                {
                    Stop();
                }

                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            m_timer?.Dispose();
            m_timer = null;
        }
    }
}
