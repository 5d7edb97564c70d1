using System.Net;

namespace Artemis.Shared.Api;

// The outcome of sending one audit log batch.
//
// Sent carries how many entries the server stored. FromHttpError keeps the HTTP
// status (a 400 means the server refused the entries themselves); Error is any
// other failure.
public sealed record AuditLogSendResult(
        bool Success,
        int SentCount,
        HttpStatusCode? HttpStatus = null,
        string? ErrorMessage = null)
{
        public static AuditLogSendResult Sent(int count) => new(true, count);

        public static AuditLogSendResult FromHttpError(HttpStatusCode status, string? message) =>
                new(false, 0, status, message);

        public static AuditLogSendResult Error(string? message) => new(false, 0, null, message);

        // The server refused the entries; sending them again unchanged will not help.
        public bool IsBadRequest => HttpStatus == HttpStatusCode.BadRequest;
}
