/*
 * Reads and writes this device's local data: device settings, app preferences, room and table
 * designs, goods, goods-group membership and the goods category tree. Device settings go through
 * `_dbFactory` under the key `device`, and preferences go through `_prefStorage` under the key
 * `pref`. The fields `_currentDevice`, `_currentDeviceExists` and `_localPreferences` are lazy
 * caches that the update methods overwrite after a successful write, so later reads skip storage.
 * Several goods writes call `ClearGoodsCache` so the next goods read reloads. Saving a category
 * loads every tree row, changes them in memory, recomputes child counts and then writes the whole
 * tree back through `UpdateTreeGroups`.
 */
using System.Collections.Concurrent;
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Maui.Storage;
using Polly;
using Sarah;
using Sarah.Comm.mDNS;
using Tools;
using Tools.ConvertObjects;
using Timer = System.Threading.Timer;

namespace Artemis.App.Services.Services;

internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
    /// <summary>
    /// Loads the editable room settings, finds the room or table with this guid, attaches the
    /// design and saves the whole settings object back; throws when the guid is blank or matches
    /// nothing.
    /// </summary>
    public async Task SaveRoomLocalDesign(string guid, SaleRoomTableLocalDesign design, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(guid))
            throw new ArgumentNullException(nameof(guid));
        var settings = await GetRoomsForEdit(token).ConfigureAwait(false);
        // Rooms are searched before tables, so a room wins if a room and a table share a guid;
        // both comparisons ignore case, and rooms with null `Tables` are skipped.
        var table = settings.Rooms.FirstOrDefault(r => string.Equals(r.Guid, guid, StringComparison.OrdinalIgnoreCase))
            ?? settings.Rooms.SelectMany(r => r.Tables ?? Enumerable.Empty<SaleRoomTable>())
                .FirstOrDefault(t => string.Equals(t.Guid, guid, StringComparison.OrdinalIgnoreCase));
        if (table == null)
            throw new InvalidOperationException("Miestnost ani stol sa nenasli.");
        // A null design or one where `HasAny` is false clears the stored local design instead of
        // saving an empty one.
        table.LocalDesign = design?.HasAny() == true ? design : null;
        // The entire settings object is written back, not just the changed room or table.
        await UpdateLocalRooms(settings, token).ConfigureAwait(false);
    }

    /// <summary>Lokálny záznam nastavení zariadení (kľúč <c>device</c>).</summary>
    public async Task<DbDeviceSettings?> GetLocalDeviceSettings(CancellationToken token = default)
    {
        // Any read failure is logged and turned into null, so callers see the same result for a
        // missing record and for a storage error.
        try
        {
            return await _dbFactory.GetSettings<DbDeviceSettings>("device", token).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }
        return null;
    }

    /// <summary>
    /// The first call builds the cached device from storage and application settings; later calls
    /// return the cached instance without touching storage.
    /// </summary>
    public async ValueTask<ArtDeviceItem> GetCurrentDeviceItem(CancellationToken token = default)
    {
        if (_currentDevice == null)
        {
            var rooms        = await GetLocalDeviceSettings(token).ConfigureAwait(false);
            // With no stored record, or a record without settings, an empty `DeviceItem` is used;
            // its `DeviceIdent` is blank, so `ExistCurrentDevice` reports false.
            var device = rooms?.Settings ?? new DeviceItem();
            var settings = await GetApplicationSettings(token).ConfigureAwait(false);
            _currentDevice = SetCurrentDevice(device, settings);
        }

        return _currentDevice;
    }

    /// <summary>
    /// Replaces the cached device and its existence flag together, so the two stay consistent; the
    /// device counts as existing only when `DeviceIdent` is not blank.
    /// </summary>
    private ArtDeviceItem SetCurrentDevice(DeviceItem deviceSett, ApplicationSettingsWrapper settings)
    {
        var device = new ArtDeviceItem(deviceSett, this, settings);
        _currentDevice = device;
        _currentDeviceExists = !string.IsNullOrWhiteSpace(deviceSett.DeviceIdent);
        return device;
    }

    public async ValueTask<bool> ExistCurrentDevice(CancellationToken token = default)
    {
        if (_currentDeviceExists == null)
        {
            var device = await GetCurrentDeviceItem(token).ConfigureAwait(false);
            _currentDeviceExists = !string.IsNullOrWhiteSpace(device.DeviceIdent);
        }
        return _currentDeviceExists.GetValueOrDefault();
    }

    /// <summary>
    /// Read-modify-write of the `device` record: a missing record is created from the given device,
    /// otherwise the stored settings are replaced; returns false after logging any failure.
    /// </summary>
    public async Task<bool> UpdateLocalDeviceSettings(DeviceItem device, CancellationToken token = default)
    {
        try
        {
            var roomsValue = await _dbFactory.GetSettings<DbDeviceSettings>("device", token).ConfigureAwait(false);
            if (roomsValue == null)
                roomsValue = new DbDeviceSettings { Settings = device };
            else
            {
                // `??=` keeps the stored identifier only when the incoming one is null, not when
                // it is an empty string; the caller's `device` object is modified in place.
                device.DeviceIdent ??= roomsValue.Settings?.DeviceIdent;
                roomsValue.Settings =  device;
            }
            // `TimeStamp` uses local-time ticks.
            var toSave = new DbAppSettings<DbDeviceSettings>(roomsValue)
            {
                Key = "device",
                TimeStamp = DateTime.Now.Ticks,
            };
            await _dbFactory.AddSettings(toSave, token).ConfigureAwait(false);
            var settings = await GetApplicationSettings(token).ConfigureAwait(false);
            // The cache is replaced only after the save succeeds; if anything above throws, the
            // old cached device stays and false is returned.
            SetCurrentDevice(device, settings);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }

        return false;
    }

    /// <summary>
    /// Changes only `DeviceIdent`, and the other stored device settings are kept. If no record or
    /// settings exist, empty ones are created first, so the result is a device with just this
    /// identifier.
    /// </summary>
    public async Task<bool> UpdateLocalDeviceId(string deviceId, CancellationToken token = default)
    {
        try
        {
            var roomsValue = await _dbFactory.GetSettings<DbDeviceSettings>("device", token).ConfigureAwait(false);
            if (roomsValue == null)
                roomsValue = new DbDeviceSettings();
            if (roomsValue.Settings == null)
                roomsValue.Settings = new DeviceItem();
            roomsValue.Settings.DeviceIdent = deviceId;
            var toSave = new DbAppSettings<DbDeviceSettings>(roomsValue)
            {
                Key = "device",
                TimeStamp = DateTime.Now.Ticks,
            };
            await _dbFactory.AddSettings(toSave, token).ConfigureAwait(false);
            var settings = await GetApplicationSettings(token).ConfigureAwait(false);
            SetCurrentDevice(roomsValue.Settings, settings);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }

        return false;
    }

    /// <summary>
    /// If nothing is stored, null is returned and the cache stays empty, so each later call reads
    /// storage again until preferences are saved.
    /// </summary>
    public async ValueTask<AppDevicePreferences> GetCurrentLocalPreferences(CancellationToken token = default)
    {
        if (_localPreferences == null)
        {
            var pr = await GetLocalPreferences(token).ConfigureAwait(false);
            _localPreferences = pr?.Settings;
        }

        return _localPreferences;
    }

    public async Task<DBAppPreferences?> GetLocalPreferences(CancellationToken token = default)
    {
        try
        {
            return await _prefStorage.GetItemAsync<DBAppPreferences>("pref", false, token).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }

        return null;
    }

    /// <summary>
    /// Applies `updateAct` to the stored preferences, or to fresh defaults when none exist. It then
    /// saves them and returns the updated object. On failure it logs and returns a new default
    /// object that was never saved.
    /// </summary>
    public async Task<AppDevicePreferences> UpdateLocalPreferences(Action<AppDevicePreferences> updateAct, CancellationToken token = default)
    {
        try
        {
            var roomsValue = await _prefStorage.GetItemAsync<DBAppPreferences>("pref", false, token).ConfigureAwait(false);
            if (roomsValue == null)
                roomsValue = new DBAppPreferences { Settings = new AppDevicePreferences() };
            if (roomsValue.Settings == null)
                roomsValue.Settings = new AppDevicePreferences();
            updateAct.Invoke(roomsValue.Settings);
            // The cache is assigned before the write, so if `SetItemAsync` throws, the cache still
            // holds the values changed by `updateAct`.
            _localPreferences = roomsValue.Settings;
            await _prefStorage.SetItemAsync("pref", roomsValue, false, token).ConfigureAwait(false);
            return roomsValue.Settings;
        }
        catch (Exception e)
        {
            _logger.LogException(e);
        }
        return new AppDevicePreferences();
    }

    /// <summary>
    /// The goods cache is cleared before the write starts, so a read that follows the returned task
    /// reloads from the database.
    /// </summary>
    public Task UpdateLocalGoods(List<GoodsItem> allGoods, CancellationToken token = default)
    {
        ClearGoodsCache();
        return _dbFactory.UpdateGoods(allGoods, token);
    }

    /// <summary>
    /// Clears the goods cache before delegating, as `UpdateLocalGoods` does.
    /// </summary>
    public Task SaveGoodsCard(GoodsItem goods, CancellationToken token = default)
    {
        ClearGoodsCache();
        return _dbFactory.SaveGoodsCard(goods, token);
    }

    public Task<string> GenerateNextGoodsCode(CancellationToken token = default)
    {
        return _dbFactory.GetNextGoodsCodeLocal(token);
    }

    public Task RemoveGoodsFromGroup(string groupGuid, string goodsGuid, CancellationToken token = default)
    {
        return _dbFactory.RemoveGoodsFromGroupLocal(groupGuid, goodsGuid, token);
    }

    /// <summary>
    /// Adding goods that are already in the group (matched by guid, ignoring case) does nothing.
    /// New goods go to the end: with existing `ItemNo` values 1, 2 and 5 the new item gets 6, and
    /// an empty group gives 1.
    /// </summary>
    public async Task AddGoodsToGroup(string groupGuid, string goodsGuid, CancellationToken token = default)
    {
        var existing = await GetGroupGoodsData(groupGuid, token).ConfigureAwait(false);
        if (existing.HasAny(g => string.Equals(g.Guid, goodsGuid, StringComparison.OrdinalIgnoreCase)))
            return; 
        var maxItemNo = existing.HasAny() ? existing.Max(g => g.ItemNo) : 0;
        await _dbFactory.AddGoodsToGroupLocal(groupGuid, goodsGuid, maxItemNo + 1, token).ConfigureAwait(false);
        ClearGoodsCache();
    }

    /// <summary>
    /// The goods cache is cleared only after the new order has been written.
    /// </summary>
    public async Task UpdateGroupGoodsOrder(string groupGuid, IList<string> goodsGuidsInOrder, CancellationToken token = default)
    {
        await _dbFactory.UpdateGroupGoodsOrderLocal(groupGuid, goodsGuidsInOrder, token).ConfigureAwait(false);
        ClearGoodsCache();
    }

    public Task SaveJoinedGroup(JoinedGoodsGroup group, CancellationToken token = default)
    {
        return _dbFactory.SaveJoinedGroupLocal(group, token);
    }

    public Task DeleteJoinedGroup(string joinedGroupId, CancellationToken token = default)
    {
        return _dbFactory.DeleteJoinedGroupLocal(joinedGroupId, token);
    }

    public Task<JoinedGoodsGroup?> GetJoinedGroup(string joinedGroupId, CancellationToken token = default)
    {
        return _dbFactory.GetJoinedGroupLocal(joinedGroupId, token);
    }

    public Task UpdateJoinedGroupsWrapperPrice(string wrapperGoodsGuid, GoodsItemPrice price, CancellationToken token = default)
    {
        return _dbFactory.UpdateJoinedGroupsWrapperPriceLocal(wrapperGoodsGuid, price, token);
    }

    /// <summary>
    /// On create, this picks a parent, assigns new ids and guids, and adds the category both as a
    /// child entry and as a top-level row. On edit, it copies display fields into the group
    /// settings and into every tree entry for that group. Both paths then recompute child counts
    /// and save the whole tree.
    /// </summary>
    public async Task SaveGoodsCategory(GoodsTreeGroup category, bool isCreate, CancellationToken token = default)
    {
        if (category?.Group == null)
            throw new ArgumentNullException(nameof(category));
        var treeRows = await _dbFactory.GetLocalTreeGroups(token).ConfigureAwait(false);
        var all = treeRows ?? new List<GoodsTreeGroupChilds>();
        if (isCreate)
        {
            // A blank parent guid means the category goes under the POS sale tree's root guid from
            // `GlobalSettings`, which can itself be null.
            var parentTreeGuid = string.IsNullOrWhiteSpace(category.ParentTreeGuid)
                ? GlobalSettings?.POSSettings?.SaleTreeGroup?.TreeGuid
                : category.ParentTreeGuid;
            // Falls back to the root row when the requested parent guid is found neither among
            // top-level rows nor among nested children.
            var parent = all.FirstOrDefault(r => string.Equals(r.TreeGuid, parentTreeGuid, StringComparison.OrdinalIgnoreCase));
            // The parent guid may name a group that exists only as a nested child and has no row
            // of its own. In that case a row is built from that child and appended, so the new
            // category can hang under it. This only happens when the guid matched no top-level
            // row.
            if (parent == null && !string.IsNullOrWhiteSpace(parentTreeGuid))
            {
                // Takes the first child entry, in row order, whose tree guid matches.
                GoodsTreeGroup? nested = null;
                foreach (var row in all)
                {
                    nested = row.ChildGroups?.FirstOrDefault(c =>
                        string.Equals(c.TreeGuid, parentTreeGuid, StringComparison.OrdinalIgnoreCase));
                    if (nested != null) break;
                }
                if (nested != null)
                {
                    parent = new GoodsTreeGroupChilds
                    {
                        TreeId      = nested.TreeId,
                        TreeGuid    = nested.TreeGuid,
                        GroupId     = nested.GroupId,
                        GroupGuid   = nested.GroupGuid,
                        ParentTreeId = nested.ParentTreeId,
                        ParentTreeGuid = nested.ParentTreeGuid,
                        Active      = nested.Active,
                        ItemNo      = nested.ItemNo,
                        Level       = nested.Level,
                        HideInSale  = nested.HideInSale,
                        IsRoot      = false,
                        Group       = nested.Group,
                        ChildGroups = new List<GoodsTreeGroup>()
                    };
                    // The promoted row joins `all`, so it is counted in the id scan below and
                    // saved with the tree.
                    all.Add(parent);
                }
            }
            // If no root row exists either, `parent` stays null: the category gets level 1, no
            // `ParentTreeId` and `ItemNo` 1, and is attached to no parent.
            parent ??= all.FirstOrDefault(r => r.IsRoot);
            // New ids are one past the largest found anywhere in rows, child entries and their
            // groups. For example, row tree ids 3 and 7 plus a child with 9 give a new tree id of
            // 10.
            var maxTreeId = 0;
            var maxGroupId = 0;
            foreach (var row in all)
            {
                maxTreeId = Math.Max(maxTreeId, row.TreeId);
                maxGroupId = Math.Max(maxGroupId, row.GroupId);
                if (row.Group != null)
                    maxGroupId = Math.Max(maxGroupId, row.Group.GroupId);
                foreach (var sub in row.ChildGroups ?? Enumerable.Empty<GoodsTreeGroup>())
                {
                    maxTreeId = Math.Max(maxTreeId, sub.TreeId);
                    maxGroupId = Math.Max(maxGroupId, sub.GroupId);
                    if (sub.Group != null)
                        maxGroupId = Math.Max(maxGroupId, sub.Group.GroupId);
                }
            }
            var newTreeId = maxTreeId + 1;
            var newGroupId = maxGroupId + 1;
            var newTreeGuid = Guid.NewGuid().ToString();
            // A group guid supplied by the caller is kept; only a blank one is replaced.
            var newGroupGuid = string.IsNullOrWhiteSpace(category.Group.Guid)
                ? Guid.NewGuid().ToString()
                : category.Group.Guid;
            category.Group.GroupId = newGroupId;
            category.Group.Guid = newGroupGuid;
            category.Group.Active = true;
            // A blank code becomes the new group id as text, for example "11".
            if (string.IsNullOrWhiteSpace(category.Group.Code))
                category.Group.Code = newGroupId.ToString();
            category.TreeId = newTreeId;
            category.TreeGuid = newTreeGuid;
            category.GroupId = newGroupId;
            category.GroupGuid = newGroupGuid;
            category.ParentTreeGuid = parentTreeGuid;
            category.ParentTreeId = parent?.TreeId;
            category.Level = (parent?.Level ?? 0) + 1;
            category.Active = true;
            category.HideInSale = category.Group.HideInSale;
            // The category goes after its siblings: sibling `ItemNo` values 1 and 4 give 5, a null
            // `ItemNo` counts as 0, and no siblings gives 1.
            category.ItemNo = (parent?.ChildGroups is { Count: > 0 } sibs
                ? sibs.Max(s => s.ItemNo ?? 0)
                : 0) + 1;
            if (parent != null)
            {
                parent.ChildGroups ??= new List<GoodsTreeGroup>();
                parent.ChildGroups.Add(category);
            }
            // The category also gets its own top-level row so it can later serve as a parent; that
            // row shares the category's `Group` object.
            all.Add(new GoodsTreeGroupChilds
            {
                TreeId       = newTreeId,
                TreeGuid     = newTreeGuid,
                GroupId      = newGroupId,
                GroupGuid    = newGroupGuid,
                ParentTreeId = parent?.TreeId,
                ParentTreeGuid = parentTreeGuid,
                Active       = true,
                ItemNo       = category.ItemNo,
                Level        = category.Level,
                HideInSale   = category.Group.HideInSale,
                IsRoot       = false,
                Group        = category.Group,
                ChildGroups = new List<GoodsTreeGroup>()
            });
            // On create every group setting is copied, including code, system type and flags, and
            // is saved before the tree.
            var groupSettings = new GoodsGroupSettings
            {
                Guid            = newGroupGuid,
                GroupId         = newGroupId,
                Code            = category.Group.Code,
                Name            = category.Group.Name,
                Design          = category.Group.Design,
                HideInSale      = category.Group.HideInSale,
                Active          = true,
                DisplaySettings = category.Group.DisplaySettings,
                SystemType      = category.Group.SystemType,
                GroupFlags      = category.Group.GroupFlags,
                JoinGoods       = category.Group.JoinGoods,
                JoinedGroups    = category.Group.JoinedGroups,
                DisableOpenProps = category.Group.DisableOpenProps
            };
            await _dbFactory.UpdateLocalGroupSettings(groupSettings, token).ConfigureAwait(false);
        }
        else
        {
            // Edit path: settings are loaded by group guid, or a new active record is built. Only
            // name, design, visibility, display settings and join data are copied; code, system
            // type, flags and `DisableOpenProps` keep their stored values.
            var groupGuid = category.Group.Guid;
            var groupSettings = await _dbFactory.GetGroupSettings(groupGuid, token).ConfigureAwait(false)
                ?? new GoodsGroupSettings { Guid = groupGuid, GroupId = category.Group.GroupId, Active = true };
            groupSettings.Name            = category.Group.Name;
            groupSettings.Design          = category.Group.Design;
            groupSettings.HideInSale      = category.Group.HideInSale;
            groupSettings.DisplaySettings = category.Group.DisplaySettings;
            groupSettings.JoinGoods       = category.Group.JoinGoods;
            groupSettings.JoinedGroups    = category.Group.JoinedGroups;
            await _dbFactory.UpdateLocalGroupSettings(groupSettings, token).ConfigureAwait(false);
            // The same group can appear as a row and as child entries under several parents, so
            // every match by group guid is updated.
            foreach (var row in all)
            {
                if (string.Equals(row.GroupGuid, groupGuid, StringComparison.OrdinalIgnoreCase) && row.Group != null)
                {
                    row.Group.Name            = category.Group.Name;
                    row.Group.Design          = category.Group.Design;
                    row.Group.HideInSale      = category.Group.HideInSale;
                    row.Group.DisplaySettings = category.Group.DisplaySettings;
                    row.Group.JoinGoods       = category.Group.JoinGoods;
                    row.Group.JoinedGroups    = category.Group.JoinedGroups;
                    row.HideInSale            = category.Group.HideInSale;
                }
                foreach (var sub in row.ChildGroups ?? Enumerable.Empty<GoodsTreeGroup>())
                {
                    if (string.Equals(sub.GroupGuid, groupGuid, StringComparison.OrdinalIgnoreCase) && sub.Group != null)
                    {
                        sub.Group.Name            = category.Group.Name;
                        sub.Group.Design          = category.Group.Design;
                        sub.Group.HideInSale      = category.Group.HideInSale;
                        sub.Group.DisplaySettings = category.Group.DisplaySettings;
                        sub.Group.JoinGoods       = category.Group.JoinGoods;
                        sub.Group.JoinedGroups    = category.Group.JoinedGroups;
                        sub.HideInSale            = category.Group.HideInSale;
                    }
                }
            }
        }
        // Child counts must be recomputed after the edits above and before the save so the stored
        // tree carries current counts.
        SyncTreeChildsToShow(all);
        await UpdateTreeGroups(all, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs in two passes. The first sets each row's `ChildsToShow` to its own child count and
    /// records it by tree guid. The second gives each child entry the count of the row with the
    /// same tree guid, or 0 when there is none. For example, if row A lists B as a child and B's
    /// own row has 3 children, A's entry for B shows 3.
    /// </summary>
    private static void SyncTreeChildsToShow(List<GoodsTreeGroupChilds> all)
    {
        var byTreeGuid = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        foreach (var row in all)
        {
            row.ChildsToShow = row.ChildGroups?.Count ?? 0;
            // Rows with a blank tree guid still get their own count but cannot be looked up, and a
            // later row with the same guid overwrites an earlier one.
            if (!string.IsNullOrWhiteSpace(row.TreeGuid))
                byTreeGuid[row.TreeGuid] = row.ChildsToShow;
        }
        foreach (var row in all)
        {
            foreach (var sub in row.ChildGroups ?? Enumerable.Empty<GoodsTreeGroup>())
            {
                sub.ChildsToShow = !string.IsNullOrWhiteSpace(sub.TreeGuid) && byTreeGuid.TryGetValue(sub.TreeGuid, out var n) ? n : 0;
            }
        }
    }
}
