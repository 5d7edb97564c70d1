/*
 * Contracts for controlling the browser window (size, refresh, hard refresh, closing) and for
 * reporting build numbers: the database version, the app base version string and the app version.
 */
#nullable enable
namespace Artemis.Services;

#region Kelps

public interface IBrowserService
{
    Task<BrowserDimension> GetDimensions(CancellationToken cancellationToken = default);

    Task RefreshWindow(CancellationToken cancellationToken = default);

    Task HardRefreshWindow(CancellationToken cancellationToken = default);

    Task CloseApplicationWindow(CancellationToken cancellationToken = default);

    bool EnableRefreshWindow { get; }
}

#endregion

#region Model

public interface IBuildInfoProps
{
    int DatabaseVersion { get; }

    string AppBaseVersion { get; }

    int AppVersion { get; }
}
#endregion
