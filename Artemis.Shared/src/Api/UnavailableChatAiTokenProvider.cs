using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Used when the host registers no <see cref="IChatAiTokenProvider"/>: no profile and no token,
/// so every chat call ends with the service's "no profile" answer.
/// </summary>
internal class UnavailableChatAiTokenProvider : IChatAiTokenProvider
{
    public string ProfileGuid => string.Empty;
    public string? AuthToken => null;
    public bool IsAvailable => false;
    public ValueTask PrepareAsync(CancellationToken token = default) => ValueTask.CompletedTask;
    public ChatAiPageContext CreateContext() => new();
}
