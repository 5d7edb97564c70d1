/*
 * Gives sale screens one entry point to the order service, data provider and global settings, and
 * to loading kinds, groups, states, devices, room and global settings and goods. The goods tree is
 * offered in cached and non-cached forms. Sync jobs, the sync outbox and outbox entity updates are
 * driven through the same interface.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.MessagesModels;
using Artemis.Shared.Data;
using System.Collections.ObjectModel;

namespace Artemis.Services;

public interface ISaleInitialService
{
    IOrderService OrderService { get; }

    IArtemisDataProvider DataProvider { get; }

    GlobalArtemis ArtemisSettings { get; }

    /// <summary>
    /// These ReloadXFromServer members report their outcome only as a bool; no error detail reaches
    /// the caller through the return value.
    /// </summary>
    Task<bool> ReloadKindsFromServer(CancellationToken token = default);

    Task<bool> ReloadGroupsFromServer(CancellationToken token = default);

    Task<bool> ReloadStatesFromServer(CancellationToken token = default);

    Task<bool> ReloadDevicesFromServer(CancellationToken token = default);

    Task<bool> ReloadCurrentDeviceSettingsFromServer(CancellationToken token = default);

    Task<bool> ReloadGlobalSettingsFromServer(CancellationToken token = default);

    Task<bool> ReloadRoomSettingsFromServer(CancellationToken token = default);

    Task<SaleRoomsSettings?> ReloadRoomSettingsItems(CancellationToken token = default);

    Task<SaleRoomsSettings?> GetRoomSetings(CancellationToken token = default);

    /// <summary>
    /// GetGroupTree and GetGroupTreeNullable share a signature and both return a nullable tree,
    /// while GetGroupsTreeCache promises a non-null one.
    /// </summary>
    Task<GoodsTreeGroupChilds?> GetGroupTree(string rootId, CancellationToken token = default);

    Task<GoodsTreeGroupChilds?> GetGroupTreeNullable(string rootId, CancellationToken token = default);

    Task<GoodsTreeGroupChilds> GetGroupsTreeCache(string rootId, CancellationToken token = default);

    /// <summary>
    /// Cache and non-cache variants of the group goods lookup; GetGroupTreeGoodsItems takes that
    /// choice as a useCache flag instead.
    /// </summary>
    Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoodsCache(string groupGuid, CancellationToken token = default);

    Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoods(string groupGuid,
        CancellationToken token = default);

    /// <summary>
    /// Here the token has no default and precedes useCache, so every caller must pass a token
    /// explicitly.
    /// </summary>
    Task<ObservableCollection<GoodsGroupGoodsItem>?> GetGroupTreeGoodsItems(string groupGuid,
        CancellationToken token, bool useCache);

    Task<TreeeRootGoodsResult?> GetFullRootGoods(CancellationToken token = default);

    Task<List<GoodsTreeGroupChilds>?> GetTreeGroupParentsPath(IGoodsTreeGroup treeGroup,
        GoodsTreeGroupChilds? parentGroup,
        CancellationToken token = default);

    Task<bool> ReloadAllData(bool force = false, CancellationToken token = default);

    Task<bool> IsPossibleToInit(CancellationToken token = default);

    /// <summary>
    /// forceRun defaults to true, whereas force on ReloadAllData and ReloadGoodsDataFromServer
    /// defaults to false.
    /// </summary>
    Task<bool> RunSyncJob(RunJobTypeEnum runJobTypeEnum, bool forceRun = true, CancellationToken token = default);

    /// <summary>
    /// progressInfo is optional; passing an IProgress&lt;ProgressInfo&gt; lets the caller receive
    /// progress reports.
    /// </summary>
    Task<bool> SyncOutboxService(IProgress<ProgressInfo>? progressInfo = null, CancellationToken token = default);

    Task<bool> UpdateEntityInSyncOutbox(IRecIDType Entity, SyncOutboxOperationEnum Operation,
        CancellationToken token = default);

    Task<bool> ReloadGoodsDataFromServer(bool force = false, CancellationToken token = default);
}
