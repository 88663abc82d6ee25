namespace Gensokun.Core.SystemIntegration;

/// <summary>Keeps one instance per user session through a named mutex.</summary>
public static class SingleInstance
{
    /// <summary>Null when another instance holds the name.</summary>
    public static IDisposable? TryAcquire(string name) => TryAcquire(name, TimeSpan.Zero);

    /// <summary>Waits up to <paramref name="wait"/> for another instance to let go; null if it does not.</summary>
    public static IDisposable? TryAcquire(string name, TimeSpan wait)
    {
        var mutex = new Mutex(false, @"Local\" + name);
        bool owned;
        try
        {
            owned = mutex.WaitOne(wait);
        }
        catch (AbandonedMutexException)
        {
            // The previous holder ended without releasing it: the mutex is ours now.
            owned = true;
        }
        if (owned) return new Holder(mutex);
        mutex.Dispose();
        return null;
    }

    private sealed class Holder(Mutex mutex) : IDisposable
    {
        public void Dispose()
        {
            mutex.ReleaseMutex();
            mutex.Dispose();
        }
    }
}
