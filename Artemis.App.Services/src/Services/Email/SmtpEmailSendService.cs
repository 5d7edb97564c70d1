/*
 * Sends one e-mail over SMTP with the venue's mail account, which is read fresh from the global
 * settings on every call. GetSettings treats an account without Host or From as not set, so
 * IsConfiguredAsync and SendAsync agree on when sending is possible. SendAsync checks its input,
 * builds the MimeMessage, connects, signs in only when a user name is set, sends and disconnects.
 * Every failure except cancellation becomes an EmailSendResult, marked permanent when sending the
 * same message again would fail the same way.
 */
using Artemis.Data;
using Artemis.Shared.Data;
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.Extensions.Logging;
using MimeKit;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Sends e-mails over SMTP (MailKit) with the mail account of the venue: the account settings
/// come from the global settings, the password from <see cref="IEmailPasswordStore"/>.
/// </summary>
internal class SmtpEmailSendService : IEmailSendService
{
    private readonly IArtemisDataProvider _db;
    private readonly IEmailPasswordStore _passwordStore;
    private readonly ILogger<SmtpEmailSendService> _logger;

    public SmtpEmailSendService(IArtemisDataProvider db, IEmailPasswordStore passwordStore, ILogger<SmtpEmailSendService> logger)
    {
        _db = db;
        _passwordStore = passwordStore;
        _logger = logger;
    }

    private async Task<EmailSmtpSettings?> GetSettings(CancellationToken token)
    {
        // The null-conditional chain turns missing global settings or missing raw settings into a
        // null result instead of an exception.
        var settings = (await _db.GetGlobalSettings(token).ConfigureAwait(false))?.RawSettings?.EmailSmtp;
        // Both Host and From are required, and whitespace counts as missing: Host "smtp.x" with
        // From " " gives null, the same as no settings at all.
        return string.IsNullOrWhiteSpace(settings?.Host) || string.IsNullOrWhiteSpace(settings.From) ? null : settings;
    }

    public async Task<bool> IsConfiguredAsync(CancellationToken token = default)
    {
        return await GetSettings(token).ConfigureAwait(false) != null;
    }

    public async Task<EmailSendResult> SendAsync(EmailSendMessage message, CancellationToken token = default)
    {
        var settings = await GetSettings(token).ConfigureAwait(false);
        if (settings == null)
        {
            return EmailSendResult.Fail("E-mail account is not set.", isPermanent: true);
        }

        // A list holding only blank entries counts as having no recipient: To = ["", " "] fails
        // here before any connection is made.
        if (message.To == null || !message.To.Any(t => !string.IsNullOrWhiteSpace(t)))
        {
            return EmailSendResult.Fail("No recipient.", isPermanent: true);
        }

        MimeMessage mail;
        // MailboxAddress.Parse and ContentType.Parse in BuildMessage throw ParseException on
        // malformed input, such as a bad ReplyTo, recipient or attachment type. The same input
        // would fail again, so the failure is permanent.
        try
        {
            mail = BuildMessage(settings, message);
        }
        catch (ParseException ex)
        {
            return EmailSendResult.Fail(ex.Message, isPermanent: true);
        }

        // MailKit's Timeout is in milliseconds, so an unset TimeoutSeconds gives 30 * 1000 =
        // 30000.
        using var client = new SmtpClient { Timeout = (settings.TimeoutSeconds ?? 30) * 1000 };
        if (settings.AllowInvalidCert)
        {
            client.ServerCertificateValidationCallback = (_, _, _, _) => true;
        }

        try
        {
            // An unset port falls back to 587, the usual submission port, and GetSecurity maps the
            // stored security mode.
            await client.ConnectAsync(settings.Host, settings.Port ?? 587, GetSecurity(settings.Security), token).ConfigureAwait(false);
            var password = await _passwordStore.GetPasswordAsync(token).ConfigureAwait(false);
            // Without a user name the message is sent unauthenticated, and the password that was
            // read is not used.
            if (!string.IsNullOrWhiteSpace(settings.UserName))
            {
                await client.AuthenticateAsync(settings.UserName, password ?? string.Empty, token).ConfigureAwait(false);
            }

            await client.SendAsync(mail, token).ConfigureAwait(false);
            await client.DisconnectAsync(true, token).ConfigureAwait(false);
            return EmailSendResult.Ok();
        }
        catch (AuthenticationException ex)
        {
            _logger.LogWarning(ex, "SMTP: prihlasenie k {Host} zlyhalo", settings.Host);
            return EmailSendResult.Fail(ex.Message, isPermanent: true);
        }
        catch (SmtpCommandException ex)
        {
            _logger.LogWarning(ex, "SMTP: server {Host} odmietol spravu", settings.Host);
            // Only a rejected recipient or sender is permanent. Other command errors stay
            // retryable.
            return EmailSendResult.Fail(ex.Message, isPermanent: ex.ErrorCode is SmtpErrorCode.RecipientNotAccepted or SmtpErrorCode.SenderNotAccepted);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            _logger.LogWarning(ex, "SMTP: odoslanie cez {Host} zlyhalo", settings.Host);
            return EmailSendResult.Fail(ex.Message);
        }
    }

    private static MimeMessage BuildMessage(EmailSmtpSettings settings, EmailSendMessage message)
    {
        var mail = new MimeMessage();
        // The display name is empty when FromName is unset. The address is the From value that
        // GetSettings already checked.
        mail.From.Add(new MailboxAddress(settings.FromName ?? string.Empty, settings.From));
        if (!string.IsNullOrWhiteSpace(settings.ReplyTo))
        {
            mail.ReplyTo.Add(MailboxAddress.Parse(settings.ReplyTo));
        }

        // SendAsync has already rejected a null To list. Blank entries are skipped and the others
        // are trimmed before parsing.
        foreach (var to in message.To.Where(t => !string.IsNullOrWhiteSpace(t)))
        {
            mail.To.Add(MailboxAddress.Parse(to.Trim()));
        }

        // A null Cc list counts as empty.
        foreach (var cc in (message.Cc ?? new List<string>()).Where(t => !string.IsNullOrWhiteSpace(t)))
        {
            mail.Cc.Add(MailboxAddress.Parse(cc.Trim()));
        }

        mail.Subject = message.Subject;
        // The body is plain text only, with attachments added as further MIME parts by
        // ToMessageBody.
        var body = new BodyBuilder { TextBody = message.Body };
        foreach (var attachment in message.Attachments ?? Array.Empty<EmailSendAttachment>())
        {
            body.Attachments.Add(attachment.FileName, attachment.Content, ContentType.Parse(attachment.ContentType));
        }

        mail.Body = body.ToMessageBody();
        return mail;
    }

    /// <summary>
    /// Any value other than the three listed ones maps to Auto, which leaves MailKit to choose the
    /// TLS mode from the port.
    /// </summary>
    private static SecureSocketOptions GetSecurity(EmailSecurity security) => security switch
    {
        EmailSecurity.None => SecureSocketOptions.None,
        EmailSecurity.StartTls => SecureSocketOptions.StartTls,
        EmailSecurity.SslOnConnect => SecureSocketOptions.SslOnConnect,
        _ => SecureSocketOptions.Auto,
    };
}
