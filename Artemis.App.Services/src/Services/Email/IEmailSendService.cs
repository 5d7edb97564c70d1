namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Sends e-mails of the venue (reports, papers) through its mail account.
/// </summary>
public interface IEmailSendService
{
    /// <summary>
    /// True when the venue has a mail account to send from.
    /// </summary>
    Task<bool> IsConfiguredAsync(CancellationToken token = default);

    Task<EmailSendResult> SendAsync(EmailSendMessage message, CancellationToken token = default);
}

/// <summary>
/// One e-mail to send.
/// </summary>
public class EmailSendMessage
{
    public List<string> To { get; set; } = new();

    public List<string>? Cc { get; set; }

    public string Subject { get; set; } = string.Empty;

    public string Body { get; set; } = string.Empty;

    public IReadOnlyList<EmailSendAttachment> Attachments { get; set; } = Array.Empty<EmailSendAttachment>();
}

/// <summary>
/// A file attached to an e-mail.
/// </summary>
public record EmailSendAttachment(string FileName, string ContentType, byte[] Content);

/// <summary>
/// Outcome of sending; a permanent failure (wrong settings, refused address) is not worth
/// retrying.
/// </summary>
public class EmailSendResult
{
    public bool Success { get; init; }

    public string? ErrorMessage { get; init; }

    public bool IsPermanent { get; init; }

    public static EmailSendResult Ok() => new() { Success = true };

    public static EmailSendResult Fail(string? message, bool isPermanent = false) => new() { ErrorMessage = message, IsPermanent = isPermanent };
}
