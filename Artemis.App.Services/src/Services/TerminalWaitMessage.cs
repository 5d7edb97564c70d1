using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

/// <summary>
/// Wait message shown while a payment terminal takes a payment; disposing it hides the message.
/// </summary>
internal sealed class TerminalWaitMessage : IAsyncDisposable
{
    private readonly ShowMessageService _messageService;
    private readonly string _ident;

    private TerminalWaitMessage(ShowMessageService messageService, string ident)
    {
        _messageService = messageService;
        _ident = ident;
    }

    /// <summary>
    /// Shows the message naming the terminal; null when there is no message service. cancelJob is
    /// taken for a message that offers cancelling the job on the device; the info message of
    /// ShowMessageService offers no action, so it is not called here.
    /// </summary>
    public static async Task<TerminalWaitMessage?> ShowAsync(ShowMessageService? messageService, PrinterDevice? terminalDevice,
        Func<string, string> getResourceText, Func<Task<bool>>? cancelJob, IAnalyticsService? analytics)
    {
        if (messageService == null)
            return null;

        analytics?.TrackUsage("terminal.wait", "device", terminalDevice?.Code ?? string.Empty);
        string ident = "terminal-wait-" + Guid.NewGuid().ToString("N");
        await messageService.ShowInfoMessageAsync(getResourceText("POSCashEmbeddedTerminalPaymentDefault"), terminalDevice?.Name, false, ident).ConfigureAwait(false);
        return new TerminalWaitMessage(messageService, ident);
    }

    public async ValueTask DisposeAsync()
        => await _messageService.HideMessageByIdentAsync(_ident).ConfigureAwait(false);
}
