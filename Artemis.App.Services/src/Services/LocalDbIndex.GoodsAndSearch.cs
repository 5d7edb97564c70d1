/*
 * Keeps the local SQLite cache of goods, group memberships, group trees and users in step with
 * incoming changes, and answers offline lookups and searches from it. Group membership is stored
 * as DBGroupGoodsJoinedGoods rows, read either by group or by goods. Group edits and goods deltas
 * both compare the current rows with the wanted rows to get a GoodsJoinPlan, which ApplyJoinPlan
 * carries out by deleting first and then inserting. SearchGoods hands its filters and ordering to
 * SearchListItems as a query, while SearchUsers loads every user and then filters, sorts and pages
 * them in memory. Two settings rows hold the timestamps of the last tree refresh and the last
 * joined-goods refresh.
 */
using Artemis.Shared.Data;
using Artemis.Helpers;
using Artemis.App.Services.Data;
using Artemis.Data;
using Microsoft.Extensions.Configuration;
using SQLite;
using Artemis.App.Services.Helpers;
using Tools;

namespace Artemis.App.Services.Services
{
    internal partial class LocalDbIndex : BaseDatabase,IDisposable
    {
        #region Materialised GroupGoods cache (read path)

        /// <summary>
        /// Materialised group-goods join list from the local SQLite cache.
        /// </summary>
        internal Task<List<DBGroupGoodsJoinedGoods>?> GetGroupGoodsData(string groupGuid, CancellationToken token = default)
            => GetItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == groupGuid, null, token);

        /// <summary>Reverse view (which groups contain a goods).</summary>
        internal Task<List<DBGroupGoodsJoinedGoods>?> GetGoodsJoinedGroupsData(string goodsGuid, CancellationToken token = default)
            => GetItems<DBGroupGoodsJoinedGoods>(g => g.GoodsGuid == goodsGuid, null, token);

        /// <summary>
        /// Deletes only the link rows that match both guids; the goods row itself and its other
        /// group links are left in place.
        /// </summary>
        internal Task RemoveGoodsFromGroupLocal(string groupGuid, string goodsGuid, CancellationToken token = default)
            => DeleteItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == groupGuid && g.GoodsGuid == goodsGuid, token);

        /// <summary>
        /// Adds a single link row at the position given by the caller; the group's other rows are
        /// not renumbered to make room for it.
        /// </summary>
        internal async Task AddGoodsToGroupLocal(string groupGuid, string goodsGuid, int itemNo, CancellationToken token = default)
        {
            await InsertBaseValues(new List<DBGroupGoodsJoinedGoods>
            {
                new()
                {
                    GroupGuid = groupGuid,
                    GoodsGuid = goodsGuid,
                    ItemNo = itemNo
                }
            }, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Re-sequences a group's cached links by the client-chosen order. Rows not in the list
        /// keep their relative order, appended after the known ones by their existing ItemNo.
        /// Only rows whose ItemNo changes are written back.
        /// </summary>
        internal async Task UpdateGroupGoodsOrderLocal(string groupGuid, IList<string> goodsGuidsInOrder, CancellationToken token = default)
        {
            // Reads every cached link of the group; a group with no links returns at once and
            // nothing is written.
            List<DBGroupGoodsJoinedGoods>? current = await GetItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == groupGuid, null, token)
                .ConfigureAwait(false);
            if (!current.HasAny()) return;

            // Maps each guid to its 1-based position, ignoring case; TryAdd keeps the first
            // position when the same guid appears twice in the list.
            Dictionary<string, int> order = new(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < goodsGuidsInOrder.Count; i++)
                order.TryAdd(goodsGuidsInOrder[i], i + 1);

            // Example: the cached rows are A(1), B(2), C(3), D(4) and the list is [C, A]. The sort
            // gives C, A, then B and D (both unlisted, so ordered by their old ItemNo), and they
            // are renumbered 1..4. C moves from 3 to 1, A from 1 to 2 and B from 2 to 3, while D
            // stays 4 and is skipped.
            List<DBGroupGoodsJoinedGoods> toUpsert = current!
                .OrderBy(g => order.TryGetValue(g.GoodsGuid, out int p) ? p : int.MaxValue)
                .ThenBy(g => g.ItemNo)
                .Select((g, index) => new { Join = g, ItemNo = index + 1 })
                .Where(x => x.Join.ItemNo != x.ItemNo)
                .Select(x =>
                {
                    // Changes the fetched row in place. The Where above tests each element's old
                    // ItemNo before this projection runs, so only rows whose number really changes
                    // end up in the list.
                    x.Join.ItemNo = x.ItemNo;
                    return x.Join;
                })
                .ToList();

            // When the order already matches, no write is made.
            if (toUpsert.HasAny())
                await InsertOrReplaceBaseValues(toUpsert, token).ConfigureAwait(false);
        }

        internal async Task DeleteLocalGroupSettings(string groupGuid, CancellationToken token = default)
        {
            // Removes only the group's settings row; its membership links are removed separately
            // by DeleteGroupJoins.
            await DeleteItems<DBGoodsGroupSettings>(g => g.Guid == groupGuid, token);
        }

        /// <summary>
        /// Removes every cached membership link of a group (the Join records).
        /// GoodsItem rows are NOT touched — goods may still belong to other groups.
        /// </summary>
        internal async Task DeleteGroupJoins(string groupGuid, CancellationToken token = default)
        {
            await DeleteItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == groupGuid, token);
        }

        /// <summary>
        /// Removes the goods rows, then their barcode rows, then every group link that points at
        /// them. Returns false, without touching the database, when the list has no entries.
        /// </summary>
        internal async Task<bool> DeleteGoodsItems(List<string> goodsGuids, CancellationToken token = default)
        {
            if (goodsGuids.HasAny())
            {
                await DeleteItems<DBGoodsItem>(g => goodsGuids.Contains(g.Guid), token);
                // Barcodes move with the goods — otherwise a hard-deleted goods leaves orphan
                // barcode rows in the local DB.
                await DeleteItems<DBGoodsCode>(g => goodsGuids.Contains(g.GoodsGuid), token);
                // Group links of the deleted goods are removed as well.
                await DeleteItems<DBGroupGoodsJoinedGoods>(g => goodsGuids.Contains(g.GoodsGuid), token);
                return true;
            }
            else
            {
                return false;
            }
        }

        internal async Task UpdateGroupJoinedGoods(GroupGoodsJoinedGoods joinedGoods, CancellationToken token = default)
        {
            // An empty selection skips the plan: every link of the group is deleted directly.
            if (!joinedGoods.Goods.HasAny())
            {
                // Nothing selected → drop all cached links of this group.
                await DeleteItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == joinedGoods.Guid, token).ConfigureAwait(false);
                return;
            }

            // The delete/insert computation comes from the shared GoodsGroupJoinMath.
            GoodsJoinPlan plan = GoodsGroupJoinMath.Plan(
                (await GetItems<DBGroupGoodsJoinedGoods>(g => g.GroupGuid == joinedGoods.Guid, null, token).ConfigureAwait(false))
                    .Select(c => new GoodsJoinRow { JoinId = c.JoinId, Key = c.GoodsGuid, ItemNo = c.ItemNo }),
                joinedGoods.Goods.Select(g => new GoodsJoinRow { Key = g.Guid, ItemNo = g.ItemNo }));

            // The plan compares the group's cached rows, keyed by goods guid and carrying their
            // JoinId so deletions can find them, with the requested goods and their ItemNo. Each
            // inserted row takes this group's guid and its goods guid from the planned row's Key.
            await ApplyJoinPlan(plan, r => new DBGroupGoodsJoinedGoods
            {
                GroupGuid = joinedGoods.Guid,
                GoodsGuid = r.Key,
                ItemNo = r.ItemNo
            }, token).ConfigureAwait(false);
        }

        /// <summary>Executes a join plan against the local cache (shared by the
        /// group-edit path and the goods delta path).</summary>
        private async Task ApplyJoinPlan(
            GoodsJoinPlan plan,
            Func<GoodsJoinRow, DBGroupGoodsJoinedGoods> toRow,
            CancellationToken token)
        {
            // Deletions by JoinId run before insertions, and each step is skipped when its list is
            // empty. The caller's toRow decides whether a planned Key becomes a goods guid or a
            // group guid.
            if (plan.DeleteJoinIds.HasAny())
            {
                List<int> delItemsIds = plan.DeleteJoinIds;
                await DeleteItems<DBGroupGoodsJoinedGoods>(g => delItemsIds.Contains(g.JoinId), token).ConfigureAwait(false);
            }
            if (plan.Insert.HasAny())
            {
                await InsertBaseValues(plan.Insert.Select(toRow).ToList(), token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Goods delta applied straight to the local cache: inactive goods are removed, changed
        /// active goods are saved and their group joins REPLACED by the change's group links.
        /// </summary>
        internal async Task UpsertGoodsDelta(IReadOnlyList<GoodsChangedItem>? items, CancellationToken token = default)
        {
            // A null or empty delta is a no-op.
            if (items == null || items.Count == 0) return;
            foreach (GoodsChangedItem item in items)
            {
                // Cancellation is checked before each item, so items already processed stay
                // written if a later one is cancelled.
                token.ThrowIfCancellationRequested();
                // Null items, and goods without a guid, are skipped rather than stopping the loop.
                GoodsItem? goods = item?.Goods;
                // Guid-less rows are tolerated (skipped).
                if (goods == null || string.IsNullOrWhiteSpace(goods.Guid)) continue;

                // Deleting through DeleteGoodsItems also removes the goods' barcodes and every
                // group link, so an inactive goods leaves no rows behind in the cache.
                if (!goods.Active)
                {
                    // Inactive goods: the cards are removed outright.
                    await DeleteGoodsItems([goods.Guid], token).ConfigureAwait(false);
                    continue;
                }

                // The goods card is saved before its joins are replaced. item cannot be null here,
                // because goods was read from it.
                await SaveGoodsCard(goods, token).ConfigureAwait(false);
                await ReplaceGoodsGroupJoins(goods.Guid, item!.Groups, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Authoritative replace of ONE goods item's join rows (plan from
        /// GoodsDeltaSync.PlanGoodsJoins): the change's group links are the whole truth — joins
        /// missing from them are removed, new ones inserted.
        /// </summary>
        private async Task ReplaceGoodsGroupJoins(
            string goodsGuid,
            List<GoodsChangedGroupLink>? links,
            CancellationToken token)
        {
            // The mirror image of the group-edit path: current rows are taken by goods guid and
            // keyed by GroupGuid, and the change's links, which may be null, go to the planner
            // unchanged.
            GoodsJoinPlan plan = GoodsDeltaSync.PlanGoodsJoins(
                (await GetItems<DBGroupGoodsJoinedGoods>(g => g.GoodsGuid == goodsGuid, null, token)
                    .ConfigureAwait(false))
                    .Select(c => new GoodsJoinRow { JoinId = c.JoinId, Key = c.GroupGuid, ItemNo = c.ItemNo }),
                links);

            await ApplyJoinPlan(plan, r => new DBGroupGoodsJoinedGoods
            {
                GroupGuid = r.Key,
                GoodsGuid = goodsGuid,
                ItemNo = r.ItemNo
            }, token).ConfigureAwait(false);
        }

        #endregion

        internal Task<GoodsTreeGroupChilds?> GetTreeGroups(string rootId, CancellationToken token = default)
        {
           // Returns the first tree row whose TreeGuid equals rootId, or null when none matches.
           return GetFirtItem<GoodsTreeGroupChilds?, DBGoodsTreeGroupChilds?>(t => t.TreeGuid == rootId, null, token);
        }

        internal Task<GoodsTreeGroupChilds?> GetTreeGroupByGroupId(string groupId, CancellationToken token = default)
        {
            // Looks up the first tree row by its GroupGuid rather than its TreeGuid.
            return GetFirtItem<GoodsTreeGroupChilds?, DBGoodsTreeGroupChilds?>(t => t.GroupGuid == groupId, null, token);
        }

        internal Task<List<GoodsTreeGroupChilds>?> GetTreeGroups(List<string> rootId, CancellationToken token = default)
        {
            // Returns every tree row whose TreeGuid is in the given list.
            return GetListItems<GoodsTreeGroupChilds, DBGoodsTreeGroupChilds>(g => rootId.Contains(g.TreeGuid), null, token);
        }


        /// <summary>
        /// All materialised group-tree rows from the local cache.
        /// </summary>
        internal Task<List<GoodsTreeGroupChilds>?> GetLocalTreeGroups(CancellationToken token = default)
        {
            return GetAllItems<GoodsTreeGroupChilds, DBGoodsTreeGroupChilds>(null, token);
        }

        internal Task<GoodsItem?> GetGoods(string goodsGuid, CancellationToken token = default)
        {
            // Returns the first cached goods with this Guid.
            return GetFirtItem<GoodsItem, DBGoodsItem>(g => g.Guid == goodsGuid, null, token);
        }

        internal Task<List<GoodsItem>?> GetGoods(List<string> goodsGuid, CancellationToken token = default)
        {
            // Returns all cached goods whose Guid is in the list.
            return GetListItems<GoodsItem, DBGoodsItem>(g => goodsGuid.Contains(g.Guid), null, token);
        }

        internal async Task<SearchListResult<GoodsItem>?> SearchGoods(LoadGoodsArgs args, CancellationToken token = default)
        {
            // Scope the local index to the current goods group: materialise the group's child
            // guids once, then filter the indexed guid column. An empty group yields an empty
            // result (contains + empty list → no rows), never an unfiltered scan.
            List<string>? categoryGuids = null;
            // No group leaves categoryGuids null, so no scope filter is applied. A group with no
            // cached links gives an empty list, which matches no rows.
            if (!string.IsNullOrWhiteSpace(args.GroupGuid))
            {
                categoryGuids = (await GetGroupGoodsData(args.GroupGuid!, token).ConfigureAwait(false))
                    ?.Select(g => g.GoodsGuid).ToList() ?? new List<string>();
            }

            // A search text of only whitespace trims to empty and adds no text filter.
            string? searchText = args.SearchText?.Trim();
            // The folded form is matched only against NameNorm; PLU, EAN and Code are matched
            // against the trimmed raw text.
            string? searchNorm = SearchTextHelper.NormalizeForSearch(searchText);

            return await SearchListItems<GoodsItem, DBGoodsItem>(
                async (q, conn) =>
                {
                    // Name filter matches the diacritic-folded NameNorm mirror so that e.g. "mlyn"
                    // finds "Mlýn" offline.
                    if (!string.IsNullOrWhiteSpace(searchText))
                    {
                        q = q.Where(g =>
                            (g.NameNorm != null && searchNorm != null && g.NameNorm.Contains(searchNorm))
                            || (g.PLU != null && g.PLU.Contains(searchText!))
                            || (g.EAN != null && g.EAN.Contains(searchText!))
                            || (g.Code != null && g.Code.Contains(searchText!)));
                    }

                    // Each enabled filter narrows the query further, so the conditions combine as
                    // AND.
                    if (args.ShowOnlyActive) q = q.Where(g => g.Active);
                    if (args.SystemType.HasValue) q = q.Where(g => g.SystemType == args.SystemType!.Value);
                    if (args.SystemTypes != null && args.SystemTypes.Count > 0)
                    {
                        List<int> systemTypes = args.SystemTypes;
                        q = q.Where(g => systemTypes.Contains(g.SystemType));
                    }
                    // When both flags are set, ShowOnlySaleBan takes precedence and ExcludeSaleBan
                    // is ignored.
                    if (args.ShowOnlySaleBan) q = q.Where(g => g.SaleBan);
                    else if (args.ExcludeSaleBan) q = q.Where(g => !g.SaleBan);
                    if (categoryGuids != null) q = q.Where(g => categoryGuids.Contains(g.Guid));

                    // Only PLU has its own sort; every other OrderBy value sorts by Name, in the
                    // direction given by OrderAscending.
                    switch (args.OrderBy)
                    {
                        case GoodsOrderBy.PLU:
                            q = args.OrderAscending ? q.OrderBy(g => g.PLU) : q.OrderByDescending(g => g.PLU);
                            break;
                        default:
                            q = args.OrderAscending ? q.OrderBy(g => g.Name) : q.OrderByDescending(g => g.Name);
                            break;
                    }
                    return q;
                },
                null,
                args.SelectedPage,
                args.PageSize,
                args.LoadAllPages,
                token).ConfigureAwait(false);
        }

        internal async Task<SearchListResult<User>?> SearchUsers(LoadUsersArgs args, CancellationToken token = default)
        {
            // Every user is loaded, and all the filtering below runs in memory.
            IEnumerable<User>? items = await GetAllItems<User, DBUser>(null, token).ConfigureAwait(false);
            string? searchNorm = SearchTextHelper.NormalizeForSearch(args.SearchText?.Trim());
            // The normalised text is tested by UserMatchesSearchText; a blank search adds no
            // filter.
            if (!string.IsNullOrWhiteSpace(searchNorm))
                items = items.Where(u => UserMatchesSearchText(u, searchNorm!));
            if (args.ShowOnlyActive)
                items = items.Where(u => u.Active);
            if (args.PersonTypeFilter.HasValue)
            {
                int pt = args.PersonTypeFilter.Value;
                items = items.Where(u => u.PersonType == pt);
            }
            if (args.GroupFilter.HasValue)
            {
                int grp = args.GroupFilter.Value;
                // The group is compared as int?, so a user for whom GetGroup returns null never
                // matches a set filter.
                items = items.Where(u => (int?)UserGroupHelper.GetGroup(u) == grp);
            }

            // A user is dropped when its PersonType is System or when UserGroupHelper flags it as
            // a system account.
            if (!args.IncludeSystemAccounts)
                items = items.Where(u => u.PersonType != (int)Artemis.Shared.PersonSettings.PersonType.System && !Artemis.Helpers.UserGroupHelper.IsSystemAccount(u));

            // Surname is the default sort, used for any value other than Email or Name.
            switch (args.OrderBy)
            {
                case UsersOrderBy.Email:
                    items = args.OrderAscending ? items.OrderBy(u => u.Email) : items.OrderByDescending(u => u.Email);
                    break;
                case UsersOrderBy.Name:
                    items = args.OrderAscending ? items.OrderBy(u => u.Name) : items.OrderByDescending(u => u.Name);
                    break;
                case UsersOrderBy.Surname:
                default:
                    items = args.OrderAscending ? items.OrderBy(u => u.Surname) : items.OrderByDescending(u => u.Surname);
                    break;
            }

            // Materialised once, so totalCount is taken before paging and counts every user that
            // matched.
            List<User> list = items.ToList();
            int totalCount = list.Count;

            int selectedPage = args.SelectedPage;
            int pageSize = args.PageSize;
            int pages;
            List<User> pageItems;

            // Loading all pages returns the whole list as page 1 of 1 and ignores the requested
            // page and size.
            if (args.LoadAllPages)
            {
                selectedPage = 1;
                pages = 1;
                pageItems = list;
            }
            else
            {
                if (selectedPage < 1) selectedPage = 1;
                if (pageSize < 1) pageSize = 30;

                // Example: 65 matches with pageSize 30 give 3 pages; a requested page 5 is clamped
                // to 3, skip becomes 60 and 5 users are returned. Zero matches give 1 page and an
                // empty list. A page size below 1 falls back to 30.
                pages = totalCount > 0 ? (int)Math.Ceiling((decimal)totalCount / pageSize) : 1;
                if (selectedPage > pages) selectedPage = pages;
                if (selectedPage < 1) selectedPage = 1;

                int skip = pageSize * (selectedPage - 1);
                pageItems = list.Skip(skip).Take(pageSize).ToList();
            }

            return new SearchListResult<User>(totalCount, selectedPage, pageSize, pages, pageItems);
        }

        /// <summary>
        /// A user matches when any check passes against its name, surname, email, or the name and
        /// surname joined by a space.
        /// </summary>
        private static bool UserMatchesSearchText(User user, string searchNorm) =>
            any(user.Name, searchNorm) || any(user.Surname, searchNorm) || any(user.Email, searchNorm)
            || any(user.Name + " " + user.Surname, searchNorm);

        internal async Task<long> GetLastTreeUpdate(CancellationToken token = default)
        {
            // Reads the "treedate" settings row; 0 is returned when that row is missing.
            var row = await GetEmptySettings("treedate", token).ConfigureAwait(false);
            return row?.TimeStamp ?? 0L;
        }

        internal Task SetLastTreeUpdate(long timeStamp, CancellationToken token = default)
        {
            // Stores the timestamp under the same "treedate" key that GetLastTreeUpdate reads.
            return AddSettings(new DbAppSettings<DbEmptySettings>() { Key = "treedate", TimeStamp = timeStamp }, token);
        }

        internal async Task<Tuple<long?, string?>> GetLastJoinedGoodsUpdate(CancellationToken token = default)
        {
            // Both tuple values are null when the "cmpgds" row is missing.
            var row = await GetEmptySettings("cmpgds", token).ConfigureAwait(false);
            return new Tuple<long?, string?>(row?.TimeStamp, row?.Hash);
        }

        internal Task SetLastJoinedGoodsUpdate(long timeStamp, string? hash, CancellationToken token = default)
        {
            // Writes the timestamp and hash under the key that GetLastJoinedGoodsUpdate reads
            // back.
            return AddSettings(new DbAppSettings<DbEmptySettings>() { Key = "cmpgds", TimeStamp = timeStamp, Hash = hash }, token);
        }
    }
}
