using Artemis.Shared.Data;

namespace Artemis.Shared.Api;

/// <summary>
/// Help assistant: streamed chat answers, answer rating and hand-over to support.
/// </summary>
public interface IApiChatAiService
{
    IAsyncEnumerable<ChatAiStreamEvent> StreamChatAsync(IReadOnlyList<ChatAiMessage> messages, ChatAiPageContext? context = null,
        CancellationToken token = default);
    Task<bool> SendFeedbackAsync(bool positive, string? question, string? answer, CancellationToken token = default);
    Task<bool> SendSupportAsync(string email, string message, string? question, IReadOnlyList<ChatAiMessage>? history, string? pageKey,
        CancellationToken token = default);
}
