/*
 * Wraps the sync proxy from dependency injection so each cloud call reports failure through its
 * return value rather than an exception. The only exceptions that reach callers are a missing
 * dependency in the constructor and a caller-cancelled audit log send. Read methods return the
 * payload or null. Contact and delivery calls return an `ApiResponseData` whose `Error` is filled
 * by `SetResponseException`. The three outbox senders share `SendOutboxBatchAsync`, which
 * classifies each outcome as `Confirmed`, `Rejected` or `Undelivered`. The class keeps no mutable
 * state. Failures go through `ProcessResponseException`, whose log throttle is keyed by the
 * calling member's name, supplied by `CallerMemberName`.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.Shared.Proxy;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly;
using Refit;

namespace Artemis.Wrap.Maui.Services;

/// <summary>
/// Holds only the injected proxy, token provider and logger, so a single instance can serve
/// concurrent calls as far as this class is concerned.
/// </summary>
internal class ApiSyncService : IApiSyncService
{
    /// <summary>
    /// Resolved from the service provider at construction, not injected directly, so the proxy
    /// registration must exist before this service is first created.
    /// </summary>
    private readonly IApiSyncProxyService _api;
    private readonly IApiConfigBaseProvider _tokenProvider;
    private readonly ILogger<ApiSyncService> _logger;

    public ApiSyncService(IServiceProvider serviceProvider, IApiConfigBaseProvider tokenProvider, ILogger<ApiSyncService> logger)
    {
        // `GetRequiredService` itself throws `InvalidOperationException` when nothing is
        // registered, so the null check only covers a registration that resolves to null.
        _api = serviceProvider.GetRequiredService<IApiSyncProxyService>() ?? throw new ArgumentNullException("IApiSyncProxyService");
        _tokenProvider = tokenProvider ?? throw new ArgumentNullException("tokenProvider");
        _logger = logger ?? throw new ArgumentNullException("logger");
    }

    /// <summary>
    /// Jednotny filtr sync odpovedi: offline fallback (ApiResponseData s IsOffline)
    /// alebo nadriadene Error znamenaju neplatnu odpoved – volajuci vrati null
    /// a lokalne data nemeni.
    /// </summary>
    private T ResponseOrNull<T>(ApiResponseData<T> wrapper, [System.Runtime.CompilerServices.CallerMemberName] string opName = "") where T : class
    {
        // All four conditions mean "leave local data alone": a missing wrapper, an offline
        // fallback, a non-OK wrapper or a null payload each return null and log one warning.
        // `opName` is the public method that called this helper, for example
        // `GetRoomsFromServerAsync`.
        if (wrapper == null || wrapper.IsOffline || !wrapper.IsOk() || wrapper.Response == null)
        {
            _logger.LogWarning("APISync {Op}: neplatna odpoved (offline: {Offline}, kod chyby: {Code}) - lokalne data sa nemenia.",
                opName, wrapper?.IsOffline, wrapper?.Error?.Code);
            return null;
        }
        return wrapper.Response;
    }

    public async Task<SaleRoomsSettings> GetRoomsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            // This is the pattern for most read methods below. Await the proxy, filter the result
            // through `ResponseOrNull`, and on any exception log through
            // `ProcessResponseException` and return null. Refit's `ApiException` and other
            // exceptions are handled the same way.
            var response = await _api.GetRoomsAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            // `CallerMemberName` makes the throttle key `ApiSync/GetRoomsFromServerAsync`, so each
            // read method is throttled separately.
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<DeviceItem> GetDeviceSettingsFromServerAsync(string deviceId, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetDeviceSettingsAsync(deviceId, token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<SaleGroupSettings> GetAllGroupsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetAllGroupsAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<GoodsGroupUpdateResponse> GetAllGroupsInfoFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetAllGroupsInfoAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Convenience overload that always asks for the goods, by passing `withGoods` as true.
    /// </summary>
    public Task<GoodsGroupResult> GetGroupGoodsFromServerAsync(string groupGuid, CancellationToken token = default)
        => GetGroupGoodsFromServerAsync(groupGuid, true, token);

    public async Task<GoodsGroupResult> GetGroupGoodsFromServerAsync(string groupGuid, bool withGoods, CancellationToken token = default)
    {
        try
        {
            // The first two arguments are the literal four-character text "null", not C# null.
            // When `withGoods` is true the flag is passed as null rather than true, so only the
            // false case sends an explicit value.
            var response = await _api.GetGroupGoodsAsync("null", "null", groupGuid, withGoods ? null : false, token).ConfigureAwait(false);

            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Delta sync – tovar zo zdielanej databazy zmeneny od casu changedSince.
    /// </summary>
    public async Task<GoodsChangedResult> GetGoodsChangedFromServerAsync(string changedSince, int limit, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetGoodsChangedAsync(changedSince, limit, token).ConfigureAwait(false);
            // Unlike most reads, this skips `ResponseOrNull`. A wrapper that is offline or carries
            // an Error is still returned if it has a non-null `Response`, and nothing is logged
            // for it.
            return response?.Response;
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Katalog akciovych cien z cloudu (delta sync od changedSince).
    /// </summary>
    public async Task<PriceCampaignsResult> GetPriceCampaignsFromServerAsync(string changedSince, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetPriceCampaignsAsync(changedSince, token).ConfigureAwait(false);
            // Same unfiltered handling as the goods delta above: only a null wrapper or an
            // exception gives null.
            return response?.Response;
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<RootGoodsResult> GetRootGoodsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetRootGoodsAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Tovary spojene s akciami; chybajuci cacheTimeStamp sa posiela ako 0,
    /// chybajuci campaignsHash ako prazdny retazec.
    /// </summary>
    public async Task<CampaignJoinedGoodsResult> GetGoodsJoinedFromServerAsync(long? cacheTimeStamp, string campaignsHash, CancellationToken token = default)
    {
        try
        {
            // A null timestamp is sent as 0 and a null hash as an empty string, so the proxy never
            // receives nulls for these two arguments.
            var response = await _api.GetGoodsJoinedAsync(cacheTimeStamp ?? 0, campaignsHash ?? string.Empty, token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Aplikacne stavy (dokladov, objednavok, …).
    /// </summary>
    public async Task<ApplicationStatesResult> GetStatesFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetStatesAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<ApplicationKindsResult> GetKindsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetKindsAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<ApplicationDevciesResult> GetDevicesFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetDevicesAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<ApplicationUsersResult> GetUsersFromServerAsync(string changedSince, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetUsersAsync(changedSince, token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    public async Task<ApplicationGlobalSettingsResult> GetGlobalSettingsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetGlobalSettingsAsync(token).ConfigureAwait(false);
            return ResponseOrNull(response);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Identifikacia prevadzky pre aktualny pristupovy token; bez tokenu vrati null.
    /// </summary>
    public async Task<GetVenueIdent> GetVenueIdentAsync(CancellationToken token = default)
    {
        try
        {
            // A missing access token throws here. The general catch below logs it and turns it
            // into null, so callers see the same result as a network failure.
            string accessToken = _tokenProvider.AccessToken ?? throw new InvalidOperationException("Token nie je nastavený");

            // The proxy's result is returned as is, with no `ApiResponseData` wrapper to filter.
            return await _api.GetVenueIdentAsync(accessToken, token).ConfigureAwait(false);
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// GET uzivatela dla GUID z cloud databazy. Pri chybe vrati prazdny ApiResponseData.
    /// </summary>
    public async Task<ApiResponseData<User>> GetUserAsync(string? guid, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetUserAsync(guid, token).ConfigureAwait(false);
            // A null proxy result is replaced by an empty wrapper, so callers never get null. On
            // exceptions the empty wrapper returned below also carries no `Error`.
            return response ?? new ApiResponseData<User>();
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return new ApiResponseData<User>();
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return new ApiResponseData<User>();
        }
    }

    /// <summary>
    /// Search kontaktov v cloud databaze (strankovanie 1..50 poloziek na stranu).
    /// </summary>
    public async Task<ApiResponseData<ContactSearchResult>> SearchContactsAsync(string? text, int page = 1, int pageSize = 20, CancellationToken token = default)
    {
        try
        {
            // Clamps paging before the call. For example, page 0 becomes 1, pageSize 0 or -5
            // becomes the default 20 rather than 1, and pageSize 100 becomes the maximum 50.
            if (page < 1) page = 1;
            if (pageSize < 1) pageSize = 20;
            if (pageSize > 50) pageSize = 50;
            string q = text ?? string.Empty;

            var response = await _api.SearchContactsAsync(q, page, pageSize, token).ConfigureAwait(false);
            var wrapped = response ?? new ApiResponseData<ContactSearchResult>();
            if (wrapped.Response != null)
            {
                // Normalises the server payload. `Items` is never null afterwards, and a missing
                // page or page size (below 1) is filled from the clamped request values.
                wrapped.Response.Items ??= new List<ContactListItem>();
                if (wrapped.Response.CurrentPage < 1) wrapped.Response.CurrentPage = page;
                if (wrapped.Response.PageSize < 1) wrapped.Response.PageSize = pageSize;
            }

            return wrapped;
        }
        catch (Refit.ApiException ex)
        {
            // Both catch paths return a wrapper built by `SetResponseException` instead of
            // throwing, so the caller reads the failure from its `Error` and `IsOffline` fields.
            return await this.SetResponseException<ContactSearchResult>(ex).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            return await this.SetResponseException<ContactSearchResult>(ex).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Pravidla dorucovacej sluzby z cloudu. Chybajuce zoznamy Transports/Zones
    /// sa doplnia ako prazdne; chyba sa vrati cez SetResponseException.
    /// </summary>
    public async Task<ApiResponseData<DeliveryRules>> GetDeliveryRulesFromServerAsync(CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetDeliveryRulesAsync(token).ConfigureAwait(false);
            var wrapped = response ?? new ApiResponseData<DeliveryRules>();
            if (wrapped.Response != null)
            {
                // Missing lists become empty ones, so callers can iterate `Transports` and `Zones`
                // without null checks.
                wrapped.Response.Transports ??= new List<TransportRules>();
                wrapped.Response.Zones ??= new List<DeliveryZone>();
            }

            return wrapped;
        }
        catch (Refit.ApiException ex)
        {
            return await this.SetResponseException<DeliveryRules>(ex).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            return await this.SetResponseException<DeliveryRules>(ex).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Manifest verzii dat. Offline fallback alebo chyba vrati null.
    /// </summary>
    public async Task<SyncVersions> GetSyncVersionsFromServerAsync(CancellationToken token = default)
    {
        try
        {
            ApiResponseData<SyncVersions> response = await _api.GetSyncVersionsAsync(token).ConfigureAwait(false);
            // Applies the same four conditions as `ResponseOrNull`, but returns null without
            // logging a warning.
            if (response == null || response.IsOffline || !response.IsOk() || response.Response == null)
            {
                return null;
            }
            // A missing `Versions` map becomes empty, so a returned manifest always has a
            // dictionary to look up.
            response.Response.Versions ??= new Dictionary<string, string>();

            return response.Response;
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Odosle stav synchronizacie do cloudu. Navratova hodnota = prijatie cloudom
    /// (odpoved nie je offline a je OK).
    /// </summary>
    public async Task<bool> ReportSyncStatusToServerAsync(SyncStatusReport report, CancellationToken token = default)
    {
        try
        {
            // A null report returns false without calling the cloud.
            if (report == null)
            {
                return false;
            }
            ApiResponseData<bool> response = await _api.ReportSyncStatusAsync(report, token).ConfigureAwait(false);

            // Acceptance is judged only from the wrapper: not null, not offline, and `IsOk`. The
            // `bool` payload itself is not inspected.
            return response != null && !response.IsOffline && response.IsOk();
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return false;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return false;
        }
    }

    /// <summary>
    /// Detail kontaktu z cloudu podla GUID. Prazdny GUID vrati chybu 400;
    /// ostatne chyby sa vratia cez SetResponseException.
    /// </summary>
    public async Task<ApiResponseData<ContactDetail>> GetContactAsync(string guid, CancellationToken token = default)
    {
        try
        {
            // A null, empty or whitespace-only GUID produces a local 400 error without any network
            // call.
            if (string.IsNullOrWhiteSpace(guid))
            {
                return new ApiResponseData<ContactDetail>
                {
                    Error = new ApiErrorResponse { Code = 400, Message = "Contact guid is required" }
                };
            }

            var response = await _api.GetContactAsync(guid, token).ConfigureAwait(false);
            // A null proxy result becomes an empty wrapper with no `Error`.
            return response ?? new ApiResponseData<ContactDetail>();
        }
        catch (Refit.ApiException ex)
        {
            return await this.SetResponseException<ContactDetail>(ex).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            return await this.SetResponseException<ContactDetail>(ex).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Registruje toto zariadenie a vracia jeho nastavenia (null = chyba/null odpoved).
    /// DEVICE_ID is optional: when null it is sent as an empty string.
    /// </summary>
    public async Task<DeviceItem> RegisterDeviceAsync(string gdb, string? deviceId, CancellationToken token = default)
    {
        try
        {
            // The payload is returned even if the wrapper is offline or carries an `Error`. Null
            // comes only from a null payload, a null response or an exception.
            var response = await _api.RegisterDeviceAsync(gdb, deviceId ?? string.Empty, token).ConfigureAwait(false);
            var wrapped = response ?? new ApiResponseData<DeviceItem>();

            return wrapped.Response;
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// <para>Outbox odosielanie dokladov s explicitnym vysledkom:</para>
    /// <list type="bullet">
    ///   <item><see cref="OutboxSendResult.Confirmed"/>: server davku prijal.</item>
    ///   <item><see cref="OutboxSendResult.Rejected"/>: server odpovedal chybou v tele, alebo
    ///   HTTP chyba mimo nedostupnosti cloudu.</item>
    ///   <item><see cref="OutboxSendResult.Undelivered"/>: cloud nedostupny (5xx, 408, 429,
    ///   prerusene spojenie, timeout) – doklady ostavaju v outboxe na dalsi pokus.</item>
    /// </list>
    /// </summary>
    public Task<OutboxSendResult> SyncPapersToServerAsync(List<Receipt> receipts, CancellationToken token = default)
        => this.SendOutboxBatchAsync(receipts, (items, ct) => _api.SyncPapersAsync(items, ct), token);

    /// <summary>Outbox platieb – rovnaky kontrakt ako SyncPapersToServerAsync (viz vyssie).</summary>
    public Task<OutboxSendResult> SyncPaymentsToServerAsync(List<Payment> payments, CancellationToken token = default)
        => this.SendOutboxBatchAsync(payments, (items, ct) => _api.SyncPaymentsAsync(items, ct), token);

    /// <summary>Outbox pokladni – rovnaky kontrakt ako SyncPapersToServerAsync (viz vyssie).</summary>
    public Task<OutboxSendResult> SyncCashReportsToServerAsync(List<CashReportHeader> reports, CancellationToken token = default)
        => this.SendOutboxBatchAsync(reports, (items, ct) => _api.SyncCashReportsAsync(items, ct), token);

    /// <summary>
    /// Spolocne jadro troch SyncXxxToServerAsync. Body-Error odpoved = <c>Rejected</c>;
    /// inak <c>Confirmed</c>; cloud nedostupny (5xx, 408/429, prerusene spojenie)
    /// = <c>Undelivered</c>; kazda ina chyba = <c>Rejected</c>.
    /// </summary>
    private async Task<OutboxSendResult> SendOutboxBatchAsync<TItem>(
        List<TItem> items,
        Func<List<TItem>, CancellationToken, Task<ApiResponseData<List<string>>>> send,
        CancellationToken token,
        [System.Runtime.CompilerServices.CallerMemberName] string opName = "")
    {
        // A null or empty batch counts as confirmed with a null payload, and the proxy is never
        // called.
        if (items == null || items.Count == 0)
        {
            return OutboxSendResult.Confirmed(null);
        }
        try
        {
            // `send` is the proxy call chosen by the public wrapper. Its payload is the list of
            // strings that becomes the `Confirmed` result.
            var response = await send(items, token).ConfigureAwait(false);

            // Any `Error` in the body rejects the whole batch. A null response has no `Error` and
            // falls through to `Confirmed` with a null payload.
            if (response?.Error != null)
            {
                _logger.LogWarning("APISync {Op}: cloud davku odmietol (kod {Code}: {Message}).",
                    opName, response.Error.Code, response.Error.Message);
                return OutboxSendResult.Rejected(response.Error.Code, response.Error.Message);
            }

            return OutboxSendResult.Confirmed(response?.Response);
        }
        catch (ApiException ex)
        {
            // `opName` is passed on explicitly, so logs and throttling use the public sender's
            // name, such as `SyncPapersToServerAsync`, not this helper's name.
            this.ProcessResponseException(ex, opName);

            // HTTP status decides retry. For example, 503, 408 or 429 give `Undelivered` and the
            // documents stay queued, while 404 or 400 give `Rejected` with that code.
            bool cloudUnavailable = IsCloudUnavailableStatus(ex.StatusCode);

            return cloudUnavailable
                ? OutboxSendResult.Undelivered((int)ex.StatusCode, ex.Message)
                : OutboxSendResult.Rejected((int)ex.StatusCode, ex.Message);
        }
        catch (Exception ex)
        {
            // Cancellation requested by the caller counts as undelivered and is not logged. Other
            // `OperationCanceledException`s, such as timeouts surfacing as cancellation, are
            // logged below and still classified as unavailable.
            if (ex is OperationCanceledException && token.IsCancellationRequested)
                return OutboxSendResult.Undelivered(null, ex.Message);

            this.ProcessResponseException(ex, opName);

            // Non-HTTP failures carry no status code. Their type, or the type of any inner
            // exception, decides between retrying later and rejection.
            return IsCloudUnavailableException(ex)
                ? OutboxSendResult.Undelivered(null, ex.Message)
                : OutboxSendResult.Rejected(null, ex.Message);
        }
    }

    /// <summary>
    /// Cloud nedostupny: 5xx, 408 alebo 429.
    /// </summary>
    private static bool IsCloudUnavailableStatus(System.Net.HttpStatusCode statusCode)
    {
        // Any status of 500 or above counts, as do 408 and 429. For example, 502 gives true, and
        // 404 or 409 give false.
        int code = (int)statusCode;
        return code >= 500 || code == 408 || code == 429;
    }

    /// <summary>
    /// Len HTTP/socket/timeout/cancellation/Polly chyby (aj vnorene) povazujeme za nedorucenie.
    /// </summary>
    private static bool IsCloudUnavailableException(System.Exception ex)
    {
        // Walks the `InnerException` chain. An `InvalidOperationException` wrapping a
        // `SocketException` matches at the second level, while an exception chain containing none
        // of the five types gives false.
        for (System.Exception? current = ex; current != null; current = current.InnerException)
        {
            if (current is HttpRequestException
                || current is SocketException
                || current is TimeoutException
                || current is OperationCanceledException
                || current is Polly.ExecutionRejectedException)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Posle zoznam AuditLogEntry do centralneho audit logu. Chyba v tele s kodom 400
    /// = HTTP chyba BadRequest, ina chyba v tele = Error; HTTP vynimka = FromHttpError.
    /// </summary>
    public async Task<AuditLogSendResult> SyncAuditLogsToServerAsync(List<AuditLogEntry> entries, CancellationToken token = default)
    {
        // An empty or null list counts as zero entries sent, without a network call.
        if (entries == null || entries.Count == 0) return AuditLogSendResult.Sent(0);
        try
        {
            var apiResponse = await _api.SendAuditLogsAsync(entries, token).ConfigureAwait(false);
            // A null response is reported as an error with a fixed message, not as a successful
            // send.
            if (apiResponse == null)
                return AuditLogSendResult.Error("Empty response");

            if (apiResponse.Error != null)
            {
                // A body error with code 400 is reported like an HTTP Bad Request. Any other body
                // error code loses its code and keeps only the message.
                return apiResponse.Error.Code == 400
                    ? AuditLogSendResult.FromHttpError(System.Net.HttpStatusCode.BadRequest, apiResponse.Error.Message)
                    : AuditLogSendResult.Error(apiResponse.Error.Message);
            }

            return AuditLogSendResult.Sent(apiResponse.Response);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            // Only caller-requested cancellation propagates. A cancellation the caller did not
            // request is handled by the general catch below.
            throw;
        }
        catch (Refit.ApiException apiEx)
        {
            // The message is read from the error body first, so the result carries the server's
            // explanation when it has one.
            var message = await ReadApiErrorMessageAsync(apiEx).ConfigureAwait(false);

            // A 400 from the server is returned without going through the failure log. Every other
            // status is logged, with throttling.
            if (apiEx.StatusCode != System.Net.HttpStatusCode.BadRequest)
                this.ProcessResponseException(apiEx);

            // The real HTTP status is passed through, so callers can tell 400 from 5xx and other
            // codes.
            return AuditLogSendResult.FromHttpError(apiEx.StatusCode, message);
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);

            return AuditLogSendResult.Error(ex.Message);
        }
    }

    /// <summary>
    /// Precita spravu chyby z tela odpovede Refit ApiException.
    /// Fallback na spravu vynimky ak citanie zlyha alebo je sprava prazdna.
    /// </summary>
    private static async Task<string> ReadApiErrorMessageAsync(Refit.ApiException apiEx)
    {
        try
        {
            // Deserialises as `ApiResponseData<int>` only to reach `Error.Message`. The payload
            // type parameter has no effect on the message.
            var errorBody = await apiEx.GetContentAsAsync<ApiResponseData<int>>().ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(errorBody?.Error?.Message))
                return errorBody.Error.Message;
        }
        catch
        {
            // JSON deserializacia zlyhala – fallback na spravu vynimky
        }
        // Used when the body is unreadable, has no `Error`, or has a blank message.
        return apiEx.Message;
    }

    // Info o tovare podla GUID. Navratova hodnota je samotne
    // GoodsCloudInfoResult (null = chyba/null odpoved).
    public async Task<GoodsCloudInfoResult> GetGoodsInfoFromServerAsync(string goodsGuid, CancellationToken token = default)
    {
        try
        {
            var response = await _api.GetGoodsInfoAsync(goodsGuid, token).ConfigureAwait(false);

            // No filtering: an offline or error wrapper with a non-null payload still returns that
            // payload.
            return response?.Response;
        }
        catch (Refit.ApiException ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
        catch (Exception ex)
        {
            this.ProcessResponseException(ex);
            return null;
        }
    }

    /// <summary>
    /// Converts an exception into a failure wrapper. It starts as an offline wrapper, and when the
    /// exception is Refit's and its body can be read as `ApiResponseData&lt;T&gt;`, the
    /// deserialised body replaces it. In that case `IsOffline` comes from the body rather than
    /// staying true.
    /// </summary>
    private async Task<ApiResponseData<T>> SetResponseException<T>(Exception ex)
    {
        // Called from here, `CallerMemberName` yields `SetResponseException`. The throttle key is
        // therefore the same for every method that uses this helper.
        this.ProcessResponseException(ex);

        var ret = new ApiResponseData<T>
        {
            IsOffline = true
        };

        if (ex is ApiException apiEx)
        {
            ApiResponseData<T> content = null;
            try
            {
                content = await apiEx.GetContentAsAsync<ApiResponseData<T>>();
            }
            catch (Exception)
            {
                // necitatelne telo – pouzije sa chyba podla HTTP kodu nizsie
            }

            if (content is not null)
            {
                ret = content;
                ret.Error ??= new ApiErrorResponse();
                if (ret.Error is not null)
                {
                    // Fill a missing or zero code from the HTTP status and an empty message from
                    // the exception text, so the returned Error always has a non-zero code and a
                    // message. For example, a 502 body with no code becomes Code 502.
                    if (ret.Error.Code is null or 0)
                    {
                        ret.Error.Code = (int)apiEx.StatusCode;
                    }
                    if (string.IsNullOrEmpty(ret.Error.Message))
                    {
                        ret.Error.Message = apiEx.Message;
                    }
                }
            }
            else
            {
                // Used when the body could not be read or deserialised to null. The error takes
                // the HTTP status and exception text, for example Code 404 with the exception
                // message.
                ret.Error = new ApiErrorResponse()
                {
                    Code = (int)apiEx.StatusCode,
                    Message = apiEx.Message
                };
            }
        }
        else
        {
            // Any exception that is not Refit's becomes Code 500 with a fixed message. The
            // original message appears only in the log written above.
            ret.Error = new ApiErrorResponse()
            {
                Code = 500,
                Message = "Unknow API error"
            };
        }

        return ret;
    }

    // Zaloguje chybu API volania; plny detail len ked to throttle povoli
    // (per operacia + druh chyby), inak kratky riadok.
    private void ProcessResponseException(System.Exception ex, [System.Runtime.CompilerServices.CallerMemberName] string opName = "")
    {
        // The kind separates failures within one operation. For example, a 503 gives "http-503"
        // and a timeout gives "ex-TimeoutException", so each is throttled on its own.
        string exKind = ex is ApiException apiEx ? "http-" + ((int)apiEx.StatusCode) : "ex-" + ex.GetType().Name;

        // The throttle is keyed by operation and kind. When it allows a full entry, the count it
        // returns in `suppressed` is formatted into the message together with the full exception
        // text.
        if (Artemis.Shared.Api.ApiFailureLogThrottle.IsFullLogDue("ApiSync/" + opName, exKind, out int suppressed))
        {
            this._logger.LogWarning(
                "APISync {Op} failed: {Message}{Repeat} ex {Exception}",
                opName,
                ex.Message,
                Artemis.Shared.Api.ApiFailureLogThrottle.FormatSuppressed(suppressed),
                ex.ToString());
        }
        else
        {
            // When the throttle suppresses detail, only the operation and message are logged,
            // pointing back to the earlier full entry.
            this._logger.LogWarning("APISync {Op} failed: {Message} - opakuje sa, detail vyssie.", opName, ex.Message);
        }
    }
}
