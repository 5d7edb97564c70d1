using System;
using System.Collections.Generic;

namespace Artemis.Shared.Api;

// The outcome of sending one outbox batch.
//
// Delivered means the server received the request and answered. Confirmed carries
// the guids the server accepted; Rejected is a delivered answer that accepted
// nothing. Undelivered means no usable answer came back.
public sealed record OutboxSendResult(
        bool Delivered,
        IReadOnlyList<string> ConfirmedGuids,
        int? HttpStatus = null,
        string? ErrorMessage = null)
{
        /// <summary>
        /// A null list becomes empty, so ConfirmedGuids is never null from this factory.
        /// </summary>
        public static OutboxSendResult Confirmed(IReadOnlyList<string> guids) =>
                new(true, guids ?? [], null, null);

        public static OutboxSendResult Rejected(int? httpStatus, string message) =>
                new(true, [], httpStatus, message);

        /// <summary>
        /// Gateway errors 502, 503 and 504 given here never count, however old the batch.
        /// </summary>
        public static OutboxSendResult Undelivered(int? httpStatus, string message) =>
                new(false, [], httpStatus, message);

        /// <summary>
        /// Includes Rejected answers that confirmed no guids.
        /// </summary>
        public bool CountsAttempt => Delivered;

        // An undelivered 5xx answer other than the gateway errors 502, 503 and 504.
        public bool IsServerError =>
                !Delivered && HttpStatus is >= 500 and <= 599 and not 502 and not 503 and not 504;

        // A delivered answer always counts. A server error counts only once the
        // batch is at least ServerErrorAttemptAge old.
        public bool CountsAttemptFor(DateTime createdUtc, DateTime nowUtc) =>
                CountsAttempt || (IsServerError && nowUtc - createdUtc >= ServerErrorAttemptAge);

        /// <summary>
        /// For a batch created at 08:00, a 500 at 07:59 next day is not counted; at 08:00 it is.
        /// </summary>
        public static readonly TimeSpan ServerErrorAttemptAge = TimeSpan.FromHours(24);
}
