/*
 * Sends user messages and exceptions to an assigned message component and, unless told otherwise,
 * writes the same text to the logger. Every method tolerates a missing component: the display step
 * is skipped but logging still happens. The plain message methods ignore blank text, while the
 * info, warning, error and critical methods take a message plus a detail and log them joined by a
 * space.
 */
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Artemis.Services;

public class ShowMessageService
{
    private readonly ILogger<ShowMessageService> _logger;

    public ShowMessageService(ILogger<ShowMessageService> logger)
    {
        _logger = logger;
    }
    /// <summary>
    /// Assigned after construction; while it is null, messages are only logged.
    /// </summary>
    public IShowMessageComponent MessageComponent { get; set; }

    public void ShowMessage(string message, TraceEventType messageType, bool logMessage = true)
    {
        // Null, empty or whitespace text is neither shown nor logged.
        if (!string.IsNullOrWhiteSpace(message))
        {
            MessageComponent?.ShowUserMessage(message, messageType);

            if (logMessage)
                _logger.Log(messageType.ToLogLevel(),message );
        }
    }

    public async Task ShowMessageAsync(string message, TraceEventType messageType, bool logMessage = true)
    {
        if (!string.IsNullOrWhiteSpace(message))
        {
            // Logging waits until the component's display task has completed.
            if (MessageComponent is not null)
                await MessageComponent.ShowUserMessageAsync(message, messageType);

            if (logMessage)
                _logger.Log(messageType.ToLogLevel(), message);
        }
    }

    public async Task ShowMessageAsync(Exception ex, bool logException = true)
    {
        if (MessageComponent is not null)
            await MessageComponent.ShowExceptionAsync(ex);

        if (logException)
            _logger.LogException(ex);
    }

    public void ShowMessage(Exception ex, bool logException = true)
    {
        MessageComponent?.ShowException(ex);

        if (logException)
            _logger.LogException(ex);
    }

    /// <summary>
    /// Has no blank check, unlike ShowMessage; a null detail logs only the message after TrimEnd,
    /// so "Saved" plus " " plus null logs "Saved".
    /// </summary>
    public void ShowInfoMessage(string message, string detail, bool logMessage = true, string? messageIdent = null)
    {
        MessageComponent?.ShowInfoMessage(message, detail,messageIdent);

        if (logMessage)
            _logger.LogInformation((message + " " + detail).TrimEnd());
    }

    /// <summary>
    /// Logs before showing and returns the component's task without awaiting it, so the log entry
    /// is written even if the display fails later.
    /// </summary>
    public Task ShowInfoMessageAsync(string message, string? detail = null, bool logMessage = true, string? messageIdent = null)
    {
        if (logMessage)
            _logger.LogInformation((message + " " + detail).TrimEnd());

        return MessageComponent is not null ? MessageComponent.ShowInfoMessageAsync(message, detail,messageIdent): Task.CompletedTask;
    }

    public void ShowWarningMessage(string message, string detail, bool logMessage = true)
    {
        MessageComponent?.ShowWarningMessage(message, detail);

        if (logMessage)
            _logger.LogWarning((message + " " + detail).TrimEnd());
    }

    public void ShowErrorMessage(string message, string detail, bool logMessage = true)
    {
        MessageComponent?.ShowErrorMessage(message, detail);

        if (logMessage)
            _logger.LogError((message + " " + detail).TrimEnd());
    }

    public void ShowCriticalMessage(string message, string detail, bool logMessage = true)
    {
        MessageComponent?.ShowCriticalMessage(message, detail);

        if (logMessage)
            _logger.LogCritical((message + " " + detail).TrimEnd());
    }
    /// <summary>
    /// Blank identifiers are ignored.
    /// </summary>
    public void HideMessageByIdent(string messageIdent)
    {
        if (!string.IsNullOrWhiteSpace(messageIdent))
        {
            MessageComponent?.HideMessageByIdent(messageIdent);
        }
    }
    /// <summary>
    /// Unlike HideMessageByIdent, it passes blank identifiers on to the component.
    /// </summary>
    public Task HideMessageByIdentAsync(string messageIdent)
    {
        return MessageComponent is not null ? MessageComponent.HideMessageByIdentAsync(messageIdent) : Task.CompletedTask;
    }


}
