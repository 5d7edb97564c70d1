/*
 * Stores users with their login codes, checks e-mail/password, PIN and access-token logins, and
 * finds goods by a PLU or EAN code. UpdateUser writes the user and then brings its DBUserLogin
 * rows in line with it: SystemType 1 rows hold the PIN hash and SystemType 10 rows hold customer
 * cards. PIN and token logins both resolve a stored row to a user guid and then load the user
 * through GetUserByGuid.
 */
using System.Data;
using Artemis.App.Services.Data;
using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using Tools;
using Tools.Models;

namespace Artemis.App.Services.Services;

/// <summary>
/// LocalDB Index for user login and user management
/// </summary>
internal partial class LocalDbIndex
{
    #region user and system user logins

    internal async Task<bool> UpdateUser(User user, CancellationToken token = default)
    {
        DBUser tmpUser = new DBUser(user);

        await InsertValue(tmpUser, token).ConfigureAwait(false);

        List<DBUserLogin>? allCurrentCodes =
        await GetItems<DBUserLogin>(u => u.UserGuid == user.Guid, token: token).ConfigureAwait(false);

        List<DBUserLogin> codesToCreate = new List<DBUserLogin>();
        List<DBUserLogin> allCodesToDelete = new List<DBUserLogin>();


        // With a PIN hash set, a type 1 row is added only if none has the same hash
        // (case-insensitive), and every other type 1 row is deleted. For example, stored hashes A
        // and B with PinHash "b" keep B and delete A. Without a PIN hash, all type 1 rows are
        // deleted.
        if (!string.IsNullOrWhiteSpace(user.PinHash))
        {
            if (!allCurrentCodes.HasAny(c => c.SystemType == 1 &&
                string.Equals(c.Hash, user.PinHash, StringComparison.CurrentCultureIgnoreCase)))
            {
                codesToCreate.Add(new DBUserLogin()
                {
                    UserGuid = user.Guid,
                    Hash = user.PinHash,
                    SystemType = 1,
                });
            }

            if (allCurrentCodes.HasAny())
            {
                allCodesToDelete.AddRange(allCurrentCodes!.Where(c => c.SystemType == 1 &&
                    !string.Equals(c.Hash, user.PinHash, StringComparison.CurrentCultureIgnoreCase)));
            }
        }
        else
        {
            if (allCurrentCodes.HasAny())
            {
                allCodesToDelete.AddRange(allCurrentCodes!.Where(c => c.SystemType == 1));
            }
        }

        // Customer cards follow the same rule. Cards without a matching type 10 row are added,
        // type 10 rows whose hash is not among the cards are deleted, and a null or empty card
        // list deletes them all.
        if (user.CustomerCards != null && user.CustomerCards.HasAny())
        {
            codesToCreate.AddRange(user.CustomerCards.Where(cc =>
                !allCurrentCodes.HasAny(c => c.SystemType == 10 &&
                    string.Equals(c.Hash, cc, StringComparison.CurrentCultureIgnoreCase))).
                Select(c => new DBUserLogin()
                {
                    UserGuid = user.Guid,
                    Hash = c,
                    SystemType = 10,
                }));

            if (allCurrentCodes.HasAny())
            {
                allCodesToDelete.AddRange(allCurrentCodes!.Where(c => c.SystemType == 10 &&
                !user.CustomerCards.HasAny(cc => string.Equals(c.Hash, cc, StringComparison.CurrentCultureIgnoreCase))));
            }
        }
        else
        {
            if (allCurrentCodes.HasAny())
            {
                allCodesToDelete.AddRange(allCurrentCodes!.Where(c => c.SystemType == 10));
            }
        }

        if(codesToCreate.HasAny())
        {
            await InsertBaseValues(codesToCreate, token).ConfigureAwait(false);
        }
        if(allCodesToDelete.HasAny())
        {
            // Rows are deleted by JoinId, so only the rows chosen above are removed, not every row
            // sharing their hash.
            List<int> joinIds = allCodesToDelete.Select(c => c.JoinId).ToList();

            await DeleteItems<DBUserLogin>(u => joinIds.Contains(u.JoinId), token).ConfigureAwait(false);
        }

        return true;

    }

    internal Task<User?> GetLoginUser(string email, string password, CancellationToken token = default)
    {
        string pwdHash = HashService.GetPasswordHash(password);
        // Sorting by Active descending puts rows with the higher Active value first when several
        // users share the e-mail and password hash.
        return GetUser(u => u.Email == email && u.Hash == pwdHash, sq => sq.OrderByDescending(u => u.Active), token);
    }

    internal async Task<User?> GetLoginUserPin(string pin, string? preferUserGuid = null, CancellationToken token = default)
    {
        string pinSh = HashService.GetPinPasswordHash(pin);

        DBUserLogin? code;
        // With preferUserGuid given, only that user's codes are searched, and there is no fallback
        // to other users with the same PIN.
        if (string.IsNullOrEmpty(preferUserGuid))
        {
            code = await GetItem<DBUserLogin>(u => u.Hash == pinSh,
                token: token).ConfigureAwait(false);
        }
        else
        {
            code = await GetItem<DBUserLogin>(u => u.Hash == pinSh &&
                u.UserGuid == preferUserGuid, token: token).ConfigureAwait(false);

        }

        if (code != null)
        {
            return await GetUserByGuid(code.UserGuid, token).ConfigureAwait(false);
        }
        return null;
    }
    #endregion

    internal async Task<LoadPluGoodsIdsResult> LoadPluGoodsIds(string searchPlu, bool isCountedEan, CancellationToken token = default)
    {
        // The search value is lowered, so a stored code matches only if it is stored in lower
        // case.
        string? searchCode = searchPlu?.ToLowerInvariant();
        List<DBGoodsCode>? allGoodsSearch = await GetItems<DBGoodsCode>(g => g.Code == searchCode, token: token).ConfigureAwait(false);

        var ret = new LoadPluGoodsIdsResult();

        if (allGoodsSearch != null && allGoodsSearch.HasAny())
        {
            if (isCountedEan)
            {
                // For counted EANs only SystemType 10 codes are kept, and the single-match test
                // below sees this filtered list.
                allGoodsSearch = allGoodsSearch.Where(g => g.SystemType == 10).ToList();
            }

            ret.GoodsGuids = allGoodsSearch?.Select(g => g.GoodsGuid).ToList();
            if (ret.GoodsGuids != null && ret.GoodsGuids.HasAny())
            {
                List<GoodsItem>? g = await GetGoods(ret.GoodsGuids, token).ConfigureAwait(false);

                if (g.HasAny())
                {
                    ret.Goods = g?.Where(g => g != null).Select(g => g ?? new GoodsItem()).ToList();
                }
            }
            // FindByEanPackage is set only when exactly one code matched and that code is of
            // SystemType 30.
            if (allGoodsSearch?.Count == 1)
            {
                if (allGoodsSearch.HasAny(g => g.SystemType == 30))
                {
                    ret.FindByEanPackage = true;
                }
            }

        }
        return ret;
    }
    #region access token
    internal Task SaveAccessToken(string accessToken, User? user, long? validToTimestamp, CancellationToken token = default)
    {
        var tokenDb = new DBToken()
        {
            Token = accessToken,
            Guid = user?.Guid,
            ValidToTimestamp = validToTimestamp,
            SystemType = 1,
        };

        return InsertBaseValue<DBToken>(tokenDb, token);
    }


    internal async Task<User?> ValidateAccessToken(string accessToken, CancellationToken token = default)
    {
        DBToken? tokenDb = await GetItem<DBToken>(t => t.Token == accessToken, token: token).ConfigureAwait(false);

        // A token is accepted when it exists, has no expiry or an expiry later than the current
        // Unix timestamp, and names a user guid.
        if (tokenDb != null && (tokenDb.ValidToTimestamp == null || tokenDb.ValidToTimestamp > DateTime.Now.ToUnixTimestampInt()) && !string.IsNullOrEmpty(tokenDb.Guid))
        {
            return await GetUserByGuid(tokenDb.Guid, token).ConfigureAwait(false);
        }

        return null;
    }
    #endregion
}
