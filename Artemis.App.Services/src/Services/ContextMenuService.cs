using Artemis.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// Holds the context menu actions of the active page; a registration owns the menu until it is
/// disposed or replaced by the next one.
/// </summary>
internal class ContextMenuService : IContextMenuService
{
    private readonly object _lock = new();
    private Registration? _active;

    public string SectionTitle { get; private set; } = string.Empty;

    public IReadOnlyList<ContextMenuAction> Items { get; private set; } = Array.Empty<ContextMenuAction>();

    public event Action? Changed;

    public IDisposable Register(string sectionTitle, IReadOnlyList<ContextMenuAction> items)
    {
        var registration = new Registration(this);
        lock (_lock)
        {
            _active = registration;
            SectionTitle = sectionTitle ?? string.Empty;
            Items = items ?? Array.Empty<ContextMenuAction>();
        }

        Changed?.Invoke();
        return registration;
    }

    private void Clear(Registration registration)
    {
        lock (_lock)
        {
            // A registration that was already replaced leaves the newer one in place.
            if (!ReferenceEquals(_active, registration))
            {
                return;
            }

            _active = null;
            SectionTitle = string.Empty;
            Items = Array.Empty<ContextMenuAction>();
        }

        Changed?.Invoke();
    }

    private sealed class Registration : IDisposable
    {
        private ContextMenuService? _owner;

        public Registration(ContextMenuService owner)
        {
            _owner = owner;
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref _owner, null)?.Clear(this);
        }
    }
}
