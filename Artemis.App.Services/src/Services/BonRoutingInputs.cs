/*
 * Collects, by awaiting one query after another, everything a bon build needs into a single
 * BonBuildContext, substituting defaults when the database returns nothing. Routing devices are
 * combined from printer and fiscal devices, and goods-level printer assignments are added only for
 * the requested Guids.
 */
using Artemis.Bussiness.Bons;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Prepares;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services
{
	// Loads the print-routing data from the local database: devices, rooms,
	// global print settings and the printer settings of the given goods.
	internal static class BonRoutingInputs
	{
		internal static async Task<BonBuildContext> LoadAsync( IArtemisDataProvider db, int handledKinds, ICollection<string> goodsGuids, CancellationToken token)
		{
			List<PrinterDevice> printers = await db.GetAllPrinterDevices(token).ConfigureAwait(false);
			List<FiskalDevice> fiskals = await db.GetAllFiskalDevices(token).ConfigureAwait(false);
			bool hasPosManagerWithCode = await db.GetHasPosManagerWithCode(token).ConfigureAwait(false);
			SaleRoomsSettings? rooms = await db.GetLocalRooms(token).ConfigureAwait(false);
			ArtSaleGlobalSettings? global = await db.GetGlobalSettings(token).ConfigureAwait(false);

			// Missing rooms become an empty list, and immediate printing defaults to true when
			// global or kelp settings are absent, while GlobalPrintOrderRecordsType stays null.
			BonBuildContext context = new BonBuildContext
			{
				Printers = PrintRouting.BuildRoutingDevices(printers, fiskals, hasPosManagerWithCode),
				Rooms = rooms?.Rooms ?? new List<SaleRoom>(),
				GlobalPrintOrderRecordsType = global?.GlobalKelpSettings?.PrintRecordsOnPrinterType,
				PrintRecordsOnPrinterImmedeatly = global?.GlobalKelpSettings?.PrintRecordsOnPrinterImmedeatly ?? true,
				HandledKinds = handledKinds
			};

			// A null or empty Guid collection skips the goods query entirely.
			if (goodsGuids != null && goodsGuids.Count > 0)
			{
				List<GoodsItem>? goods = await db.GetGoods(goodsGuids.ToList(), token).ConfigureAwait(false);
				foreach (GoodsItem goodsItem in goods ?? new List<GoodsItem>())
				{
					// Guid is the key for both lookups, so items without one cannot be recorded.
					if (goodsItem is null || string.IsNullOrWhiteSpace(goodsItem.Guid))
					{
						continue;
					}

					GoodsItemPrintSettings? settings = goodsItem.PrinterSettings;
					if (settings is null)
					{
						continue;
					}

					if ((settings.Devices?.Count ?? 0) > 0)
					{
						// The indexer overwrites, so a Guid returned twice keeps the later item's
						// devices, and empty device lists are never stored.
						context.GoodsPrinters[goodsItem.Guid] = settings.Devices;
					}

					// PrintAlone is checked independently, so an item can be marked without any
					// assigned devices.
					if (settings.PrintAlone)
					{
						context.PrintAloneGoods.Add(goodsItem.Guid);
					}
				}
			}

			return context;
		}
	}
}
