// Stand-in for the cloud backend: an SMTP server on 127.0.0.1 that stores each received mail as an .eml file in the data folder (mail/).
using System.Net;
using System.Net.Sockets;
using System.Text;
using Tools.Models;

namespace CloudBackend;

/// <summary>
/// Plain SMTP (no TLS): EHLO/HELO, AUTH PLAIN and LOGIN (only when smtpAccounts are seeded, checked
/// against them), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. A mail is accepted only with a sender
/// and at least one recipient, and only after AUTH when accounts exist.
/// </summary>
public class SmtpSink
{
    private readonly CloudStore _store;
    private readonly int _port;
    private readonly ILogger _logger;

    public SmtpSink(CloudStore store, int port, ILogger logger)
    {
        _store = store;
        _port = port;
        _logger = logger;
    }

    public async Task RunAsync(CancellationToken token)
    {
        var listener = new TcpListener(IPAddress.Loopback, _port);
        listener.Start();
        _logger.LogInformation("SMTP stand-in listening on 127.0.0.1:{Port}", _port);
        using var stop = token.Register(listener.Stop);
        while (!token.IsCancellationRequested)
        {
            TcpClient client;
            try
            {
                client = await listener.AcceptTcpClientAsync(token);
            }
            catch (Exception) when (token.IsCancellationRequested)
            {
                return;
            }
            _ = Task.Run(async () =>
            {
                using (client)
                {
                    try
                    {
                        await SessionAsync(client.GetStream(), token);
                    }
                    catch (Exception ex) when (ex is IOException or OperationCanceledException)
                    {
                        _logger.LogDebug("SMTP session ended: {Message}", ex.Message);
                    }
                }
            }, token);
        }
    }

    private async Task SessionAsync(NetworkStream stream, CancellationToken token)
    {
        using var reader = new StreamReader(stream, Encoding.ASCII);
        await using var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
        bool authRequired = _store.State.SmtpAccounts.Count > 0, authenticated = false;
        string? from = null;
        var recipients = new List<string>();

        await writer.WriteLineAsync("220 127.0.0.1 ESMTP stand-in ready");
        while (await reader.ReadLineAsync(token) is string line)
        {
            string verb = line.Split(' ', 2)[0].ToUpperInvariant();
            string arg = line.Length > verb.Length ? line[(verb.Length + 1)..].Trim() : string.Empty;
            switch (verb)
            {
                case "EHLO":
                    await writer.WriteLineAsync("250-127.0.0.1");
                    if (authRequired)
                        await writer.WriteLineAsync("250-AUTH PLAIN LOGIN");
                    await writer.WriteLineAsync("250 8BITMIME");
                    break;
                case "HELO":
                    await writer.WriteLineAsync("250 127.0.0.1");
                    break;
                case "AUTH" when authRequired:
                    authenticated = await AuthenticateAsync(arg, reader, writer, token);
                    await writer.WriteLineAsync(authenticated ? "235 Authentication succeeded" : "535 Authentication failed");
                    break;
                case "MAIL" when authRequired && !authenticated:
                    await writer.WriteLineAsync("530 Authentication required");
                    break;
                case "MAIL":
                    from = Address(arg);
                    recipients.Clear();
                    await writer.WriteLineAsync(from is null ? "501 Syntax: MAIL FROM:<address>" : "250 OK");
                    break;
                case "RCPT":
                    string? to = Address(arg);
                    if (from is null || to is null)
                    {
                        await writer.WriteLineAsync(from is null ? "503 MAIL first" : "501 Syntax: RCPT TO:<address>");
                        break;
                    }
                    recipients.Add(to);
                    await writer.WriteLineAsync("250 OK");
                    break;
                case "DATA":
                    if (from is null || recipients.Count == 0)
                    {
                        await writer.WriteLineAsync("503 MAIL and RCPT first");
                        break;
                    }
                    await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var mail = new StringBuilder();
                    while (await reader.ReadLineAsync(token) is string dataLine && dataLine != ".")
                        mail.Append(dataLine.StartsWith("..") ? dataLine[1..] : dataLine).Append("\r\n");
                    string file = Save(from, recipients, mail.ToString());
                    _logger.LogInformation("SMTP mail from {From} to {To} stored as {File}", from, string.Join(", ", recipients), file);
                    from = null;
                    recipients.Clear();
                    await writer.WriteLineAsync("250 OK stored");
                    break;
                case "RSET":
                    from = null;
                    recipients.Clear();
                    await writer.WriteLineAsync("250 OK");
                    break;
                case "NOOP":
                    await writer.WriteLineAsync("250 OK");
                    break;
                case "QUIT":
                    await writer.WriteLineAsync("221 Bye");
                    return;
                default:
                    await writer.WriteLineAsync("502 Command not implemented");
                    break;
            }
        }
    }

    /// <summary>
    /// AUTH PLAIN (initial response or on the next line) and AUTH LOGIN, checked against the
    /// seeded smtpAccounts.
    /// </summary>
    private async Task<bool> AuthenticateAsync(string arg, StreamReader reader, StreamWriter writer, CancellationToken token)
    {
        string[] parts = arg.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string mechanism = parts.Length > 0 ? parts[0].ToUpperInvariant() : string.Empty;
        string? user, password;
        if (mechanism == "PLAIN")
        {
            string? response = parts.Length > 1 ? parts[1] : null;
            if (response is null)
            {
                await writer.WriteLineAsync("334 ");
                response = await reader.ReadLineAsync(token);
            }
            string[] fields = Decode(response)?.Split('\0') ?? [];
            if (fields.Length != 3)
                return false;
            (user, password) = (fields[1], fields[2]);
        }
        else if (mechanism == "LOGIN")
        {
            user = parts.Length > 1 ? Decode(parts[1]) : null;
            if (user is null)
            {
                await writer.WriteLineAsync("334 VXNlcm5hbWU6");
                user = Decode(await reader.ReadLineAsync(token));
            }
            await writer.WriteLineAsync("334 UGFzc3dvcmQ6");
            password = Decode(await reader.ReadLineAsync(token));
        }
        else
        {
            return false;
        }
        string hash = HashService.GetPasswordHash(password ?? string.Empty);
        return _store.State.SmtpAccounts.Any(a => a.User == user && string.Equals(a.PasswordHash, hash, StringComparison.OrdinalIgnoreCase));
    }

    private static string? Decode(string? base64)
    {
        try
        {
            return base64 is null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim()));
        }
        catch (FormatException)
        {
            return null;
        }
    }

    /// <summary>
    /// The address between angle brackets of "FROM:&lt;a@b&gt;" or "TO:&lt;a@b&gt;"; null when there is none.
    /// </summary>
    private static string? Address(string arg)
    {
        int start = arg.IndexOf('<'), end = arg.IndexOf('>');
        if (start < 0 || end <= start)
            return null;
        string address = arg[(start + 1)..end].Trim();
        return address.Length == 0 && arg.StartsWith("FROM", StringComparison.OrdinalIgnoreCase) ? "<>" : address.Contains('@') ? address : null;
    }

    private string Save(string from, List<string> recipients, string message)
    {
        string folder = Directory.CreateDirectory(Path.Combine(_store.DataFolder, "mail")).FullName;
        string path = Path.Combine(folder, $"{DateTime.UtcNow:yyyyMMddHHmmssfff}-{Guid.NewGuid():N}.eml");
        string envelope = $"X-Envelope-From: {from}\r\nX-Envelope-To: {string.Join(", ", recipients)}\r\n";
        File.WriteAllText(path, envelope + message);
        return path;
    }
}
