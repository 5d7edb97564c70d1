using System.Collections.Concurrent;
using System.Diagnostics;
using Artemis.Bussiness.Bons;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;

namespace Artemis.App.Services.Services;

/// <summary>
///     Tlac bonov na tomto paneli: ulohy z fronty tlace, opakovanie,
///     presmerovanie na inu tlaciaren a okamzita tlac dokladu.
/// </summary>
class BonPrintService : IBonPrintService
{
	/// <summary>
	///     Maximum uloh, ktore jeden prejazd spracuje.
	/// </summary>
	const int DispatchBatchSize = 50;

	/// <summary>
	///     Dispatcher bezi sekvencne: budicek z outboxu a manualne RetryAsync
	///     mozu prist naraz a nad pocitadlami by inak bezali dve iteracie.
	/// </summary>
	static readonly SemaphoreSlim _dispatchGate = new(1, 1);

	/// <summary>
	///     Zoznam chyb posledneho behu, len pre diagnostiku.
	/// </summary>
	private static IReadOnlyList<string> _lastErrors = Array.Empty<string>();

	/// <summary>
	///     Chyby, ktore sa uz pouzivatelovi ukazali - rovnaka chyba sa znova
	///     ukaze az po dlhsom case.
	/// </summary>
	static readonly ConcurrentDictionary<string, DateTime> _notifiedFailures = new();

	static readonly TimeSpan _notifyAgainAfter = TimeSpan.FromMinutes(30);

	readonly IArtemisDataProvider _db;
	readonly IOrderService _orderService;
	readonly IHybridOrdersService _hybrid;
	readonly IPrintQueueService _printQueue;
	readonly IPersonService _personService;
	readonly INotifyService _notifyService;
	readonly IAnalyticsService _analytics;
	readonly IServiceProvider _serviceProvider;
	readonly IStringLocalizer<ArtemisLang> _localizer;
	readonly ILogger<BonPrintService> _logger;


	/// <summary>
	///     Cas od vzniku ulohy, po ktorom sa pri infrastrukturnej chybe
	///     uloha presmeruje na nahradne zariadenie.
	/// </summary>
	static readonly TimeSpan _fallbackAfter = TimeSpan.FromSeconds(60);

	public BonPrintService(IArtemisDataProvider db, IOrderService orderService, IHybridOrdersService hybrid,
		IPrintQueueService printQueue, IPersonService personService, INotifyService notifyService,
		IServiceProvider serviceProvider, IStringLocalizer<ArtemisLang> localizer,
		ILogger<BonPrintService> logger)
	{
		_db = db ?? throw new ArgumentNullException(nameof(db));
		_orderService = orderService ?? throw new ArgumentNullException(nameof(orderService));
		_hybrid = hybrid ?? throw new ArgumentNullException(nameof(hybrid));
		_printQueue = printQueue ?? throw new ArgumentNullException(nameof(printQueue));
		_personService = personService ?? throw new ArgumentNullException(nameof(personService));
		_notifyService = notifyService ?? throw new ArgumentNullException(nameof(notifyService));
		_serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
		_localizer = localizer;
		_logger = logger;

		//analytika je volitelna - nemusi byt registrovana
		_analytics = serviceProvider.GetService(typeof(IAnalyticsService)) as IAnalyticsService;
	}

	/// <summary>
	///     Chyby posledneho poradia tlace, len pre diagnostiku.
	/// </summary>
	public IReadOnlyList<string> LastErrors => _lastErrors;

	/// <summary>
	///     Zaradi tlac bonov dokladu do fronty tlace a zobudi dispatcher.
	/// </summary>
	public async Task EnqueueAsync(ArtOrder order, CancellationToken token = default, bool atPayment = false,
		BonPaymentSnapshot? snapshot = null)
	{
		if (order == null || order.IsVirtualPaper || !IsAvailable)
		{
			return;
		}

		//vyuctovanie bez zmeny mnozstiev - ziadna uloha sa nezaklada
		if (atPayment && snapshot != null
		              && !snapshot.Deltas.Any(d => d.Value != 0))
		{
			_logger?.LogDebug("Bony: vyuctovanie {Guid} nema nevybonovanu polozku — uloha sa nezaklada.",
				order.Guid);
			return;
		}

		try
		{
			// The deltas and visible records are copied now into the task data. They are later
			// rebuilt by BuildSnapshot, so the print matches the state at payment.
			await _printQueue.EnqueueAsync(PrintTaskKind.BonPrint, order.Guid, order.PaperId,
				new PrintQueueTaskData
				{
					AtPayment = atPayment,
					AtPaymentProductionState = atPayment && snapshot != null && snapshot.ProductionState,
					//mnozstva (storno dokladu) sa zamrazaju pri zaradeni, nie pri
					//tlaci - tak zostanu pravdive aj ked sa doklad medzitym zmeni
					BonDeltas = atPayment && snapshot != null
						? snapshot.Deltas.Where(d => d.Value != 0).ToDictionary(d => d.Key, d => d.Value, StringComparer.OrdinalIgnoreCase)
						: null,
					BonVisibleRecords = atPayment && snapshot != null
						? snapshot.VisibleRecords.ToList()
						: null
				}, null, token).ConfigureAwait(false);
			// Failures are only logged. Enqueueing must not break the payment flow that calls it.
			await _notifyService.Send(new RunJobSyncMessage(RunJobTypeEnum.BonPrintJob, Force: true))
				.ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogError(ex, "Bony: zaradenie ulohy pre {Guid} zlyhalo.", order.Guid);
		}
	}

	/// <summary>
	///     Bony sa tlacia na tomto panely (rola bony je uzlom zapnuta).
	/// </summary>
	public bool IsAvailable => _hybrid.HandledBonKinds != PrintOutputKind.None;

	/// <summary>
	///     Pocet uloh bonov, ktore uz cakaju na tlac.
	/// </summary>
	public async Task<int> GetPendingCountAsync(CancellationToken token = default)
	{
		try
		{
			return await _printQueue.GetPendingCountAsync(PrintTaskKind.BonPrint, token).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogError(ex, "Bony: pocet cakajucich uloh sa nepodarilo zistit.");
			// Zero is returned on error, so callers and UI counters keep working.
			return 0;
		}
	}

	/// <summary>
	///     Vyzdvihne uz pripravene ulohy z outboxu, zostavi kontext a tlaci.
	///     Prepinacom autotlace z outboxu je rola uzla 'bony tlaci toto zariadenie'.
	/// </summary>
	public Task<BonPrintDispatchResult> DispatchPendingAsync(CancellationToken token = default)
	{
		return DispatchPendingAsync(false, token);
	}


	/// <summary>
	///     Rovnaka logika ako pri auto dispatcheri.
	/// </summary>
	async Task<BonPrintDispatchResult> DispatchPendingAsync(bool manual, CancellationToken token)
	{
		// A zero timeout means a concurrent caller does not wait. It returns an empty result at
		// once and relies on the running pass, or a later wake-up, to pick up its work.
		if (!await _dispatchGate.WaitAsync(0, token).ConfigureAwait(false))
		{
			_logger?.LogDebug("Bony: dispatcher uz bezi, tento beh sa preskakuje.");
			return new BonPrintDispatchResult();
		}

		try
		{
			return await DispatchPendingCoreAsync(manual, token).ConfigureAwait(false);
		}
		finally
		{
			// The release sits in finally, so a throw or cancellation inside the core cannot leave
			// the gate held and block every later dispatch.
			_dispatchGate.Release();
		}
	}


	async Task<BonPrintDispatchResult> DispatchPendingCoreAsync(bool manual, CancellationToken token)
	{
		var result = new BonPrintDispatchResult();
		if (!IsAvailable)
		{
			_logger?.LogDebug("Bony: rola 'bony tlaci toto zariadenie' je vypnuta — dispatcher nebezi.");
			return result;
		}

		IReadOnlyList<PrintQueueRow> rows;
		try
		{
			rows = await _printQueue.GetDueAsync(PrintTaskKind.BonPrint, DispatchBatchSize, token).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogError(ex, "Bony: nacitanie uloh z fronty tlace zlyhalo.");
			return result;
		}

		if (rows.Count == 0)
		{
			_logger?.LogDebug("Bony: ziadna uloha pripravena na tlac.");
			_lastErrors = Array.Empty<string>();
			return result;
		}

		BonBuildContext context;
		try
		{
			context = await BuildContextAsync(rows, token).ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogError(ex, "Bony: nacitanie nastaveni tlace zlyhalo.");
			return result;
		}

		foreach (var row in rows)
		{
			if (token.IsCancellationRequested)
			{
				break;
			}

			// Both counts are snapshots taken before this row. Only failures and device codes
			// added by this row's print are used for its reason and completion target.
			int failuresBefore = result.Failures.Count;
			int printedBefore = result.PrintedDeviceCodes.Count;
			try
			{
				// The return value is true also when the order no longer exists locally, so such a
				// task is completed rather than retried.
				bool ok = await ExecuteTaskAsync(context, row, result, token).ConfigureAwait(false);
				if (ok)
				{
					//vytlacenie vo vsetkych cieloch / doklad zmizol lokalne - uloha je hotova
					await CompleteTaskAsync(row, result, printedBefore, token).ConfigureAwait(false);
					continue;
				}

				//aspon jeden ciel zlyhal - dovodom je posledny znamy dovod
				//zlyhania tejto ulohy
				await FailTaskAsync(context, row, result, ResolveReason(result, failuresBefore), token)
					.ConfigureAwait(false);
			}
			catch (OperationCanceledException)
			{
				break;
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Bony: uloha {Id} ({Guid}) zlyhala.", row.Id, row.EntityGuid);
				// Any unexpected exception is still recorded as a failure, so the row gets
				// rescheduled or given up instead of staying picked.
				await FailTaskAsync(context, row, result, PrintFailureReason.Other, token).ConfigureAwait(false);
			}
		}

		// Errors are replaced, not merged, so LastErrors reflects only the latest run.
		_lastErrors = result.Errors.ToArray();
		if (result.Printed > 0 || result.Failed > 0 || result.Retried > 0)
		{
			_logger?.LogInformation("Bony: vytlacenych {Printed}, hotovych uloh {Done}, na opakovanie {Retried}, vzdanych {Failed}, preskocenych cielov {Skipped}.",
				result.Printed, result.Done, result.Retried, result.Failed, result.SkippedTargets);
		}

		// Automatic passes deduplicate repeated failures. Manual passes started by RetryAsync show
		// everything.
		await SendChangedAsync(result, token, deduplicate: !manual).ConfigureAwait(false);
		return result;
	}


	/// <summary>
	///     Uzivatelske zopakovanie. Obnovi vzdane ulohy zadanych dokladov; ak vo
	///     fronte nieco caka, spusti dispatcher hned, inak zadane doklady
	///     vytlaci priamo.
	/// </summary>
	public async Task<BonPrintDispatchResult> RetryAsync(IEnumerable<string> orderGuids = null,
		CancellationToken token = default)
	{
		var result = new BonPrintDispatchResult();
		if (!IsAvailable)
		{
			_logger?.LogDebug("Bony: opakovanie sa nespusta — rola je vypnuta.");
			return result;
		}

		var requested = orderGuids?.Where(g => !string.IsNullOrWhiteSpace(g))
			.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
		if (requested != null && requested.Count > 0)
		{
			// Only tasks that were given up for the given orders are revived. A null or empty list
			// revives nothing.
			await _printQueue.ReviveFailedAsync(PrintTaskKind.BonPrint, requested, token).ConfigureAwait(false);
		}

		if (await _printQueue.GetPendingCountAsync(PrintTaskKind.BonPrint, token).ConfigureAwait(false) > 0)
		{
			//v outboxe cakaju ulohy - odstup sa zrusi a dispatcher ich spracuje hned
			await _printQueue.RetryNowAsync(token: token).ConfigureAwait(false);
			// This dispatch runs synchronously so the caller gets its result. The wake-up
			// afterwards covers rows beyond the batch of 50 or rows skipped because the gate was
			// busy.
			var dispatched = await DispatchPendingAsync(true, token).ConfigureAwait(false);
			await WakeDispatcherAsync().ConfigureAwait(false);
			return dispatched;
		}

		//bez cakajucich uloh sa tlacia len zadane doklady
		var guids = requested ?? new List<string>();
		if (guids.Count == 0)
		{
			_logger?.LogInformation("Bony: opakovanie nema co vykonat — v outboxe nic neceka a nie je zadany doklad.");
			return result;
		}

		//doklady sa tlacia priamo, mimo outboxu
		var context = await BuildContextAsync(null, token).ConfigureAwait(false);
		foreach (string guid in guids)
		{
			if (token.IsCancellationRequested)
			{
				break;
			}

			var entry = await LoadOrderForPrintAsync(guid, token).ConfigureAwait(false);
			if (entry == null)
			{
				_logger?.LogInformation("Bony: opakovanie pre {Guid} — doklad lokalne neexistuje.", guid);
				continue;
			}

			await PrintOrderAsync(context, entry.Value.order, result, token, manual: true,
				fromHistory: entry.Value.fromHistory)
				.ConfigureAwait(false);
		}

		_logger?.LogInformation("Bony: opakovanie dokoncene — vytlacenych {Printed}, chyb {Errors}.",
			result.Printed, result.Errors.Count);
		_lastErrors = result.Errors.ToArray();
		//opakovanie je pouzivatelske - chyby sa ukazu vzdy
		await SendChangedAsync(result, token, deduplicate: false).ConfigureAwait(false);
		return result;
	}


	/// <summary>
	///     Vytlaci bony zadanych dokladov na zvolenu tlaciaren a zrusi odstup
	///     ich cakajucich uloh.
	/// </summary>
	public async Task<BonPrintDispatchResult> RedirectAsync(IEnumerable<string> orderGuids,
		PrinterDevice device, CancellationToken token = default)
	{
		var result = new BonPrintDispatchResult();
		if (device == null)
		{
			return result;
		}

		var guids = orderGuids?.Where(g => !string.IsNullOrWhiteSpace(g))
			.Distinct(StringComparer.OrdinalIgnoreCase).ToList() ?? new List<string>();
		if (guids.Count == 0)
		{
			_logger?.LogInformation("Bony: presmerovanie nema co vykonat — nie je zadany doklad.");
			return result;
		}

		var context = await BuildContextAsync(null, token).ConfigureAwait(false);
		// Only an output kind the panel handles can be a redirect target. Otherwise a localized
		// message is returned without printing anything.
		if (!BonOutputKinds.Has(context.HandledKinds, BonPrintBuilder.ResolveOutputKind(device)))
		{
			//na tento typ zariadenia panel bony netlaci
			string message = _localizer == null ? String.Empty : _localizer["BonPrintRedirectNotPossibleMsg"];
			_logger?.LogWarning("Bony: presmerovanie na {Device} sa nevykonalo — nie je to papierova tlaciaren.",
				device.Name);
			if (!String.IsNullOrWhiteSpace(message))
			{
				result.Errors.Add(message);
			}

			return result;
		}

		foreach (string guid in guids)
		{
			if (token.IsCancellationRequested)
			{
				break;
			}

			var entry = await LoadOrderForPrintAsync(guid, token).ConfigureAwait(false);
			if (entry == null)
			{
				_logger?.LogInformation("Bony: presmerovanie pre {Guid} — doklad lokalne neexistuje.", guid);
				continue;
			}

			//vytlaci na zvolenu tlaciaren
			await PrintOrderAsync(context, entry.Value.order, result, token, manual: true,
				fromHistory: entry.Value.fromHistory, redirectTo: device)
				.ConfigureAwait(false);
		}

		//cakajuce ulohy tychto dokladov sa pustia hned
		await ClearPendingDelayAsync(guids, token).ConfigureAwait(false);
		await WakeDispatcherAsync().ConfigureAwait(false);

		_logger?.LogInformation("Bony: presmerovanie dokoncene — vytlacenych {Printed}, chyb {Errors}.",
			result.Printed, result.Errors.Count);
		_lastErrors = result.Errors.ToArray();
		await SendChangedAsync(result, token, deduplicate: false).ConfigureAwait(false);
		return result;
	}


	/// <summary>
	///     Zobudi dispatcher tlace bonov.
	/// </summary>
	async Task WakeDispatcherAsync()
	{
		try
		{
			await _notifyService.Send(new RunJobSyncMessage(RunJobTypeEnum.BonPrintJob, Force: true))
				.ConfigureAwait(false);
		}
		catch (Exception ex)
		{
			_logger?.LogDebug(ex, "Bony: budicek dispatchera sa nepodaril.");
		}
	}


	/// <summary>
	///     Zrusi odstup cakajucich uloh bonov tychto dokladov.
	/// </summary>
	async Task ClearPendingDelayAsync(List<string> orderGuids, CancellationToken token)
	{
		try
		{
			// Only the first 50 queue rows are inspected. Matching rows further down keep their
			// delay.
			var queue = await _printQueue.GetQueueAsync(DispatchBatchSize, token).ConfigureAwait(false);
			foreach (var row in queue)
			{
				if (row.Kind == PrintTaskKind.BonPrint
				    && row.State is PrintQueueState.Pending or PrintQueueState.RetryScheduled
				    && orderGuids.Contains(row.EntityGuid, StringComparer.OrdinalIgnoreCase))
				{
					await _printQueue.RetryNowAsync(row.Id, token).ConfigureAwait(false);
					// Notified failures are forgotten so a new failure after the redirect is shown
					// again.
					ForgetOrder(row.EntityGuid);
				}
			}
		}
		catch (Exception ex)
		{
			_logger?.LogDebug(ex, "Bony: zrusenie odstupu po presmerovani sa nepodarilo.");
		}
	}


	/// <summary>
	///     Načíta doklad pre tlaču.
	/// </summary>
	async Task<(ArtOrder order, bool fromHistory)?> LoadOrderForPrintAsync(string guid,
		CancellationToken token)
	{
		Order order = await _db.GetOrderByGuid(guid, token).ConfigureAwait(false);
		bool fromHistory = false;
		if (order == null)
		{
			// An order already moved to history can still be printed. fromHistory then directs the
			// saved quantities to the history record.
			order = await _db.GetOrderHistoryByGuid(guid, token).ConfigureAwait(false);
			fromHistory = order != null;
		}

		if (order == null)
		{
			return null;
		}

		var art = new ArtOrder(order, _db);
		await art.LoadPaperData(_db, token).ConfigureAwait(false);
		await art.LoadPaperGroup(_db, token).ConfigureAwait(false);
		return (art, fromHistory);
	}

	/// <summary>
	///     Vytlaci bony dokladu hned, mimo outboxu. Vracia rovnaky vysledok
	///     ako <see cref="DispatchPendingAsync" />.
	/// </summary>
	public async Task<BonPrintDispatchResult> PrintNowAsync(ArtOrder order, CancellationToken token = default)
	{
		var result = new BonPrintDispatchResult();
		if (order == null)
		{
			return result;
		}

		//pred tlacou sa pocka na rezervaciu cisla dokladu a cislo sa zapecati
		if (!order.IsVirtualPaper)
		{
			// The service is optional. When it is absent, printing proceeds without waiting for
			// the number reservation.
			if (_serviceProvider.GetService(typeof(IPaperNoReservationService))
				is IPaperNoReservationService noRes)
			{
				await noRes.WaitAndSealAsync(order, null, token).ConfigureAwait(false);
			}
		}
		
		var context = await BuildContextAsync(null, token).ConfigureAwait(false);
		await order.LoadPaperData(_db, token).ConfigureAwait(false);
		await order.LoadPaperGroup(_db, token).ConfigureAwait(false);
		await PrintOrderAsync(context, order, result, token, manual: true)
			.ConfigureAwait(false);
		_lastErrors = result.Errors.ToArray();
		await SendChangedAsync(result, token, deduplicate: false).ConfigureAwait(false);
		return result;
	}

	/// <summary>
	///     Tlac jednej ulohy z outboxu.
	/// </summary>
	async Task<bool> ExecuteTaskAsync(BonBuildContext context, PrintQueueRow row,
		BonPrintDispatchResult result,
		CancellationToken token)
	{
		string guid = row.EntityGuid;

		//doklad sa hlada najprv medzi otvorenymi, potom v historii
		Order order = await _db.GetOrderByGuid(guid, token).ConfigureAwait(false);
		bool fromHistory = false;
		if (order == null)
		{
			order = await _db.GetOrderHistoryByGuid(guid, token).ConfigureAwait(false);
			fromHistory = order != null;
		}

		if (order == null)
		{
			//doklad na tomto panely neexistuje - visiet v outboxe navzdy
			//by nemalo zmysel
			_logger?.LogInformation("Bony: uloha pre {Guid} — doklad lokalne neexistuje, uloha sa zahadzuje.", guid);
			// Returning true completes the task, so a vanished order does not cycle through
			// retries.
			return true;
		}

		var art = new ArtOrder(order, _db);
		await art.LoadPaperData(_db, token).ConfigureAwait(false);
		await art.LoadPaperGroup(_db, token).ConfigureAwait(false);

		//uloha presmerovana na konkretne zariadenie sa tlaci tam
		PrinterDevice itemTarget = ResolveDeviceByItemNo(context, row.DeviceItemNo);

		// Only data with AtPayment set and non-null deltas yields a snapshot. Otherwise the plan
		// is built from the current order.
		return await PrintOrderAsync(context, art, result, token, row.Data?.AtPayment == true, fromHistory,
			snapshot: BuildSnapshot(row.Data), redirectTo: itemTarget)
			.ConfigureAwait(false);
	}

	static BonPaymentSnapshot? BuildSnapshot(PrintQueueTaskData? task)
	{
		if (task == null || !task.AtPayment || task.BonDeltas == null)
		{
			return null;
		}

		var snapshot = new BonPaymentSnapshot { ProductionState = task.AtPaymentProductionState };
		foreach (var entry in task.BonDeltas)
		{
			if (!String.IsNullOrWhiteSpace(entry.Key))
			{
				// Blank keys are dropped. The dictionary from enqueue was case-insensitive, but
				// this one uses the snapshot's own comparer.
				snapshot.Deltas[entry.Key] = entry.Value;
			}
		}
		foreach (string guid in task.BonVisibleRecords ?? new List<string>())
		{
			if (!String.IsNullOrWhiteSpace(guid))
			{
				snapshot.VisibleRecords.Add(guid);
			}
		}

		return snapshot;
	}


	void LogEcrTargets(BonPrintPlan plan)
	{
		foreach (var target in plan.Targets)
		{
			if (target.Printer.SystemType == SystemType.EcrPrinter && target.ShouldPrint)
			{
				int rows = target.Groups.Sum(g => g.Records.Count);
				if (rows > 0)
				{
					_logger?.LogInformation("Bony: polozky ide tlacit na ECR {Device} (poradie {ItemNo}), pocet {Count}.",
						target.Printer.Code, target.Printer.ItemNo, rows);
				}
			}
		}
	}

	/// <summary>
	///     Tlaci vsetky ciele jedneho dokladu. Uspesne vytlacene polozky si
	///     doklad zapise hned po tlaci. Vrati, ci boli vsetky dotknute ciele
	///     vytlacene.
	/// </summary>
	/// <param name="fromHistory">
	///     Doklad je v historii - vytlacene mnozstvo sa zapisuje tam.
	/// </param>
	async Task<bool> PrintOrderAsync(BonBuildContext context, ArtOrder order,
		BonPrintDispatchResult result, CancellationToken token,
		bool atPayment = false, bool fromHistory = false, bool manual = false,
		BonPaymentSnapshot? snapshot = null,
		PrinterDevice? redirectTo = null)
	{
		var plan = BonPrintBuilder.Build(context, order, atPayment, snapshot);

		//pri presmerovani sa do nadpisu uvedu povodne tlacirne
		string titleNote = null;
		if (redirectTo != null)
		{
			// The original printer names are taken before Redirect replaces the targets, so the
			// title can show where the slip would have gone.
			var original = plan.PrintTargets.Select(t => t.Printer.Name)
				.Where(n => !string.IsNullOrWhiteSpace(n)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			if (original.Count > 0 && _localizer != null)
			{
				titleNote = string.Format(_localizer["BonPrintRedirectedTitleNote"], string.Join(", ", original));
			}

			plan = BonPrintBuilder.Redirect(context, plan, redirectTo);
		}

		LogEcrTargets(plan);
		result.SkippedTargets += plan.Targets.Count(t => !t.ShouldPrint);
		if (!result.OrderGuids.Contains(order.Guid))
		{
			result.OrderGuids.Add(order.Guid);
		}

		if (!plan.HasAnythingToPrint)
		{
			if (manual)
			{
				_logger?.LogInformation("Bony: pre doklad {Guid} nie je co tlacit — doklad preskoceny {Skipped}, cielov {Targets} (z toho na tlac {ToPrint}), preskocene typy {Kinds}, donaskovy listok {Delivery}.",
					order.Guid, plan.PaperSkipped, plan.Targets.Count,
					plan.Targets.Count(t => t.ShouldPrint), plan.SkippedKinds, plan.Delivery?.ShouldPrint == true);
			}

			// An empty plan counts as success. The task completes and its notified failures are
			// forgotten.
			return true;
		}

		var cashEmbedded = new POSCashEmbedded(_serviceProvider, _localizer, _db,
			await _db.GetGlobalSettings(token).ConfigureAwait(false),
			await _db.GetApplicationSettings(token).ConfigureAwait(false));
		var sender = _personService?.Person;

		bool allOk = true;
		bool printedPositive = false;
		bool printedNegative = false;
		foreach (var target in plan.PrintTargets)
		{
			var printedNow = new List<BonPrintedDelta>();
			foreach (var group in target.Groups)
			{
				if (group.Records.Count == 0)
				{
					continue;
				}

				// Groups with no records are skipped above, so each send has at least one record.
				var response = await SendGroupAsync(cashEmbedded, order, target.Printer, group, sender, token, titleNote)
					.ConfigureAwait(false);
				var message = response?.ToOperationMessageResult();
				if (!IsPrinted(response))
				{
					allOk = false;
					string text = message?.Message ?? response?.Message;
					if (!string.IsNullOrWhiteSpace(text) && !result.Errors.Contains(text))
					{
						result.Errors.Add(text);
					}

					AddFailure(result, order.Guid, target.Printer.Code, response, text);
					_logger?.LogWarning("Bony: tlac na {Device} zlyhala ({Message}) — typ {Type}, odpoved {HasResponses}, dovod {Reason}.",
						target.Printer.Name, text, response?.MessageType, response?.HasResponses(), response?.FailureReason);
					//dalsie skupiny tohto ciela sa uz netlacia
					break;
				}

				foreach (var item in group.Records)
				{
					// Quantities are applied to the in-memory records right after each successful
					// group. A later failure then does not reprint what already went out.
					ApplyPrinted(item, target.Printer);
					printedNow.Add(ToDelta(item, target.Printer));
					if (item.Delta < 0)
					{
						printedNegative = true;
					}
					else
					{
						printedPositive = true;
					}
				}

				result.Printed++;
				if (!string.IsNullOrWhiteSpace(target.Printer.Code) && !result.PrintedDeviceCodes.Contains(target.Printer.Code))
				{
					result.PrintedDeviceCodes.Add(target.Printer.Code);
				}

				//sprava z uspesnej tlace sa tiez zobrazi
				if (message != null && !string.IsNullOrWhiteSpace(message.Message) && !result.Errors.Contains(message.Message))
				{
					result.Errors.Add(message.Message);
				}
			}

			if (printedNow.Count > 0)
			{
				// Saving happens once per target after its groups, so the groups that printed
				// before a failure are still persisted.
				await SavePrintedAsync(order, printedNow, fromHistory, token).ConfigureAwait(false);
			}
		}

		//donaskovy listok sa tlaci az po bonoch
		if (plan.Delivery != null && plan.Delivery.ShouldPrint)
		{
			var delivery = plan.Delivery;
			var response = await cashEmbedded.SendOrderToDevice(order, delivery.Records, delivery.Printer, sender, null)
				.ConfigureAwait(false);
			var message = response?.ToOperationMessageResult();

			if (!IsPrinted(response))
			{
				allOk = false;
				string text = message?.Message ?? response?.Message;
				if (!string.IsNullOrWhiteSpace(text) && !result.Errors.Contains(text))
				{
					result.Errors.Add(text);
				}

				AddFailure(result, order.Guid, delivery.Printer.Code, response, text);
				_logger?.LogWarning("Bony: tlac donaskoveho listka na {Device} zlyhala ({Message}), dovod {Reason}.",
					delivery.Printer.Name, text, response?.FailureReason);
			}
			else
			{
				var printedNow = new List<BonPrintedDelta>();
				foreach (var item in delivery.PrintedRecords)
				{
					ApplyPrinted(item, delivery.Printer);
					printedNow.Add(ToDelta(item, delivery.Printer));
					if (item.Delta < 0)
					{
						printedNegative = true;
					}
					else
					{
						printedPositive = true;
					}
				}

				if (printedNow.Count > 0)
				{
					await SavePrintedAsync(order, printedNow, fromHistory, token).ConfigureAwait(false);
				}

				result.Printed++;
				//upozornenie pri uspesnej tlaci sa zobrazi
				if (response.MessageType == TraceEventType.Warning
				    && message != null && !string.IsNullOrWhiteSpace(message.Message)
				    && !result.Errors.Contains(message.Message))
				{
					result.Errors.Add(message.Message);
				}
			}
		}


		if (allOk)
		{
			ForgetOrder(order.Guid);
		}
		// result.Printed is cumulative across all orders of the run, so the analytics count
		// includes earlier orders too.
		if (result.Printed > 0)
		{
			TrackPrinted(result.Printed, printedPositive, printedNegative, allOk, manual, redirectTo != null);
		}
		return allOk;
	}


	/// <summary>
	///     Presmeruje ulohu na nahradne zariadenie z nastaveni tlace.
	///     Vrati true, ked bola uloha presmerovana.
	/// </summary>
	async Task<bool> TryRedirectToFallbackAsync(BonBuildContext context, PrintQueueRow row,
		BonPrintFailure? failure, PrintFailureReason reason, CancellationToken token)
	{
		// A task already redirected to a specific device is never redirected again. A failing
		// fallback therefore falls through to the normal fail path.
		if (row.DeviceItemNo != null)
		{
			return false;
		}

		string fallbackCode = context.PrintSettings?.ResolveFallback(failure?.DeviceCode);
		if (string.IsNullOrWhiteSpace(fallbackCode))
		{
			return false;
		}

		//odmietnutie ulohy sa presmeruje hned, ina chyba az po lehote
		if (reason != PrintFailureReason.InvalidTask
		    && DateTime.UtcNow - row.CreateDate < _fallbackAfter)
		{
			return false;
		}

		var fallback = ResolveDeviceByCode(context, fallbackCode);
		// Only a paper printer may be the fallback.
		if (fallback == null || BonPrintBuilder.ResolveOutputKind(fallback) != PrintOutputKind.PaperPrinter)
		{
			_logger?.LogWarning("Bony: nahradne zariadenie {Code} pre {Target} sa nenaslo alebo nie je papierove.",
				fallbackCode, failure?.DeviceCode);
			return false;
		}

		await _printQueue.RedirectAsync(row.Id, fallback.ItemNo, fallback.Code, token).ConfigureAwait(false);
		_logger?.LogInformation("Bony: uloha {Id} presmerovana na nahradne zariadenie {Code} (povodne {Target}, dovod {Reason}).",
			row.Id, fallback.Code, failure?.DeviceCode, reason);
		return true;
	}


	/// <summary>
	///     Zariadenie podla poradoveho cisla.
	/// </summary>
	static PrinterDevice? ResolveDeviceByItemNo(BonBuildContext context, int? itemNo)
	{
		if (itemNo == null)
		{
			return null;
		}

		return context.Printers.FirstOrDefault(p => p.ItemNo == itemNo.Value);
	}


	/// <summary>
	///     Zariadenie podla kodu zariadenia.
	/// </summary>
	static PrinterDevice? ResolveDeviceByCode(BonBuildContext context, string code)
	{
		if (string.IsNullOrWhiteSpace(code))
		{
			return null;
		}

		return context.Printers.FirstOrDefault(p => string.Equals(p.Code, code, StringComparison.OrdinalIgnoreCase));
	}

	static void AddFailure(BonPrintDispatchResult result, string orderGuid, string deviceCode,
		POSCashEmbedded.PrintResponse? response, string? text)
	{
		result.Failures.Add(new BonPrintFailure
		{
			OrderGuid = orderGuid,
			DeviceCode = deviceCode,
			Reason = response?.FailureReason ?? PrintFailureReason.Other,
			Message = text ?? String.Empty
		});
	}


	/// <summary>
	///     Posle skupinu bonov na tlaciaren.
	/// </summary>
	async Task<POSCashEmbedded.PrintResponse?> SendGroupAsync(POSCashEmbedded cashEmbedded,
		ArtOrder order, PrinterDevice printer, BonPrintGroup group, ArtUser sender, CancellationToken token,
		string? titleNote = null)
	{
		var records = BonPrintCopy.CreateRecords(order, group.Records);
		return await cashEmbedded.SendMktPaperToDevice(order, records, printer,
				sender, null, group.GroupOrder, titleNote)
			.ConfigureAwait(false);
	}

	/// <summary>
	///     Vyhodnoti, ci tlac prebehla.
	/// </summary>
	static bool IsPrinted(POSCashEmbedded.PrintResponse? response)
	{
		if (response == null)
		{
			return false;
		}

		string? message = response.ToOperationMessageResult()?.Message;
		return BonPrintMath.IsPrinted(message, response.HasResponses());
	}


	static void ApplyPrinted(BonPrintRecord item, PrinterDevice printer)
	{
		var record = item.Record.GetRecord();
		if (item.Delta < 0)
		{
			// Negative deltas are storno quantities and increase the printed storno total by their
			// absolute value. Positive deltas increase the printed total.
			record.TotalQuantityPrintedStorno += Math.Abs(item.Delta);
		}
		else
		{
			record.TotalQuantityPrinted += item.Delta;
		}

		//zapamata sa zariadenie, na ktorom sa polozka tlacila
		if (!string.IsNullOrWhiteSpace(printer.Guid))
		{
			record.PrintDeviceGuid = printer.Guid;
		}
	}


	static BonPrintedDelta ToDelta(BonPrintRecord item, PrinterDevice printer)
	{
		return new BonPrintedDelta(item.Record.GetRecord().Guid, item.Delta, printer.Guid);
	}

	/// <summary>
	///     Uspesne vytlacene polozky zapise do dokladu alebo do historie a do outboxu.
	/// </summary>
	async Task SavePrintedAsync(ArtOrder order, IReadOnlyList<BonPrintedDelta> printed,
		bool fromHistory, CancellationToken token)
	{
		// The order is marked before and after the save. The mark stays set across the whole
		// read-modify-write of the mirror record.
		_hybrid.MarkBonPrinted(order.Guid);

		bool inHistory = fromHistory;
		//doklad sa mohol medzitym presunut - hlada sa aj v druhej tabulke
		Order fresh = inHistory
			? await _db.GetOrderHistoryByGuid(order.Guid, token).ConfigureAwait(false)
			: await _db.GetOrderByGuid(order.Guid, token).ConfigureAwait(false);
		// The order may have moved between the open-order and history tables during printing, so
		// the other table is tried once.
		if (fresh == null)
		{
			inHistory = !inHistory;
			fresh = inHistory
				? await _db.GetOrderHistoryByGuid(order.Guid, token).ConfigureAwait(false)
				: await _db.GetOrderByGuid(order.Guid, token).ConfigureAwait(false);
		}

		if (fresh == null)
		{
			_logger?.LogWarning("Bony: doklad {Guid} po tlaci uz v zrkadle nie je, vytlacene mnozstvo sa nezapisuje.",
				order.Guid);
			return;
		}

		// The deltas are merged into a freshly loaded record, not the in-memory one. Changes made
		// to the order during printing are kept.
		BonPrintedMerge.ApplyPrinted(fresh, printed);

		if (inHistory)
		{
			var meta = await _db.GetOrderHistoryCloudMeta(order.Guid, token).ConfigureAwait(false)
				?? new OrderCloudMeta { Guid = order.Guid, LocalPaperId = fresh.PaperId };
			await _db.InsertOrderHistory(fresh, meta, token).ConfigureAwait(false);
		}
		else
		{
			await _orderService.SaveBonPrinted(new ArtOrder(fresh), token).ConfigureAwait(false);
		}

		_hybrid.MarkBonPrinted(order.Guid);
		await QueuePrintedSnapshotAsync(order, token).ConfigureAwait(false);
	}


	/// <summary>
	///     Zaradi vytlaceny stav dokladu do synchronizacie.
	/// </summary>
	Task QueuePrintedSnapshotAsync(ArtOrder order, CancellationToken token)
	{
		return _hybrid.EnqueueAsync(new HybridOrderTask
		{
			Guid = order.Guid,
			LocalPaperId = order.PaperId,
			Op = HybridOrderTaskOp.Upsert,
			BonPrinted = true
		}, token);
	}

	/// <summary>
	///     Zostavi kontext tlace bonov: vstupy smerovania pre tovar dotknutych
	///     dokladov a nastavenia tlace.
	/// </summary>
	async Task<BonBuildContext> BuildContextAsync(IReadOnlyList<PrintQueueRow>? rows,
		CancellationToken token)
	{
		var goodsGuids = await CollectContextGoodsAsync(rows, token).ConfigureAwait(false);
		var context = await BonRoutingInputs.LoadAsync(_db, _hybrid.HandledBonKinds,
			goodsGuids, token).ConfigureAwait(false);
		context.PrintSettings = await _db.GetBonPrintSettings(token).ConfigureAwait(false);
		return context;
	}

	/// <summary>
	///     Guidy tovaru z dokladov, ktorych bony sa budu tlacit; bez uloh
	///     z outboxu z vsetkych dokladov.
	/// </summary>
	async Task<HashSet<string>> CollectContextGoodsAsync(IReadOnlyList<PrintQueueRow>? rows,
		CancellationToken token)
	{
		var orders = await _db.GetAllOrders(token).ConfigureAwait(false) ?? new List<Order>();
		if (rows != null)
		{
			var wanted = new HashSet<string>(rows.Select(r => r.EntityGuid), StringComparer.OrdinalIgnoreCase);
			// Only orders named by queue rows contribute goods. This keeps the routing input small
			// for the dispatcher.
			orders = orders.Where(o => wanted.Contains(o.Guid)).ToList();

			//doklady presunute do historie sa dohladaju tam
			foreach (string guid in wanted.Where(g => !orders.Any(
				o => string.Equals(o.Guid, g, StringComparison.OrdinalIgnoreCase))))
			{
				var history = await _db.GetOrderHistoryByGuid(guid, token).ConfigureAwait(false);
				if (history != null)
				{
					orders.Add(history);
				}
			}
		}

		var goods = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		foreach (var order in orders)
		{
			CollectGoods(order.Records, goods);
		}

		return goods;
	}

	/// <summary>
	///     Zbiera guidy tovaru rekurzivne aj z podriadenych poloziek.
	/// </summary>
	static void CollectGoods(List<OrderRecordItem> records, HashSet<string> guids)
	{
		// Null lists and null items are skipped. Recursion through ChildRecords collects the goods
		// of nested items as well.
		foreach (var branch in records ?? new List<OrderRecordItem>())
		{
			if (branch == null)
			{
				continue;
			}

			string guid = branch.Goods?.Guid;
			if (!String.IsNullOrWhiteSpace(guid))
			{
				guids.Add(guid);
			}

			CollectGoods(branch.ChildRecords, guids);
		}
	}

	/// <summary>
	///     Oznaci uspesne spracovanu ulohu ako hotovu.
	/// </summary>
	async Task CompleteTaskAsync(PrintQueueRow row, BonPrintDispatchResult result, int printedBefore,
		CancellationToken token)
	{
		// The target lists only the device codes first printed by this row. A code already added
		// by an earlier row in the same run is not repeated.
		string target = result.PrintedDeviceCodes.Count > printedBefore
			? string.Join(", ", result.PrintedDeviceCodes.Skip(printedBefore))
			: null;
		await _printQueue.CompleteAsync(row.Id, target, token).ConfigureAwait(false);
		result.Done++;
		ForgetOrder(row.EntityGuid);
	}

	/// <summary>
	///     Zabudne oznamene chyby dokladu, aby sa nova chyba znova ukazala.
	/// </summary>
	static void ForgetOrder(string orderGuid)
	{
		if (string.IsNullOrWhiteSpace(orderGuid))
		{
			return;
		}

		// The keys are assumed to start with the order guid followed by "|". Only keys in that
		// form are cleared, and the separator keeps guid "ab" from matching keys of guid "abc".
		string prefix = orderGuid + "|";
		// Removing keys while enumerating a ConcurrentDictionary is allowed and does not throw.
		foreach (string key in _notifiedFailures.Keys)
		{
			if (key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
			{
				_notifiedFailures.TryRemove(key, out _);
			}
		}
	}

	/// <summary>
	///     Posledny znamy dovod zlyhania ulohy.
	/// </summary>
	static PrintFailureReason ResolveReason(BonPrintDispatchResult result, int failuresBefore)
	{
		// The search scans backwards from the newest failure and stops at failuresBefore, so
		// failures of earlier rows are never used.
		for (int i = result.Failures.Count - 1; i >= failuresBefore; i--)
		{
			if (result.Failures[i].Reason != PrintFailureReason.Unknown)
			{
				return result.Failures[i].Reason;
			}
		}

		return PrintFailureReason.Other;
	}

	/// <summary>
	///     Zlyhanie ulohy: najprv sa skusi nahradne zariadenie, inak sa zlyhanie
	///     zapise do fronty; ked sa uloha vzdala, prida sa oznamenie.
	/// </summary>
	async Task FailTaskAsync(BonBuildContext context, PrintQueueRow row, BonPrintDispatchResult result,
		PrintFailureReason reason, CancellationToken token)
	{
		// The failure is the newest one for this order in the whole run. When the row added none,
		// an earlier row's failure for the same order can supply the device and message.
		var failure = result.Failures.LastOrDefault(f =>
			string.Equals(f.OrderGuid, row.EntityGuid, StringComparison.OrdinalIgnoreCase));
		if (await TryRedirectToFallbackAsync(context, row, failure, reason, token).ConfigureAwait(false))
		{
			result.Retried++;
			return;
		}

		// A false result from FailAsync is counted as a retry, not as given up.
		if (!await _printQueue.FailAsync(row, reason, failure?.Message, failure?.DeviceCode, token)
			    .ConfigureAwait(false))
		{
			result.Retried++;
			return;
		}

		result.Failed++;
		// A given-up failure gets a localized message, and GaveUp makes it bypass deduplication.
		result.Failures.Add(new BonPrintFailure
		{
			OrderGuid = row.EntityGuid,
			Reason = reason,
			Message = _localizer == null ? String.Empty : _localizer["BonPrintGaveUpMsg"],
			GaveUp = true
		});
		ForgetOrder(row.EntityGuid);
	}

	/// <summary>
	///     Odovzda vzdanu ulohu cloudu na tlac.
	/// </summary>
	async Task HandBackToCloudAsync(PrintQueueRow row, BonPrintDispatchResult result, CancellationToken token)
	{
		int handledKinds = _hybrid.HandledBonKinds;
		if (handledKinds == PrintOutputKind.None)
		{
			//panel bony netlaci
			return;
		}

		try
		{
			var cloudResult = await _hybrid.RequestCloudBonPrintAsync(row.EntityGuid, handledKinds, token)
				.ConfigureAwait(false);
			if (cloudResult == null)
			{
				if (!_hybrid.IsCloudAvailable)
				{
					_logger?.LogWarning("Bony: odovzdanie vzdanej ulohy {Guid} cloudu sa nepodarilo (cloud mimo).",
						row.EntityGuid);
				}
				else
				{
					_logger?.LogWarning("Bony: odovzdanie vzdanej ulohy {Guid} cloudu - prenos prerusil sa, skusi sa znova.",
						row.EntityGuid);
				}

				return;
			}

			if (cloudResult.Status == Shared.Data.BonPrintStatus.Ok && cloudResult.FailedKinds == 0)
			{
				_logger?.LogInformation("Bony: vzdanu ulohu {Guid} prevzal cloud (typy {Kinds}).",
					row.EntityGuid, cloudResult.ProcessedKinds);
			}
			else
			{
				foreach (string message in cloudResult.Errors ?? new List<string>())
				{
					if (!string.IsNullOrWhiteSpace(message) && !result.Errors.Contains(message))
					{
						result.Errors.Add(message);
					}
				}

				_logger?.LogWarning("Bony: cloud vzdanu ulohu {Guid} nevytlacil (stav {Status}).",
					row.EntityGuid, cloudResult.Status);
			}
		}
		catch (Exception ex)
		{
			_logger?.LogError(ex, "Bony: odovzdanie vzdanej ulohy {Guid} cloudu zlyhalo.", row.EntityGuid);
		}
	}

	/// <summary>
	///     Zaznamena tlac bonov do analytiky.
	/// </summary>
	void TrackPrinted(int count, bool positive, bool negative, bool allOk, bool manual, bool redirected = false)
	{
		// Kind "mixed" means the run printed both storno and normal quantities.
		string kind = positive && negative
			? "mixed"
			: negative ? "storno" : "normal";
		string trigger = redirected ? "redirect" : manual ? "manual" : "auto";
		_analytics?.TrackUsage("sale.bon_print", new Dictionary<string, string>
		{
			["count"] = count.ToString(), ["kind"] = kind, ["src"] = trigger, ["result"] = allOk ? "ok" : "error"
		});
	}

	/// <summary>
	///     Oznami zmenu stavu tlace bonov.
	/// </summary>
	async Task SendChangedAsync(BonPrintDispatchResult result, CancellationToken token,
		bool deduplicate = true)
	{
		// A run with no print and no error sends no message, so an idle dispatcher does not spam
		// the UI.
		if (result.Printed == 0 && result.Errors.Count == 0)
		{
			return;
		}

		var newErrors = CollectErrorsToShow(result, deduplicate);
		bool gaveUp = result.Failures.Any(f => f.GaveUp);
		await Messaging.Send(new BonPrintChangedMessage
		{
			OrderGuids = result.OrderGuids,
			Printed = result.Printed,
			Pending = await GetPendingCountAsync(token).ConfigureAwait(false),
			Failed = result.Failed,
			GaveUp = gaveUp,
			Errors = newErrors
		}).ConfigureAwait(false);
	}

	/// <summary>
	///     Chyby, ktore sa maju ukazat pouzivatelovi.
	/// </summary>
	List<string> CollectErrorsToShow(BonPrintDispatchResult result, bool deduplicate)
	{
		if (result.Errors.Count == 0)
		{
			return new List<string>();
		}

		//bez zlyhani sa ukazu vsetky chyby
		if (result.Failures.Count == 0)
		{
			return result.Errors.ToList();
		}

		var now = DateTime.UtcNow;
		var shown = new List<string>();
		foreach (var failure in result.Failures)
		{
			// Dedup applies only to automatic runs. A given-up failure is always shown, and so is
			// one whose signature was never seen or was last seen more than 30 minutes ago. For
			// example, the same printer error at 10:00 and 10:20 shows once, then again at 10:31.
			bool show = !deduplicate || failure.GaveUp
			                         || !_notifiedFailures.TryGetValue(failure.Signature, out var last)
			                         || now - last > _notifyAgainAfter;
			// The timestamp is refreshed even when the message is suppressed. A failure that keeps
			// repeating within 30 minutes therefore stays silent until it stops for longer than
			// the window.
			_notifiedFailures[failure.Signature] = now;
			if (show && !string.IsNullOrWhiteSpace(failure.Message) && !shown.Contains(failure.Message))
			{
				shown.Add(failure.Message);
			}
		}

		//chyby, ktore nepatria k ziadnemu zlyhaniu, sa ukazu vzdy
		foreach (string error in result.Errors)
		{
			// Messages are matched by exact ordinal text. An error whose text equals a suppressed
			// failure's message stays hidden too, instead of leaking through this second loop.
			bool belongsToFailure = result.Failures.Any(f => string.Equals(f.Message, error, StringComparison.Ordinal));
			if (!belongsToFailure && !shown.Contains(error))
			{
				shown.Add(error);
			}
		}

		return shown;
	}
}
