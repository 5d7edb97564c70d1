namespace Artemis.Services;

/// <summary>
/// How the till got locked.
/// </summary>
public enum UserLockMode
{
    Manual = 0,
    Automatic = 1,
}

/// <summary>
/// Lock of the till (the signed-in user has to unlock it). Pages can hold off the automatic lock
/// with a guard, e.g. while a payment runs.
/// </summary>
public class UserLockService
{
    private readonly object _lock = new();
    private readonly List<Func<bool>> _autoLockGuards = new();

    /// <summary>
    /// True while the till is locked.
    /// </summary>
    public bool IsOpen { get; private set; }

    public UserLockMode? Mode { get; private set; }

    /// <summary>
    /// Raised when the till gets locked or unlocked.
    /// </summary>
    public event Action? Changed;

    /// <summary>
    /// Adds a guard; while it returns true no automatic lock happens. Disposing removes it.
    /// </summary>
    public IDisposable RegisterAutoLockGuard(Func<bool> isLockBlocked)
    {
        lock (_lock)
        {
            _autoLockGuards.Add(isLockBlocked);
        }

        return new Guard(this, isLockBlocked);
    }

    /// <summary>
    /// Locks the till; an automatic lock is skipped while a guard blocks it.
    /// </summary>
    public void Open(UserLockMode mode)
    {
        if (mode == UserLockMode.Automatic)
        {
            Func<bool>[] guards;
            lock (_lock)
            {
                guards = _autoLockGuards.ToArray();
            }

            if (guards.Any(g => g()))
            {
                return;
            }
        }

        IsOpen = true;
        Mode = mode;
        Changed?.Invoke();
    }

    /// <summary>
    /// Unlocks the till.
    /// </summary>
    public void Close()
    {
        IsOpen = false;
        Mode = null;
        Changed?.Invoke();
    }

    private sealed class Guard : IDisposable
    {
        private UserLockService? _owner;
        private readonly Func<bool> _guard;

        public Guard(UserLockService owner, Func<bool> guard)
        {
            _owner = owner;
            _guard = guard;
        }

        public void Dispose()
        {
            var owner = Interlocked.Exchange(ref _owner, null);
            if (owner != null)
            {
                lock (owner._lock)
                {
                    owner._autoLockGuards.Remove(_guard);
                }
            }
        }
    }
}
