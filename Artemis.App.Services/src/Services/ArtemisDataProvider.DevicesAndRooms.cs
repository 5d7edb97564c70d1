/*
 * Manages a cached device list and the locally stored sale rooms and tables. Device lists load
 * once from the database factory, are ordered by ItemNo and are kept in fields, and the
 * print-online flag is derived from them. Every room or table edit follows the same pattern:
 * GetRoomsForEdit loads the settings, the method changes them in place, and UpdateLocalRooms
 * writes them back under the "rooms" key. UpdateLocalRooms then drops the rooms and tables caches
 * and raises a change notification. Group ids come from MaxGroupId, which treats rooms and tables
 * as one shared id space.
 */
using System.Runtime.CompilerServices;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Artemis.Data;
using Artemis.App.Services.Data;
using Artemis.Localization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using SQLite;
using Tools;

namespace Artemis.App.Services.Services;

partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
	/// <summary>
	/// Loads printers only when _allPrinters is empty and stores them sorted by ItemNo, so later
	/// calls reuse that list. Any failure is logged and the method returns null, not an empty list,
	/// so callers can tell a failure from "no printers".
	/// </summary>
	public async Task<List<PrinterDevice>?> GetAllPrinterDevices(CancellationToken token = default)
	{
		EnsureCacheForCurrentTenant();
		try
		{
			if (_allPrinters == null)
			{
				List<PrinterDevice>? printers = await _dbFactory.GetAllPrinterDevices(token).ConfigureAwait(false);
				_allPrinters = printers.OrderBy(d => d.ItemNo).ToList();
			}
			return _allPrinters ?? [];
		}
		catch (Exception exc2)
		{
			_logger.LogException(exc2);
		}

		return null;
	}

	/// <summary>
	/// Follows the same lazy-load, sort and cache pattern as the printer list, but fills
	/// _allTerminals.
	/// </summary>
	public async Task<List<TerminalDevice>?> GetAllTerminalDevices(CancellationToken token = default)
	{
		EnsureCacheForCurrentTenant();
		try
		{
			if (_allTerminals == null)
			{
				List<TerminalDevice>? printers = await _dbFactory.GetAllTerminalDevices(token).ConfigureAwait(false);
				_allTerminals = printers.OrderBy(d => d.ItemNo).ToList();
			}
			return _allTerminals ?? [];
		}
		catch (Exception exc2)
		{
			_logger.LogException(exc2);
		}

		return null;
	}

	public async ValueTask<TerminalDevice?> GetTerminalDevice(string guid, CancellationToken token = default)
	{
		EnsureCacheForCurrentTenant();
		// Reads the cached field directly when it is set and loads the list only otherwise. A
		// failed load gives null, and with no match the result is null too.
		List<TerminalDevice>? all = _allTerminals ?? await GetAllTerminalDevices(token).ConfigureAwait(false);
		return all?.Where(t => t.IsEquals(guid)).FirstOrDefault();
	}

	/// <summary>
	/// The answer is stored in the nullable _isPrintOnlinePossible, so once it has been computed
	/// later calls return it without reloading any devices. When an exception occurs, nothing is
	/// stored and the method returns false.
	/// </summary>
	public async ValueTask<bool> IsPrintOnlinePossible(CancellationToken token = default)
	{
		EnsureCacheForCurrentTenant();
		try
		{
			if (_isPrintOnlinePossible != null)
				return _isPrintOnlinePossible.GetValueOrDefault();
			List<FiskalDevice>? fiscals = await GetAllFiskalDevices(token).ConfigureAwait(false);
			// Fiscal devices are checked first, and the printer list is loaded only when none of
			// them has a print connection.
			bool isOnline = fiscals != null && fiscals.HasAny(d => d.IsPrintDeviceConnection());
			if (!isOnline)
			{
				List<PrinterDevice>? printers = await GetAllPrinterDevices(token).ConfigureAwait(false);
				isOnline = printers != null && printers.HasAny(d => d.IsPrintDeviceConnection());
			}
			_isPrintOnlinePossible = isOnline;
			return _isPrintOnlinePossible.GetValueOrDefault();
		}
		catch (Exception exc2)
		{
			_logger.LogException(exc2);
		}

		return false;
	}

	/// <summary>
	/// Counts sync_outbox rows per state straight from SQLite, with no cache involved. Any error
	/// gives an empty list. The token is not passed to the query.
	/// </summary>
	public async Task<List<JobStateCount>> GetJobStats(CancellationToken token = default)
	{
		try
		{
			const string sql = @"SELECT state AS State, COUNT(1) AS Count
                    FROM sync_outbox
                    GROUP BY state";
			SQLiteAsyncConnection conn = await _dbFactory.GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);
			return await conn.QueryAsync<JobStateCount>(sql) ?? [];
		}
		catch (Exception exc2)
		{
			_logger.LogException(exc2);
		}
		return [];
	}

	/// <summary>
	/// Keeps the existing "rooms" settings object when there is one and replaces only its Rooms,
	/// then saves it with the current local time in ticks as its timestamp. Errors are logged and
	/// rethrown.
	/// </summary>
	public async Task<SaleRoomsSettings?> UpdateLocalRooms(SaleRoomsSettings rooms, CancellationToken token = default)
	{
		try
		{
			DbRoomsSettings? settings = await _dbFactory.GetSettings<DbRoomsSettings>("rooms", token).ConfigureAwait(false);
			if (settings == null)
				settings = new DbRoomsSettings() { Rooms = rooms, };
			else
				settings.Rooms = rooms;
			await _dbFactory.AddSettings<DbRoomsSettings>(new DbAppSettings<DbRoomsSettings>(settings) { Key = "rooms", TimeStamp = DateTime.Now.Ticks }, token).ConfigureAwait(false);
			return rooms!;
		}
		catch (Exception exc2)
		{
			_logger.LogException(exc2);
			throw;
		}
		finally
		{
			// Runs even when the save fails, so the next read reloads rooms and tables from
			// storage rather than using caches that may be stale.
			_localRooms = null;
			_allTables = null;
			NotifySyncedSettingsChanged();
		}
	}

	/// <summary>
	/// Ensures Rooms is never null, so callers can search and add without null checks. Callers
	/// change the returned object in place and then pass it to UpdateLocalRooms.
	/// </summary>
	private async Task<SaleRoomsSettings> GetRoomsForEdit(CancellationToken token)
	{
		SaleRoomsSettings? settings = await GetLocalRooms(token).ConfigureAwait(false) ?? new SaleRoomsSettings();
		settings.Rooms ??= [];
		return settings;
	}

	/// <summary>
	/// Scans room and table GroupIds together. For example, rooms 3 and 5 with tables 7 and 4 give
	/// 7, so the next new item gets 8. With no rooms the result is 0, so the first item gets 1.
	/// </summary>
	private static int MaxGroupId(SaleRoomsSettings settings)
	{
		int maxId = 0;
		foreach (SaleRoom? room in settings.Rooms)
		{
			maxId = Math.Max(maxId, room.GroupId);
			IEnumerable<SaleRoomTable>? tables = room.Tables;
			foreach (SaleRoomTable? table in tables ?? Enumerable.Empty<SaleRoomTable>())
			{
				maxId = Math.Max(maxId, table.GroupId);
			}
		}
		return maxId;
	}

	public async Task SaveRoom(SaleRoom room, bool isCreate, CancellationToken token = default)
	{
		if (room == null)
			throw new ArgumentNullException(nameof(room));
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		if (isCreate)
		{
			// Inactive rooms still count toward the max, so their ids are never reused.
			int nextId = MaxGroupId(settings) + 1;
			SaleRoom? first = settings.Rooms.FirstOrDefault();
			room.GroupId = nextId;
			room.Guid = string.IsNullOrWhiteSpace(room.Guid) ? Guid.NewGuid().ToString() : room.Guid!;
			// A new room takes its parent from the first existing room, or 0 and empty when there
			// are no rooms yet.
			room.ParentId = first?.ParentId ?? 0;
			room.ParentGuid = first?.ParentGuid ?? string.Empty;
			room.SystemType = RoomSystemTypeDefault;
			room.Active = true;
			if (room.Tables == null)
				room.Tables = [];
			// Puts the room last. For example, ItemNos 1, 2 and 4 give 5.
			room.ItemNo = (settings.Rooms.Count > 0 ? settings.Rooms.Max(r => r.ItemNo) : 0) + 1;
			settings.Rooms.Add(room);
		}
		else
		{
			// Guid matching ignores case. On update, only Name, Design and a non-null Settings are
			// copied, and all other fields of the incoming room are ignored.
			SaleRoom? existing = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, room.Guid, StringComparison.OrdinalIgnoreCase));
			if (existing == null)
				throw new InvalidOperationException("Miestnost sa nenasla.");
			existing.Name = room.Name;
			existing.Design = room.Design;
			if (room.Settings != null)
				existing.Settings = room.Settings;
		}
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	public async Task SaveTable(string roomGuid, SaleRoomTable table, bool isCreate, CancellationToken token = default)
	{
		if (table == null)
			throw new ArgumentNullException(nameof(table));
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		SaleRoom? room = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, roomGuid, StringComparison.OrdinalIgnoreCase));
		if (room == null)
			throw new InvalidOperationException("Miestnost sa nenasla.");
		if (room.Tables == null)
			room.Tables = [];
		if (isCreate)
		{
			// Tables take their ids from the same shared sequence as rooms, so a table id never
			// collides with a room id.
			int nextId = MaxGroupId(settings) + 1;
			table.GroupId = nextId;
			table.Guid = string.IsNullOrWhiteSpace(table.Guid) ? Guid.NewGuid().ToString() : table.Guid;
			// Links the table to its room by the room's GroupId and Guid.
			table.ParentId = room.GroupId;
			table.ParentGuid = room.Guid;
			// SystemType 0 marks an ordinary table. ApplyRoomColorToTables only recolours these.
			table.SystemType = 0;
			table.Active = true;
			table.ItemNo = (room.Tables.Count > 0 ? room.Tables.Max(t => t.ItemNo) : 0) + 1;
			room.Tables.Add(table);
		}
		else
		{
			SaleRoomTable? existing = room.Tables.FirstOrDefault(t => string.Equals(t.Guid, table.Guid, StringComparison.OrdinalIgnoreCase));
			if (existing == null)
				throw new InvalidOperationException("Stol sa nenasiel.");
			existing.Name = table.Name;
			existing.Design = table.Design;
			if (table.Settings != null)
				existing.Settings = table.Settings;
		}
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	public async Task SetRoomActive(string roomGuid, bool active, CancellationToken token = default)
	{
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		SaleRoom? room = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, roomGuid, StringComparison.OrdinalIgnoreCase));
		if (room == null)
			throw new InvalidOperationException("Miestnost sa nenasla.");
		// Deactivation is refused while the room has any active table or any order returned by
		// GetOrdersFromRoom. Activation has no checks, and the settings are saved even when the
		// state does not change.
		if (!active)
		{
			IEnumerable<SaleRoomTable>? tables = room.Tables;
			if (tables?.Any(t => t.Active) == true)
				throw new InvalidOperationException("Miestnost s aktivnymi stolmi nie je mozne vymazat. Najprv vymazte stoly.");
			int count = (await GetOrdersFromRoom(room, token).ConfigureAwait(false))?.Count ?? 0;
			if (count > 0)
				throw new InvalidOperationException("Miestnost s aktivnymi objednavkami nie je mozne vymazat.");
		}
		room.Active = active;
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	public async Task SetTableActive(string tableGuid, bool active, CancellationToken token = default)
	{
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		SaleRoomTable? table = null;
		// Stops at the first room that holds a table with this Guid.
		foreach (SaleRoom? room in settings.Rooms)
		{
			IEnumerable<SaleRoomTable>? tables = room.Tables;
			table = tables?.FirstOrDefault(t => string.Equals(t.Guid, tableGuid, StringComparison.OrdinalIgnoreCase));
			if (table != null)
				break;
		}
		if (table == null)
			throw new InvalidOperationException("Stol sa nenasiel.");
		if (!active)
		{
			int count = (await GetOrdersFromRoom(table, token).ConfigureAwait(false))?.Count ?? 0;
			if (count > 0)
				throw new InvalidOperationException("Stol s aktivnou objednavkou nie je mozne vymazat.");
		}
		table.Active = active;
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	/// <summary>
	/// Returns how many tables were recoloured and saves only when that number is above zero. A
	/// null colour is stored as an empty string.
	/// </summary>
	public async Task<int> ApplyRoomColorToTables(string roomGuid, string colorHex, CancellationToken token = default)
	{
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		SaleRoom? room = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, roomGuid, StringComparison.OrdinalIgnoreCase));
		if (room == null)
			throw new InvalidOperationException("Miestnost sa nenasla.");
		int count = 0;
		IEnumerable<SaleRoomTable>? tables = room.Tables;
		foreach (SaleRoomTable? table in tables?.Where(t => t.SystemType == 0) ?? Enumerable.Empty<SaleRoomTable>())
		{
			// Tables without a Design get a new one, so the colour always has somewhere to go.
			table.Design ??= new DataDesign();
			table.Design.Color = colorHex ?? string.Empty;
			count++;
		}
		if (count > 0)
		{
			await UpdateLocalRooms(settings, token).ConfigureAwait(false);
		}
		return count;
	}

	public async Task MoveRoom(string roomGuid, bool up, CancellationToken token = default)
	{
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		// Works on a copy sorted by ItemNo, because the stored list order may not match ItemNo.
		List<SaleRoom> ordered = settings.Rooms.OrderBy(r => r.ItemNo).ToList();
		int index = ordered.FindIndex(r => string.Equals(r.Guid, roomGuid, StringComparison.OrdinalIgnoreCase));
		if (index < 0)
			return;
		int swapIndex = up ? index - 1 : index + 1;
		// An unknown Guid, or a move past either end, returns without saving.
		if (swapIndex < 0 || swapIndex >= ordered.Count)
			return;
		(ordered[index], ordered[swapIndex]) = (ordered[swapIndex], ordered[index]);
		// Renumbers every room from 1 so gaps disappear. For example, A=2, B=5, C=9 with C moved
		// up becomes A=1, C=2, B=3.
		for (int i = 0; i < ordered.Count; i++)
			ordered[i].ItemNo = i + 1;
		// Replaces the list, so the stored order now follows ItemNo.
		settings.Rooms = ordered;
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	public async Task MoveTable(string tableGuid, bool up, CancellationToken token = default)
	{
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		// The owning room is found by searching every room's tables. Moving, swapping and
		// renumbering then work as in MoveRoom, but only within that room.
		SaleRoom? room = settings.Rooms.FirstOrDefault(r => r.Tables?.Any(t => string.Equals(t.Guid, tableGuid, StringComparison.OrdinalIgnoreCase)) == true);
		if (room?.Tables == null)
			return;
		List<SaleRoomTable> tables = room.Tables.OrderBy(t => t.ItemNo).ToList();
		int index = tables.FindIndex(t => string.Equals(t.Guid, tableGuid, StringComparison.OrdinalIgnoreCase));
		if (index < 0)
			return;
		int swapIndex = up ? index - 1 : index + 1;
		if (swapIndex < 0 || swapIndex >= tables.Count)
			return;
		(tables[index], tables[swapIndex]) = (tables[swapIndex], tables[index]);
		for (int i = 0; i < tables.Count; i++)
			tables[i].ItemNo = i + 1;
		room.Tables = tables;
		await UpdateLocalRooms(settings, token).ConfigureAwait(false);
	}

	public async Task SaveTablesLayout(string roomGuid, List<SaleRoomTableLayoutChange> changes, CancellationToken token = default)
	{
		// A null or empty change list returns before anything is loaded or saved.
		if (changes == null || changes.Count == 0)
			return;
		SaleRoomsSettings settings = await GetRoomsForEdit(token).ConfigureAwait(false);
		SaleRoom? room = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, roomGuid, StringComparison.OrdinalIgnoreCase));
		if (room == null)
			throw new InvalidOperationException("Miestnost sa nenasla.");
		if (room.Tables == null)
			room.Tables = [];

		int changed = 0;
		foreach (SaleRoomTableLayoutChange change in changes)
		{
			// Changes that are null, have a blank Guid or point to a table not in this room are
			// skipped silently. When two changes name the same table, the later one wins.
			if (change == null || string.IsNullOrWhiteSpace(change.TableGuid))
				continue;
			SaleRoomTable? table = room.Tables.FirstOrDefault(t => string.Equals(t.Guid, change.TableGuid, StringComparison.OrdinalIgnoreCase));
			if (table == null)
				continue;
			// The layout is flagged as a local edit before it is assigned. A null layout clears
			// the table's layout.
			if (change.Layout != null)
				change.Layout.IsLocalEdit = true;
			table.Layout = change.Layout;
			changed++;
		}

		// Saves only if at least one change matched a table.
		if (changed > 0)
		{
			await UpdateLocalRooms(settings, token).ConfigureAwait(false);
		}
	}
}
