namespace Artemis.Services;

/// <summary>
/// One action of a context menu registration: its title and what it runs.
/// </summary>
public record ContextMenuAction(string Title, Func<Task> Action);
