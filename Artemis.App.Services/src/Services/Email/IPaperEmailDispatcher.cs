using Artemis.Bussiness.Data;
using System.Threading;
using System.Threading.Tasks;

namespace Artemis.App.Services.Services;

/// <summary>
/// Odosiela fiskalny doklad zakaznikovi e-mailom (adresa z MFCustomerEmail dokladu).
/// </summary>
internal interface IPaperEmailDispatcher
{
    /// <summary>
    /// Returns true when the mail went out; the outcome is kept on the receipt (EmailSentUtc,
    /// EmailAttempts, EmailLastError).
    /// </summary>
    Task<bool> SendPaperAsync(ArtReceipt receipt, CancellationToken cancellationToken = default);
}
