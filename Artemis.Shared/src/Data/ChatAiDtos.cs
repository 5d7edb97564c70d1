namespace Artemis.Shared.Data;

/// <summary>
/// One message of the conversation; Role is one of <see cref="ChatAiRoles"/>.
/// </summary>
public class ChatAiMessage
{
    public string Role { get; set; } = ChatAiRoles.User;
    public string Content { get; set; } = string.Empty;
}

/// <summary>
/// Where in the app the question is asked; made by <c>IChatAiTokenProvider.CreateContext</c>.
/// </summary>
public class ChatAiPageContext
{
}

/// <summary>
/// Body of the streamed chat call.
/// </summary>
public class ChatAiChatRequest
{
    public List<ChatAiMessage> Messages { get; set; } = new();
    public ChatAiPageContext? Context { get; set; }
}

/// <summary>
/// Rating of an answer; Rating is one of <see cref="ChatAiFeedbackRatings"/>.
/// </summary>
public class ChatAiFeedbackRequest
{
    public string Rating { get; set; } = ChatAiFeedbackRatings.Up;
    public string? Question { get; set; }
    public string? Answer { get; set; }
}

/// <summary>
/// A question handed over to human support, with the conversation so far.
/// </summary>
public class ChatAiSupportRequest
{
    public string Email { get; set; } = string.Empty;
    public string? Message { get; set; }
    public string? Question { get; set; }
    public List<ChatAiMessage> History { get; set; } = new();
    public string? PageUrl { get; set; }
}

/// <summary>
/// One event of the answer stream; Type is one of <see cref="ChatAiEventTypes"/>. A delta carries
/// the next piece of the answer in Text; an error carries Code and Message.
/// </summary>
public class ChatAiStreamEvent
{
    public string Type { get; set; } = string.Empty;
    public string? Text { get; set; }
    public string? Code { get; set; }
    public string? Message { get; set; }
}
