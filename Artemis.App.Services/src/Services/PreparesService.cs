/*
 * Decides whether the prepare module can be used on this device, serves the data for the prepare
 * display and its menu badge, and records items as ready or sent back. Every read starts by
 * resolving a display for the current device, which can trigger a one-time device reload from the
 * server. It then wraps all local orders with their prepare state and collects printer settings
 * per goods item into a context for PrepareDisplayBuilder. Every write changes record quantities
 * in memory, saves the order through the order service, queues a hybrid task and then broadcasts a
 * PreparesChangedMessage. Two static fields are shared by all instances: the reload-attempted flag
 * and the last logged unavailability reason.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Prepares;
using Artemis.Data;
using Artemis.Helpers;
using Artemis.Identity;
using Artemis.Localization;
using Artemis.MessagesModels;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Tools;

namespace Artemis.App.Services.Services
{
	// ==============================================================
	//  Vychystavanie POS - service vrstva (klientska strana).
	//
	//  1) busy view - GetDisplayAsync (displej sa nacita pre aktualne
	//     zariadenie podla DeviceSettings.PrepareDisplayGuid, pripadne Id;
	//     fallback = prvy displej podla poradia).
	//  2) samostatna page - LoadAsync (zobrazene body) + CountAsync
	//     (pocet pre badge v menu).
	//
	//  Zapisy (SetReadyAsync/SetBackAsync) robia dve veci:
	//  SavePrepareState + HybridOrderTask PrepareReady.
	// ==============================================================
	internal class PreparesService : IPreparesService
	{
		private readonly IArtemisDataProvider _db;
		private readonly IOrderService _orderService;
		private readonly IHybridOrdersService _hybrid;
		private readonly IPersonService _personService;
		private readonly IStringLocalizer<ArtemisLang> _localizer;
		private readonly ILogger<PreparesService> _logger;

		// Jednorazovy pokus o dotiahnutie displejov, ak este nie su
		// v lokalnej DB.
		private readonly ISaleInitialService _saleInitial;
		/// <summary>
		/// This flag is set before the first reload attempt and never reset, so within the process
		/// the server reload is tried at most once, even when that attempt fails.
		/// </summary>
		private static bool _displaysSyncTried;

		// Dovod "nedostupne" sa protokoluje len ked sa zmeni -> ziadny spam
		// pri kazdom refreshi. Static = spolocne pre vsetky instancie sluzby.
		private static string _lastUnavailableReason;

		/// <summary>
		/// Logs only when the reason differs from the last one logged, using an ordinal comparison.
		/// It always returns false, so callers can write return LogUnavailable(...).
		/// </summary>
		private bool LogUnavailable(string reason)
		{
			if (!string.Equals(_lastUnavailableReason, reason, StringComparison.Ordinal))
			{
				_lastUnavailableReason = reason;
				_logger?.LogInformation("Vychystavanie nie je dostupne: {Reason}.", reason);
			}

			return false;
		}

		public PreparesService(IArtemisDataProvider db,
			IOrderService orderService,
			IHybridOrdersService hybrid,
			IPersonService personService,
			ISaleInitialService saleInitial,
			IStringLocalizer<ArtemisLang> localizer,
			ILogger<PreparesService> logger)
		{
			_db = db ?? throw new ArgumentNullException(nameof(db));
			_orderService = orderService ?? throw new ArgumentNullException(nameof(orderService));
			_hybrid = hybrid ?? throw new ArgumentNullException(nameof(hybrid));
			_personService = personService ?? throw new ArgumentNullException(nameof(personService));
			_saleInitial = saleInitial ?? throw new ArgumentNullException(nameof(saleInitial));
			// Localizer and logger may be null; every use below goes through the null-conditional
			// operator.
			_localizer = localizer;
			_logger = logger;
		}

		/// <summary>
		/// Checks run in order and stop at the first failure: hybrid mode, user permission, license
		/// flag, device setting, then a resolvable display. Any exception is logged and reported as
		/// unavailable instead of being thrown.
		/// </summary>
		public async Task<bool> IsAvailableAsync(CancellationToken token = default)
		{
			try
			{
				// Hybridny rezim musi byt zapnuty; ak nie je, stav sa najprv
				// obnovi.
				if (!_hybrid.IsEnabled)
				{
					// A refresh is attempted only when the cached flag is off, and the refreshed
					// result decides.
					if (!await _hybrid.RefreshEnabledAsync(token).ConfigureAwait(false))
						return LogUnavailable("hybridny rezim je vypnuty");
				}

				// Prihlaseny uzivatel musi mat pravo na vychystavanie.
				if (!UserPermissionsHelper.HasPreparesPermission(_personService.Person?.User))
					return LogUnavailable("uzivatel nema pravo POSVychystat (alebo nie je prihlaseny)");

				// Licencia prevadzky (default POS)
				var appSettings = await _db.GetApplicationSettings(token).ConfigureAwait(false);
				// A missing settings row or a null flag counts as having no license.
				if (!(appSettings?.DefaultPOSPrepareItems ?? false))
					return LogUnavailable("prevadzka nema licenciu na modul vychystavania");

				// Nastavenie zariadenia - Zobrazit vychystavanie (busy view)
				var device = await _db.GetCurrentDeviceItem(token).ConfigureAwait(false);
				// A missing device does not block the module. Only an explicit false does, so null
				// DisplaySettings or a null ShowPrepareDevice passes.
				if (device != null && device.DisplaySettings?.ShowPrepareDevice == false)
					return LogUnavailable("zariadenie ma vychystavanie vypnute (ShowPrepareDevice = false)");

				// Prevadzka musi mat nastaveny displej (settings 'preparedisplays').
				var display = await ResolveDisplayAsync(device, token).ConfigureAwait(false);
				if (display == null)
					return LogUnavailable("prevadzka nema ziadny displej vychystavania (settings 'preparedisplays')");

				// A non-null reason means unavailability was logged earlier. Clearing it logs the
				// return to availability once and lets the next failure be logged even if its
				// reason repeats.
				if (_lastUnavailableReason != null)
				{
					_logger?.LogInformation("Vychystavanie: dostupne.");
					_lastUnavailableReason = null;
				}

				return true;
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Vychystavanie: vyhodnotenie dostupnosti zlyhalo.");
				return false;
			}
		}

		/// <summary>
		/// Returns null both when no display resolves and when any step throws.
		/// </summary>
		public async Task<PrepareDisplayDevice> GetDisplayAsync(CancellationToken token = default)
		{
			try
			{
				var device = await _db.GetCurrentDeviceItem(token).ConfigureAwait(false);
				return await ResolveDisplayAsync(device, token).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Vychystavanie: nacitanie displeja zlyhalo.");
				return null;
			}
		}

		/// <summary>
		/// Unlike CountAsync, this method neither checks availability nor catches exceptions.
		/// Without a display it returns an empty result carrying only the requested type.
		/// </summary>
		public async Task<PrepareDisplayResult> LoadAsync(int type, CancellationToken token = default)
		{
			var context = await BuildContextAsync(token).ConfigureAwait(false);
			if (context == null)
				return new PrepareDisplayResult { Type = type };

			// Only type 0 with entries in ToMark persists the marks, through MarkDisplayedAsync.
			var result = PrepareDisplayBuilder.Build(context, type);

			// Pri zobrazeni typu 0 sa zobrazene body oznacia ako zobrazene.
			if (type == 0 && result.ToMark.Count > 0)
				await MarkDisplayedAsync(context, result, token).ConfigureAwait(false);

			return result;
		}

		/// <summary>
		/// Zero covers unavailable, no display and failure alike, so the badge cannot tell them
		/// apart.
		/// </summary>
		public async Task<int> CountAsync(CancellationToken token = default)
		{
			try
			{
				// The availability check already resolves the display, and BuildContextAsync
				// resolves it a second time.
				if (!await IsAvailableAsync(token).ConfigureAwait(false))
					return 0;

				var context = await BuildContextAsync(token).ConfigureAwait(false);
				return context == null ? 0 : PrepareDisplayBuilder.Count(context);
			}
			catch (Exception ex)
			{
				_logger?.LogError(ex, "Vychystavanie: vypocet poctu poloziek zlyhal.");
				return 0;
			}
		}

		public Task<bool> SetReadyAsync(ArtOrder order, ArtOrderRecordItem record, decimal? quantity, bool isStorno, CancellationToken token = default)
		{
			// A null quantity means the whole amount currently available, as computed in
			// ApplyReadyAsync. Ready writes use type 0.
			return ApplyReadyAsync(order, new List<(ArtOrderRecordItem, decimal?, bool)> { (record, quantity, isStorno) }, back: false, type: 0, token);
		}

		public Task<bool> SetBackAsync(ArtOrder order, ArtOrderRecordItem record, decimal? quantity, CancellationToken token = default)
		{
			// Back always targets the order quantity, never storno, and uses type 1.
			return ApplyReadyAsync(order, new List<(ArtOrderRecordItem, decimal?, bool)> { (record, quantity, false) }, back: true, type: 1, token);
		}

		public Task<bool> SetPaperReadyAsync(PreparePaperItem paper, CancellationToken token = default)
		{
			if (paper == null)
				return Task.FromResult(false);

			// Presun vsetkeho naraz: oba typy (objednavka aj storno)
			var items = new List<(ArtOrderRecordItem, decimal?, bool)>();
			// A record with both a non-zero quantity and a non-zero storno quantity yields two
			// entries, one for each kind. Each has a null quantity, so the full available amount
			// moves.
			foreach (var record in paper.Records)
			{
				if (record.Quantity != 0m)
					items.Add((record.Record, null, false));
				if (record.StornoQuantity != 0m)
					items.Add((record.Record, null, true));
			}

			// An empty item list makes ApplyReadyAsync return false without saving.
			return ApplyReadyAsync(paper.Order, items, back: false, type: 0, token);
		}

		public Task<bool> SetPaperBackAsync(PreparePaperItem paper, CancellationToken token = default)
		{
			if (paper == null)
				return Task.FromResult(false);

			// Back sa tyka len objednavky (nie storna)
			var items = paper.Records
				.Where(r => r.Quantity != 0m)
				.Select(r => (r.Record, (decimal?)null, false))
				.ToList();

			return ApplyReadyAsync(paper.Order, items, back: true, type: 1, token);
		}

		// ------------------------------------------------------------
		//  Kontext pre PrepareDisplayBuilder
		// ------------------------------------------------------------
		private async Task<PrepareBuildContext> BuildContextAsync(CancellationToken token)
		{
			// Returns null only when no display resolves; callers turn that into an empty result
			// or zero.
			var device = await _db.GetCurrentDeviceItem(token).ConfigureAwait(false);
			var display = await ResolveDisplayAsync(device, token).ConfigureAwait(false);
			if (display == null)
				return null;

			// A null order list becomes empty. Rooms and global settings fall back through the
			// null checks in the initializer below.
			var orders = await _db.GetAllOrders(token).ConfigureAwait(false) ?? new List<Order>();
			var printers = await _db.GetAllPrinterDevices(token).ConfigureAwait(false);
			var fiskals = await _db.GetAllFiskalDevices(token).ConfigureAwait(false);
			var hasPosManager = await _db.GetHasPosManagerWithCode(token).ConfigureAwait(false);
			var rooms = await _db.GetLocalRooms(token).ConfigureAwait(false);
			var global = await _db.GetGlobalSettings(token).ConfigureAwait(false);

			// Objednavky plus stav vychystania (Order.PaperPrepare)
			var artOrders = new List<ArtOrder>();
			foreach (var order in orders)
			{
				// Orders are wrapped and their prepare state loaded one at a time, each awaited
				// before the next.
				var artOrder = new ArtOrder(order, _db);
				await artOrder.LoadPaperState(_db, token).ConfigureAwait(false);
				artOrders.Add(artOrder);
			}

			// Now is captured once, so MarkDisplayedAsync later applies marks with the same
			// timestamp the context was built with. PrintRecordsOnPrinterImmedeatly defaults to
			// true when settings are missing.
			var context = new PrepareBuildContext
			{
				Display = display,
				Orders = artOrders,
				Printers = PrintRouting.BuildRoutingDevices(printers, fiskals, hasPosManager),
				Rooms = rooms?.Rooms ?? new List<SaleRoom>(),
				GlobalPrintOrderRecordsType = global?.GlobalKelpSettings?.PrintRecordsOnPrinterType,
				PrintRecordsOnPrinterImmedeatly = global?.GlobalKelpSettings?.PrintRecordsOnPrinterImmedeatly ?? true,
				Now = DateTime.Now
			};

			// Nastavenie tlaciarni per tovar - batch natiahnutie tovarov
			// zo zaznamov objednavok.
			await LoadGoodsPrintersAsync(context, artOrders, token).ConfigureAwait(false);

			return context;
		}

		/// <summary>
		/// Collects distinct goods Guids, case-insensitively, from all paper records of all orders
		/// and loads them in one GetGoods call. It fills context.GoodsPrinters only for goods with
		/// at least one device, so an absent key means no per-goods printer setting.
		/// </summary>
		private async Task LoadGoodsPrintersAsync(PrepareBuildContext context, List<ArtOrder> orders, CancellationToken token)
		{
			// De-dup podla Guid tovaru
			var goodsGuids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (var order in orders)
			{
				foreach (var record in order.AllPaperRecords)
				{
					var guid = record?.Goods?.Guid;
					if (!string.IsNullOrWhiteSpace(guid))
						goodsGuids.Add(guid);
				}
			}

			// Skipping the call when there are no Guids avoids a query with an empty list.
			if (goodsGuids.Count == 0)
				return;

			var goodsList = await _db
				.GetGoods(goodsGuids.ToList(), token)
				.ConfigureAwait(false) ?? new List<GoodsItem>();

			foreach (var goods in goodsList)
			{
				if (goods == null || string.IsNullOrWhiteSpace(goods.Guid))
					continue;

				var devices = goods.PrinterSettings?.Devices;
				if (devices != null && devices.Count > 0)
					context.GoodsPrinters[goods.Guid] = devices;
			}
		}

		// ------------------------------------------------------------
		//  Vyber displeja pre zariadenie
		// ------------------------------------------------------------
		private async Task<PrepareDisplayDevice> ResolveDisplayAsync(ArtDeviceItem device, CancellationToken token)
		{
			// Choice order: the configured Guid (case-insensitive), then a configured positive Id
			// matched against DeviceId, then the lowest ItemNo with DeviceId as tiebreaker. A Guid
			// or Id that matches nothing falls through to the next step. Example: Guid set but not
			// found, Id 3 present, so the display with DeviceId 3 is returned. With Id 0, the
			// first display by ItemNo is returned.
			var displays = await _db.GetPrepareDisplays(token).ConfigureAwait(false);

			// Ak displeje este nie su v lokalnej DB, raz sa dotiahnu zariadenia
			// zo servera (ReloadDevicesFromServer) a skusi sa to znova.
			if (displays == null && !_displaysSyncTried)
			{
				// Only a null list triggers the reload; an empty list does not. Because the flag
				// is set first, a failed reload is logged once, and later calls go straight on
				// with whatever the database returns.
				_displaysSyncTried = true;
				try
				{
					_logger?.LogInformation("Vychystavanie: displeje este nie su v lokalnej DB, dotahujem zariadenia zo servera.");
					await _saleInitial
						.ReloadDevicesFromServer(token)
						.ConfigureAwait(false);

					displays = await _db.GetPrepareDisplays(token).ConfigureAwait(false);
				}
				catch (Exception ex)
				{
					_logger?.LogWarning(ex, "Vychystavanie: dotiahnutie zariadeni zlyhalo (skusi sa po restarte).");
				}
			}

			if (displays == null || displays.Count == 0)
				return null;

			// 1) Konkretne nastavene zariadenie z Nastaveni
			var guid = device?.DeviceSettings?.PrepareDisplayGuid;
			if (!string.IsNullOrWhiteSpace(guid))
			{
				var selected = displays.FirstOrDefault(d =>
					string.Equals(d.Guid, guid, StringComparison.OrdinalIgnoreCase));

				if (selected != null)
					return selected;
			}

			// 2) Fallback podla Id
			var deviceId = device?.DeviceSettings?.PrepareDisplayId;
			// The check against zero excludes zero and negative Ids from matching.
			if (deviceId != null && deviceId > 0)
			{
				var byId = displays.FirstOrDefault(d => d.DeviceId == deviceId.Value);
				if (byId != null)
					return byId;
			}

			// 3) Fallback - prvy displej podla poradia
			return displays.OrderBy(d => d.ItemNo).ThenBy(d => d.DeviceId).FirstOrDefault();
		}

		// ------------------------------------------------------------
		//  Oznacenie zobrazenych bodov
		// ------------------------------------------------------------
		private async Task MarkDisplayedAsync(PrepareBuildContext context, PrepareDisplayResult result, CancellationToken token)
		{
			// ApplyMarks returns the changed orders keyed by order Guid. With none, nothing is
			// saved, queued or broadcast.
			var changedOrders = PrepareDisplayBuilder.ApplyMarks(result, context.Now);
			if (changedOrders.Count == 0)
				return;

			foreach (var order in changedOrders.Values)
			{
				// Each changed order is saved separately. A single PrepareDisplayed task then
				// lists all their Guids in OrderGuids, and the task's own Guid and LocalPaperId
				// come from the first changed order.
				await _orderService
					.SavePrepareState(order, token)
					.ConfigureAwait(false);
			}

			await _hybrid
				.EnqueueAsync(new HybridOrderTask
				{
					Guid = changedOrders.Values.First().Guid,
					LocalPaperId = changedOrders.Values.First().PaperId,
					Op = HybridOrderTaskOp.PrepareDisplayed,
					OperationGuid = GuidService.NewGuidToString(),
					DisplayGuid = context.Display?.Guid,
					OrderGuids = changedOrders.Keys.ToList()
				}, token)
				.ConfigureAwait(false);

			// The broadcast carries no count, only the changed order Guids.
			await SendChangedAsync(changedOrders.Keys.ToList(), null).ConfigureAwait(false);
		}

		// ------------------------------------------------------------
		//  Zapis Ready/Back
		// ------------------------------------------------------------
		private async Task<bool> ApplyReadyAsync(ArtOrder order, List<(ArtOrderRecordItem Record, decimal? Qty, bool Storno)> items, bool back, int type, CancellationToken token)
		{
			// Returns false without saving when the order or items are missing, or when every item
			// is skipped. Otherwise it saves the order once, queues one PrepareReady task and
			// broadcasts.
			if (order == null || items == null || items.Count == 0)
				return false;

			var applied = new List<HybridPrepareRecord>();

			foreach (var item in items)
			{
				if (item.Record == null)
					continue;

				var record = item.Record.GetRecord();

				// The available amount depends on direction. Back uses what is prepared but not
				// yet handed to the customer, storno uses the storno amount still to prepare, and
				// a normal ready uses the amount still to prepare.
				decimal availableQty;
				if (back)
					availableQty = PrepareMath.PreparedNotForCustomer(record);
				else if (item.Storno)
					availableQty = PrepareMath.ToPrepareStorno(record);
				else
					availableQty = PrepareMath.ToPrepare(record);

				// A null quantity takes the full available amount, and a resulting zero skips the
				// item.
				var quantity = item.Qty ?? availableQty;
				if (quantity == 0m)
					continue;

				// Zamietnutie prekroceneho mnozstva
				if ((quantity > 0m && quantity > availableQty) ||
					(quantity < 0m && quantity < availableQty))
				{
					// The limit check is sign-aware: a positive quantity may not exceed the
					// available amount, and a negative one may not go below it. Example: available
					// 2 and quantity 3 is rejected; available -1 and quantity -2 is rejected.
					// Throwing leaves before SavePrepareState, so nothing is saved or queued.
					var invalid = _localizer?["KitchenDisplayServiceReadyQuantityIsInvalid"];
					throw new MessageException(string.Format(invalid != null ? invalid.ToString() : "Maximalne zadane mnozstvo je {0}.", availableQty));
				}

				// Back lowers QuantityReady, storno lowers QuantityPrepareStorno, and a normal
				// ready raises QuantityReady, each by the signed quantity. Example: ready 2 on
				// QuantityReady 1 gives 3; back 2 on 3 gives 1.
				if (back)
				{
					record.QuantityReady -= quantity;
				}
				else if (item.Storno)
				{
					record.QuantityPrepareStorno -= quantity;
				}
				else
				{
					record.QuantityReady += quantity;
				}

				// The task lists exactly the quantities applied here, including the resolved full
				// amount when none was given.
				applied.Add(new HybridPrepareRecord
				{
					RecordGuid = record.Guid,
					Quantity = quantity,
					IsStorno = item.Storno
				});
			}

			if (applied.Count == 0)
				return false;

			await _orderService
				.SavePrepareState(order, token)
				.ConfigureAwait(false);

			// The display is resolved again only to put its Guid on the task; when none resolves,
			// DisplayGuid is null.
			var device = await _db.GetCurrentDeviceItem(token).ConfigureAwait(false);
			var display = await ResolveDisplayAsync(device, token).ConfigureAwait(false);

			await _hybrid
				.EnqueueAsync(new HybridOrderTask
				{
					Guid = order.Guid,
					LocalPaperId = order.PaperId,
					Op = HybridOrderTaskOp.PrepareReady,
					OperationGuid = GuidService.NewGuidToString(),
					DisplayGuid = display?.Guid,
					PrepareRecords = applied,
					Back = back,
					PrepareType = type
				}, token)
				.ConfigureAwait(false);

			await SendChangedAsync(new List<string> { order.Guid }, null).ConfigureAwait(false);

			return true;
		}

		// ------------------------------------------------------------
		//  Signal "zmenil sa zoznam vychystavania"
		// ------------------------------------------------------------
		private Task SendChangedAsync(List<string> orderGuids, int? count)
		{
			// The send task is returned for callers to await. A null Guid list becomes an empty
			// one.
			return Messaging.Send(new PreparesChangedMessage
			{
				OrderGuids = orderGuids ?? new List<string>(),
				RecordsCount = count
			});
		}
	}
}
