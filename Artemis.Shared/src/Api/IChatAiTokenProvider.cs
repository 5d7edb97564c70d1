/*
 * Supplies a profile GUID, optional auth token and availability flag, plus async preparation and
 * creation of a ChatAiPageContext.
 */
using Artemis.Shared.Data;
using System.Threading;
using System.Threading.Tasks;

namespace Artemis.Shared.Api;

public interface IChatAiTokenProvider
{
    string ProfileGuid { get; }
    string? AuthToken { get; }
    bool IsAvailable { get; }
    ValueTask PrepareAsync(CancellationToken token = default);
    ChatAiPageContext CreateContext();
}
