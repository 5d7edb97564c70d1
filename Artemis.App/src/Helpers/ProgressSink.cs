/*
 * Maps guids to progress reporters so code holding only an id can look up where to report. The
 * concurrent map allows calls from several threads, and Register with an existing guid replaces
 * that entry.
 */
using Artemis.Data;
using Artemis.Shared.Services;
using System.Collections.Concurrent;

namespace Artemis.App.Helpers;

/// <summary>
/// A sink to register progress to.
/// </summary>
internal sealed class ProgressSink
{
    public Guid Register(IProgress<ProgressInfo> progress, Guid? guid = null)
    {
        var id = guid ?? GuidService.NewGuid();
        _map[id] = progress;
        return id;
    }

    public bool TryGet(Guid id, out IProgress<ProgressInfo>? progress) =>
        _map.TryGetValue(id, out progress);

    public void Unregister(Guid id) => _map.TryRemove(id, out _);
    public void UnregisterAll() => _map.Clear();

    private readonly ConcurrentDictionary<Guid, IProgress<ProgressInfo>> _map = new();
}
