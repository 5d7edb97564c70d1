/*
 * String constants for the chat AI feature: event type names, thumbs up and down feedback ratings,
 * two fixed profile GUIDs, and the user and assistant message roles.
 */
namespace Artemis.Shared.Data;

public static class ChatAiEventTypes
{
    public const string Delta = "delta";
    public const string Citations = "citations";
    public const string Escalation = "escalation";
    public const string Error = "error";
    public const string Done = "done";
}

public static class ChatAiFeedbackRatings
{
    public const string Up = "up";
    public const string Down = "down";
}

public static class ChatAiProfiles
{
    public const string Sk = "2d87eaa4-e310-46ba-90cd-eed9124c0252";
    public const string Cz = "2cb2d835-f7ee-4bee-8fca-b2e64e76c7d3";
}

public static class ChatAiRoles
{
    public const string User = "user";
    public const string Assistant = "assistant";
}
