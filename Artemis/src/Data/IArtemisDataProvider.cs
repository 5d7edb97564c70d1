/*
 * Defines the app's data-store contract: devices, rooms and tables, goods and their group tree,
 * joined goods and campaigns, orders and receipts, counters, reports, users and tokens, the print
 * queue, audit logs, the sync outbox and database migration. Most members have no body, so an
 * implementation supplies them. A few default bodies are built only from other members:
 * SaveGoodsCard goes through UpdateLocalGoods, the two count helpers load full lists, and
 * SetGoodsQplu reads through GetLocalRootGoods and writes through UpdateLocalRootGoods. The rest
 * of the default bodies throw NotSupportedException, each message naming its member.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Artemis.Bussiness.Data;
using Artemis.Shared;
using Artemis.Shared.Data;

namespace Artemis.Data
{
  /// <summary>
  /// Contract for the app's data store. Members with a default body that throws
  /// NotSupportedException are usable only when an implementation overrides them; callers must
  /// expect that exception otherwise.
  /// </summary>
  public interface IArtemisDataProvider
  {
    /// <summary>
    /// Returns only a bool, so a caller learns success or failure and nothing more about the cause.
    /// </summary>
    Task<bool> Initialize(CancellationToken token = default);
    /// <summary>
    /// Members typed ValueTask, such as this one, must be awaited once only, as the .NET ValueTask
    /// rules require. A result that is needed twice has to be stored, or turned into a Task with
    /// AsTask first.
    /// </summary>
    ValueTask<SaleRoomsSettings> GetLocalRooms(CancellationToken token = default);
    ValueTask<List<FiskalDevice>> GetAllFiskalDevices(CancellationToken token = default);
    Task<List<PrinterDevice>> GetAllPrinterDevices(CancellationToken token = default);
    Task<List<TerminalDevice>> GetAllTerminalDevices(CancellationToken token = default);
    ValueTask<TerminalDevice> GetTerminalDevice(string guid, CancellationToken token = default);
    ValueTask<bool> IsPrintOnlinePossible(CancellationToken token = default);
    /// <summary>
    /// Takes a SaleRoomsSettings and returns one, so callers should continue with the returned
    /// object rather than the one they passed in.
    /// </summary>
    Task<SaleRoomsSettings> UpdateLocalRooms(SaleRoomsSettings rooms, CancellationToken token = default);
    ValueTask<ArtDeviceItem> GetCurrentDeviceItem(CancellationToken token = default);
    ValueTask<bool> ExistCurrentDevice(CancellationToken token = default);
    Task<bool> UpdateLocalDeviceSettings(DeviceItem device, CancellationToken token = default);
    /// <summary>
    /// UpdateLocalDeviceId takes the id as a plain string, and GetCurrentDeviceId on the read side
    /// returns it the same way.
    /// </summary>
    Task<bool> UpdateLocalDeviceId(string deviceId, CancellationToken token = default);
    ValueTask<AppDevicePreferences> GetCurrentLocalPreferences(CancellationToken token = default);
    /// <summary>
    /// The change comes as an Action over AppDevicePreferences rather than as a full preferences
    /// object, and the call returns AppDevicePreferences.
    /// </summary>
    Task<AppDevicePreferences> UpdateLocalPreferences(Action<AppDevicePreferences> updateAct, CancellationToken token = default);
    /// <summary>
    /// Both SaveGoodsCard's default body and this bulk call go through here, so an override of this
    /// member changes the single-card path too.
    /// </summary>
    Task UpdateLocalGoods(List<GoodsItem> allGoods, CancellationToken token = default);
    /// <summary>
    /// Saves one card by passing a one-item list to the bulk update, so it behaves like the bulk
    /// path.
    /// </summary>
    Task SaveGoodsCard(GoodsItem goods, CancellationToken token = default) => UpdateLocalGoods(new List<GoodsItem> { goods }, token);
    /// <summary>
    /// isCountedEan is passed straight to the implementation together with the PLU search text.
    /// </summary>
    Task<LoadPluGoodsIdsResult> LoadPluGoodsIds(string searchPlu, bool isCountedEan, CancellationToken token = default);
    Task UpdateTreeGroups(List<GoodsTreeGroupChilds> treeGroups, CancellationToken token = default);
    /// <summary>
    /// The member name is used as it is spelled.
    /// </summary>
    Task<bool> ExistsGreoupTree(CancellationToken token = default);
    Task<List<GroupJoinGoodsItem>> GetGroupGoodsData(string groupGuid, CancellationToken token = default);
    /// <summary>
    /// ValueTask twin of GetGroupGoodsItems with the same parameters and element type.
    /// </summary>
    ValueTask<ObservableCollection<GoodsGroupGoodsItem>> GetGroupGoodsItemsCache(string groupGuid, CancellationToken token = default);
    Task<ObservableCollection<GoodsGroupGoodsItem>> GetGroupGoodsItems(string groupGuid, CancellationToken token = default);
    Task<bool> DeleteGoodsItems(List<string> goodsGuids, CancellationToken token = default);
    /// <summary>
    /// AddGoodsToGroup's default body is built on this member, so how an added item is placed rests
    /// on this implementation.
    /// </summary>
    Task UpdateGroupJoinedGoods(GroupGoodsJoinedGoods joinedGoods, CancellationToken token = default);
    Task<GoodsTreeGroupChilds> GetTreeGroups(string rootId, CancellationToken token = default);
    Task<GoodsTreeGroup> GetTreeGroup(string groupGuid, CancellationToken token = default);
    /// <summary>
    /// ValueTask twin of GetTreeGroups with the same rootId parameter.
    /// </summary>
    ValueTask<GoodsTreeGroupChilds> GetTreeGroupsCache(string rootId, CancellationToken token = default);
    Task<GoodsItem> GetGoods(string goodsGuid, CancellationToken token = default);
    /// <summary>
    /// Overload of GetGoods for many guids. It returns a list and is separate from the single-guid
    /// form above.
    /// </summary>
    Task<List<GoodsItem>> GetGoods(List<string> goodsGuids, CancellationToken token = default);
    /// <summary>
    /// Adds through the joined-goods update with ItemNo 0. Where the item lands in the group
    /// depends on the implementation.
    /// </summary>
    Task AddGoodsToGroup(string groupGuid, string goodsGuid, CancellationToken token = default) => UpdateGroupJoinedGoods(new GroupGoodsJoinedGoods { Guid = groupGuid, Goods = new List<GroupJoinGoodsItem> { new GroupJoinGoodsItem { Guid = goodsGuid, ItemNo = 0 } } }, token);
    /// <summary>
    /// Default throws NotSupportedException; removal works only in an implementation that overrides
    /// it.
    /// </summary>
    Task RemoveGoodsFromGroup(string groupGuid, string goodsGuid, CancellationToken token = default) => throw new NotSupportedException("RemoveGoodsFromGroup je podporovane len pre lokalnu MAUI DB.");
    /// <summary>
    /// Writes group settings, and GetLocalGroupSettings reads them back by group guid.
    /// </summary>
    Task UpdateLocalGroupSettings(GoodsGroupSettings group, CancellationToken token = default);
    /// <summary>
    /// isCreate tells the implementation whether the category is new or an update. The default body
    /// throws.
    /// </summary>
    Task SaveGoodsCategory(GoodsTreeGroup category, bool isCreate, CancellationToken token = default) => throw new NotSupportedException("SaveGoodsCategory je dostupne len pre lokalnu MAUI DB.");
    Task DeleteGoodsCategory(string groupGuid, CancellationToken token = default) => throw new NotSupportedException("DeleteGoodsCategory je dostupne len pre lokalnu MAUI DB.");
    /// <summary>
    /// up picks the direction of a one-step move. The default body throws.
    /// </summary>
    Task MoveGoodsCategory(string groupGuid, bool up, CancellationToken token = default) => throw new NotSupportedException("MoveGoodsCategory je dostupne len pre lokalnu MAUI DB.");
    Task<GoodsGroupSettings> GetLocalGroupSettings(string groupGuid, CancellationToken token = default);
    /// <summary>
    /// A null list from GetGroupGoodsData counts as zero. The count loads the full group data
    /// first.
    /// </summary>
    async Task<int> GetGroupGoodsCount(string groupGuid, CancellationToken token = default) => (await GetGroupGoodsData(groupGuid, token).ConfigureAwait(false))?.Count ?? 0;
    /// <summary>
    /// The tree update mark is a long, and SetLastTreeUpdateDate stores the same type.
    /// </summary>
    Task<long> GetLastTreeUpdate(CancellationToken token = default);
    Task SetLastTreeUpdateDate(long posUpdateDate, CancellationToken token = default);
    /// <summary>
    /// SetGoodsQplu passes here the whole RootCategoryGoods it read and changed, so this member
    /// receives the full record and not only the altered QPLU entry.
    /// </summary>
    Task UpdateLocalRootGoods(RootCategoryGoods rootGoods, CancellationToken token = default);
    /// <summary>
    /// GetLocalRootGoods's default body calls this with useCache false.
    /// </summary>
    Task<TreeeRootGoodsResult> GetFullRootGoods(bool useCache, CancellationToken token = default);
    /// <summary>
    /// Item1 is a nullable timestamp and Item2 a hash, matching the two arguments of
    /// SetLastJoinedGoodsUpdate. The setter, however, takes a plain long.
    /// </summary>
    Task<Tuple<long?, string>> GetLastJoinedGoodsUpdate(CancellationToken token = default);
    Task SetLastJoinedGoodsUpdate(long timeStamp, string hash, CancellationToken token = default);
    /// <summary>
    /// clearCurrent defaults to true and is a flag on the bulk update.
    /// </summary>
    Task UpdateJoinedGoodsGroups(List<JoinedGoodsGroup> joinedGoodsGroups, bool clearCurrent = true, CancellationToken token = default);
    /// <summary>
    /// The single-group save, delete, get and wrapper-price members here all throw by default.
    /// </summary>
    Task SaveJoinedGroup(JoinedGoodsGroup group, CancellationToken token = default) => throw new NotSupportedException("SaveJoinedGroup je dostupne len pre lokalnu MAUI DB.");
    Task DeleteJoinedGroup(string joinedGroupId, CancellationToken token = default) => throw new NotSupportedException("DeleteJoinedGroup je dostupne len pre lokalnu MAUI DB.");
    Task<JoinedGoodsGroup> GetJoinedGroup(string joinedGroupId, CancellationToken token = default) => throw new NotSupportedException("GetJoinedGroup je dostupne len pre lokalnu MAUI DB.");
    Task UpdateJoinedGroupsWrapperPrice(string wrapperGoodsGuid, GoodsItemPrice price, CancellationToken token = default) => throw new NotSupportedException("UpdateJoinedGroupsWrapperPrice je dostupne len pre lokalnu MAUI DB.");
    Task<CurrencyItem> GetCurrency(string guid, CancellationToken token = default);
    Task<List<CurrencyItem>> GetAllCurrencies(CancellationToken token = default);
    /// <summary>
    /// Guid lookups for kinds, transports, states, tables and cash-desk kinds are ValueTask-typed,
    /// so the await-once rule applies to each.
    /// </summary>
    ValueTask<PaperKind> GetKind(string guid, CancellationToken token = default);
    ValueTask<PaperTransport> GetTransport(string guid, CancellationToken token = default);
    ValueTask<PaperOrderState> GetOrderState(string guid, CancellationToken token = default);
    ValueTask<List<PaperOrderState>> GetAllOrderStates(CancellationToken token = default);
    /// <summary>
    /// Overload that looks up an order state by its system type instead of by guid.
    /// </summary>
    ValueTask<PaperOrderState> GetOrderState(CallStateIntMktOrderType systemType, CancellationToken token = default);
    ValueTask<PaperBillState> GetBillState(string guid, CancellationToken token = default);
    /// <summary>
    /// Unlike the guid lookup GetBillState, the system-type lookup returns a Task, not a ValueTask.
    /// </summary>
    Task<PaperBillState> GetBillStateType(CallStateIntFinPaperType systemType, CancellationToken token = default);
    ValueTask<List<PaperBillState>> GetAllBillStates(CancellationToken token = default);
    ValueTask<PaperPaymentState> GetPaymentState(string guid, CancellationToken token = default);
    ValueTask<PaperPayedState> GetPayedState(string guid, CancellationToken token = default);
    ValueTask<SaleRoomTable> GetTableGroup(string guid, CancellationToken token = default);
    ValueTask<FiskalCashDeskPayment> GetPaymentKind(string guid, CancellationToken token = default);
    ValueTask<FiskalCashDesk> GetCashDeskKind(string guid, CancellationToken token = default);
    /// <summary>
    /// Reads hand back Order and Receipt, while several writes take ArtOrder or ArtReceipt instead.
    /// </summary>
    Task<Order> GetOrderByGuid(string guid, CancellationToken token = default);
    Task UpdateOrder(Order order, CancellationToken token = default);
    Task DeleteOrder(Order order, CancellationToken token = default);
    Task<Receipt> GetReceiptByGuid(string guid, CancellationToken token = default);
    /// <summary>
    /// Overload with token only. The later overload adds an optional audit list after the token.
    /// </summary>
    Task UpdateReceipt(ArtReceipt paper, CancellationToken token = default);
    /// <summary>
    /// Writes the order and the receipt in one call. refundedPaper is passed only when the receipt
    /// refunds an earlier one.
    /// </summary>
    Task UpdateOrderAndReceipt(ArtReceipt receipt, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt refundedPaper = null , CancellationToken token = default);
    /// <summary>
    /// Each of these bulk updates takes one server-result object and returns a bool.
    /// </summary>
    Task<bool> UpdateLocalDevices(ApplicationDevciesResult devices, CancellationToken token = default);
    Task<bool> SaveFiskalDevice(FiskalDevice device, CancellationToken token = default);
    Task<bool> UpdateLocalKinds(ApplicationKindsResult kinds, CancellationToken token = default);
    Task<bool> UpdateLocalStates(ApplicationStatesResult states, CancellationToken token = default);
    Task<bool> UpdateLocalGlobalSettings(ApplicationGlobalSettingsResult settings, CancellationToken token = default);
    /// <summary>
    /// Global settings can be reached four ways: LoadGlobalSettings, GetGlobalSettings as a
    /// ValueTask, the synchronous GlobalSettings property and ExistGlobalSettings.
    /// </summary>
    Task<ArtSaleGlobalSettings> LoadGlobalSettings(CancellationToken token = default);
    Task<List<Order>> GetOrdersFromRoom(SaleRoomTable room, CancellationToken token = default);
    /// <summary>
    /// The Search members each take their own args type and return SearchListResult of the matching
    /// entity.
    /// </summary>
    Task<SearchListResult<Receipt>> SearchReceipts(LoadFinPapersArgs args, CancellationToken token = default);
    Task<SearchListResult<Order>> SearchOrders(LoadOrdersArgs args, CancellationToken token = default);
    Task<SearchListResult<GoodsItem>> SearchGoods(LoadGoodsArgs args, CancellationToken token = default);
    Task<SearchListResult<User>> SearchUsers(LoadUsersArgs args, CancellationToken token = default);
    Task<List<string>> GetGoodsJoinedGroupGuids(string goodsGuid, CancellationToken token = default);
    ValueTask<ArtSaleGlobalSettings> GetGlobalSettings(CancellationToken token = default);
    /// <summary>
    /// A null result counts as zero orders, and the full order list is loaded just to count it.
    /// </summary>
    async Task<int> GetRoomTableOrdersCount(SaleRoomTable roomOrTable, CancellationToken token = default) => (await GetOrdersFromRoom(roomOrTable, token).ConfigureAwait(false))?.Count ?? 0;
    Task<string> GetCurrentDeviceId(CancellationToken token = default);
    /// <summary>
    /// Synchronous property, so reading it cannot await any storage access.
    /// </summary>
    ArtSaleGlobalSettings GlobalSettings { get; }
    ValueTask<bool> ExistGlobalSettings(CancellationToken token = default);
    /// <summary>
    /// ApplicationSettings is reached in the same way: a Task load, a ValueTask get and the
    /// ApplicationSettings property.
    /// </summary>
    Task<ApplicationSettingsWrapper> LoadApplicationSettings(CancellationToken token = default);
    ValueTask<ApplicationSettingsWrapper> GetApplicationSettings(CancellationToken token = default);
    /// <summary>
    /// reserve selects whether a counter value is reserved for the given paper kind and day.
    /// </summary>
    Task<KindCounter> GetCounter(IPaperCounterKind paperKind, DateTime day, bool reserve, CancellationToken token = default);
    Task<PaperPayedState> GetPaperPayedStateType(CallStateIntFinPaperPaymentType systemType, CancellationToken token = default);
    Task<List<PaperPayedState>> GetAllPayedStates(CancellationToken token = default);
    Task<PaperPaymentState> GetPaymentStateType(CallStateIntPaymentType systemType, CancellationToken token = default);
    Task<List<PaperPaymentState>> GetAllPaymentStates(CancellationToken token = default);
    Task<PrintOutputSettings> GetPrintOutputSettings(CallKindType outputType, PrinterDevice device, CancellationToken token = default);
    Task<bool> SavePrintOutputSettings(PrintOutputSettings settings, CancellationToken token = default);
    Task<bool> SaveUser(User user, CancellationToken token = default);
    Task<User> GetUser(string guid, CancellationToken token = default);
    /// <summary>
    /// Two login paths. One uses email and password; the other uses a pin and an optional
    /// preferUserGuid, which may be null.
    /// </summary>
    Task<User> LoginUser(string email, string password, CancellationToken token = default);
    Task<User> LoginUserPin(string pin, string? preferUserGuid = null, CancellationToken token = default);
    ApplicationSettingsWrapper ApplicationSettings { get; }
    Task<bool> RunSync(CancellationToken token = default);
    /// <summary>
    /// Synchronous, unlike most of the contract.
    /// </summary>
    string GetDatabaseName();
    /// <summary>
    /// validToTimestamp is nullable, so a token can be saved with no expiry value.
    /// ValidateAccessToken maps a token back to a User.
    /// </summary>
    Task SaveAccessToken(string accessToken, User user, long? validToTimestamp, CancellationToken token = default);
    Task<User> ValidateAccessToken(string accessToken, CancellationToken token = default);
    Task<bool> FlushData(CancellationToken token = default);

    /// <summary>
    /// onlyDelivery is a nullable bool and so has three states, while the other filters are plain
    /// bools. No filter has a default here.
    /// </summary>
    Task<List<ICampaignRule>> CurrentJoinedGoods(
        IOrderGoodsInfo goodsId,
        OrderCurrencyInfo currencyId,
        bool? onlyDelivery,
        bool onlyActive,
        bool eshopActive,
        bool onlyAtStoreState,
        bool onlyCustomerVisible,
        CancellationToken token = default);

    /// <summary>
    /// With retryWithouGroupNoIfNotFound set, a lookup that finds nothing by group number may be
    /// retried without it.
    /// </summary>
    Task<ICampaignRule> LoadGoodsJoinedItem(IOrderGoodsInfo goodsId, IOrderGoodsInfo parentGoodsId, IOrderGoodsInfo parentOrigGoods, OrderCurrencyInfo currencyId, bool? onlyDelivery, bool onlyActive, bool onlyEshopActive, bool searchGroupNo = true, string joinedGroupNo = null, bool retryWithouGroupNoIfNotFound = true , CancellationToken token = default);
    /// <summary>
    /// Same filters as CurrentJoinedGoods, but with defaults: onlyActive true and the eshop,
    /// store-state and customer-visible filters false. It returns campaigns rather than rules.
    /// </summary>
    Task<ObservableCollection<ICampaign>> LoadGoodsJoinedCampaigns(IOrderGoodsInfo goodsId, OrderCurrencyInfo currencyId, bool? onlyDelivery, bool onlyActive = true, bool eshopActive = false,
      bool onlyAtStoreState = false, bool onlyCustomerVisible = false, CancellationToken token = default);
    /// <summary>
    /// The default body throws, so goods codes can be generated only where an implementation
    /// overrides this.
    /// </summary>
    Task<string> GenerateNextGoodsCode( CancellationToken token = default) => throw new NotSupportedException("GenerateNextGoodsCode je dostupne len pre lokalnu MAUI DB.");
    /// <summary>
    /// Always reads from storage (useCache false). Returns null when there is no result.
    /// </summary>
    async Task<RootCategoryGoods> GetLocalRootGoods(CancellationToken token = default) => (await GetFullRootGoods(false, token).ConfigureAwait(false))?.RootGoods;

    /// <summary>
    /// Stores or clears the QPLU slot of one goods item inside the root goods record and writes the
    /// whole record back. A blank goodsGuid does nothing.
    /// </summary>
    async Task SetGoodsQplu(string goodsGuid, int goodsId, int? qplu, CancellationToken token = default)
    {
      // The blank check runs before any storage read, so null, empty or whitespace guids cause no
      // read or write.
      if (string.IsNullOrWhiteSpace(goodsGuid))
        return;

      // With no stored root goods, a new empty record is built, so the first QPLU assignment
      // creates it.
      var rootGoods = await GetLocalRootGoods(token).ConfigureAwait(false) ?? new RootCategoryGoods();
      // A stored record whose QPLU list is null gets a new list here, so RemoveAll and Add below
      // never run on null.
      rootGoods.QPLUGoods ??= new List<RootGoodsQPLUItem>();
      // Any earlier entry for the same goods is dropped first, matching the guid
      // case-insensitively, so an item holds at most one slot. A null qplu therefore only removes
      // it.
      rootGoods.QPLUGoods.RemoveAll(q => string.Equals(q.Guid, goodsGuid, StringComparison.OrdinalIgnoreCase));
      // goodsId is stored exactly as passed. Nothing checks that it belongs to goodsGuid.
      if (qplu.HasValue)
        rootGoods.QPLUGoods.Add(new RootGoodsQPLUItem { Guid = goodsGuid, GoodsId = goodsId, ItemNo = qplu.Value });

      // Entries stay sorted by slot number, then goods id. Two goods placed in the same slot are
      // kept in the list, not rejected. For example, slots 3, 1, 1 with ids 7, 9, 2 order as
      // (1,2), (1,9), (3,7).
      rootGoods.QPLUGoods = rootGoods.QPLUGoods.OrderBy(q => q.ItemNo).ThenBy(q => q.GoodsId).ToList();
      // The flag follows the list: removing the last entry turns QPLU use off.
      rootGoods.UseQPLUGoods = rootGoods.QPLUGoods.Count > 0;
      // The record is written back even when nothing changed. For example, a null qplu for goods
      // with no entry still saves the record and recomputes UseQPLUGoods.
      await UpdateLocalRootGoods(rootGoods, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Synchronous existence check, unlike the async migration members that follow.
    /// </summary>
    bool ExistDatabase();
    Task<bool> IsMigrationDatabaseRequired(CancellationToken token = default);
    Task<bool> IsDatabaseForMyApplication(CancellationToken token = default);
    Task<int> GetDatabaseVersion(CancellationToken token = default);
    Task CloseDatabaseConnections(CancellationToken token = default);
    /// <summary>
    /// progressInfo is optional and may be null, and the result is a bool.
    /// </summary>
    Task<bool> MigrateDatabase(IProgress<ProgressInfo> progressInfo = null, CancellationToken token = default);
    /// <summary>
    /// Defaults to Upsert when no operation is given.
    /// </summary>
    Task<bool> UpdateSyncOutbox(IRecIDType entity, SyncOutboxOperationEnum operation = SyncOutboxOperationEnum.Upsert, CancellationToken token = default);
    /// <summary>
    /// Returns per-state job counts as JobStateCount rows.
    /// </summary>
    Task<List<JobStateCount>> GetJobStats(CancellationToken token = default);

    /// <summary>
    /// These three differ in how a report is picked: the current one, one named by reportNo and
    /// reportGuid, or a date range. groupType is optional on the range form.
    /// </summary>
    Task<LoadCurrentReportStats> GetCurrentReportsStats(PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default);
    Task<LoadCurrentReportStats> GetReportsStats(PaperDeviceReference device, KindCurrencyInfoBase currency, string reportNo, string reportGuid, CancellationToken token = default);
    Task<LoadCurrentReportStats> GetMonthsReportStats(DateTime papersFrom, DateTime papersTo, PaperDeviceReference device, KindCurrencyInfoBase currency, ArtCashReportGroupType? groupType = null, CancellationToken token = default);
    /// <summary>
    /// maxReports caps the result, and reportsFrom is an optional lower date.
    /// </summary>
    Task<List<CashReportHeader>> GetLastCreatedReports(int maxReports, DateTime? reportsFrom, CancellationToken token = default);
    Task SaveIncomeOutcomePayment(ArtPayment payment, bool countPaperInReport, CancellationToken token = default);
    /// <summary>
    /// Unlike most members, SaveCashReport, GetFiskalDevice and NotExistParagonNo have no default
    /// token, so every caller must pass one.
    /// </summary>
    Task SaveCashReport(CreateUserReportArgs args, ArtCashReportHeader artReport, CancellationToken token);
    Task<FiskalDevice> GetFiskalDevice(string guid, CancellationToken token);
    /// <summary>
    /// Takes a day and a paragon number and returns a bool.
    /// </summary>
    Task<bool> NotExistParagonNo(DateTime day, string paragonNo, CancellationToken token);

    /// <summary>
    /// Room and table editing members all throw by default. isCreate separates new records from
    /// updates.
    /// </summary>
    Task SaveRoom(SaleRoom room, bool isCreate, CancellationToken token = default) => throw new NotSupportedException("SaveRoom je dostupne len pre lokalnu MAUI DB.");
    Task SaveTable(string roomGuid, SaleRoomTable table, bool isCreate, CancellationToken token = default) => throw new NotSupportedException("SaveTable je dostupne len pre lokalnu MAUI DB.");
    Task SetRoomActive(string roomGuid, bool active, CancellationToken token = default) => throw new NotSupportedException("SetRoomActive je dostupne len pre lokalnu MAUI DB.");
    Task SetTableActive(string tableGuid, bool active, CancellationToken token = default) => throw new NotSupportedException("SetTableActive je dostupne len pre lokalnu MAUI DB.");
    /// <summary>
    /// Returns an int, the count the implementation reports for the tables it touched.
    /// </summary>
    Task<int> ApplyRoomColorToTables(string roomGuid, string colorHex, CancellationToken token = default) => throw new NotSupportedException("ApplyRoomColorToTables je dostupne len pre lokalnu MAUI DB.");
    /// <summary>
    /// Takes a list of layout changes for one room in a single call.
    /// </summary>
    Task SaveTablesLayout(string roomGuid, List<SaleRoomTableLayoutChange> changes, CancellationToken token = default) => throw new NotSupportedException("SaveTablesLayout je dostupne len pre lokalnu MAUI DB.");
    Task MoveRoom(string roomGuid, bool up, CancellationToken token = default) => throw new NotSupportedException("MoveRoom je dostupne len pre lokalnu MAUI DB.");
    Task MoveTable(string tableGuid, bool up, CancellationToken token = default) => throw new NotSupportedException("MoveTable je dostupne len pre lokalnu MAUI DB.");

    /// <summary>
    /// PLU report members all throw by default. InsertPluReport takes the paper ids together with
    /// the report.
    /// </summary>
    Task<List<Receipt>> GetOpenReceiptsForPluReport(DateTime limitDate, CancellationToken token = default) => throw new NotSupportedException("GetOpenReceiptsForPluReport je dostupne len pre lokalnu MAUI DB.");
    Task InsertPluReport(PluReport report, IEnumerable<int> paperIds, CancellationToken token = default) => throw new NotSupportedException("InsertPluReport je dostupne len pre lokalnu MAUI DB.");
    Task<SearchListResult<PluReport>> SearchPluReports(LoadPluReportsArgs args, CancellationToken token = default) => throw new NotSupportedException("SearchPluReports je dostupne len pre lokalnu MAUI DB.");
    Task<PluReport> GetPluReportByGuid(string guid, CancellationToken token = default) => throw new NotSupportedException("GetPluReportByGuid je dostupne len pre lokalnu MAUI DB.");
    Task<PluReport> GetLastPluReport(CancellationToken token = default) => throw new NotSupportedException("GetLastPluReport je dostupne len pre lokalnu MAUI DB.");
    Task DeletePluReport(string guid, CancellationToken token = default) => throw new NotSupportedException("DeletePluReport je dostupne len pre lokalnu MAUI DB.");
    Task SetPluReportSyncState(string guid, int state, DateTime? date, CancellationToken token = default) => throw new NotSupportedException("SetPluReportSyncState je dostupne len pre lokalnu MAUI DB.");
    Task<List<GoodsTreeGroupChilds>> GetAllGoodsTreeGroups(CancellationToken token = default) => throw new NotSupportedException("GetAllGoodsTreeGroups je dostupne len pre lokalnu MAUI DB.");

    /// <summary>
    /// Loads all orders without any filter argument.
    /// </summary>
    Task<List<Order>> GetAllOrders(CancellationToken token = default);
    ValueTask<List<PaperTransport>> GetAllTransports(CancellationToken token = default);
    /// <summary>
    /// Returns three named sets: receipt guids, an order-to-receipt guid map and history receipt
    /// guids. orderReceiptsFromUtc is an optional UTC bound.
    /// </summary>
    Task<(HashSet<string> receiptGuids, Dictionary<string, string> orderToReceiptGuid, HashSet<string> historyReceiptGuids)> GetAuditPaperTargets(IReadOnlyCollection<string> receiptGuids, IReadOnlyCollection<string> orderGuids, DateTime? orderReceiptsFromUtc, CancellationToken token = default);
    Task<List<string>> GetCashReportForUserGuids(CancellationToken token = default);
    Task<bool> GetHasPosManagerWithCode(CancellationToken token = default);
    Task<Order?> GetOrderHistoryByGuid(string guid, CancellationToken token = default);
    Task<List<PrepareDisplayDevice>> GetPrepareDisplays(CancellationToken token = default);
    Task<List<Payment>> GetReportCashInOutPayments(PaperDeviceReference device, string reportGuid, CancellationToken token = default);
    Task<List<Payment>> GetReportCashInOutPaymentsByReports(List<string> reportGuids, PaperDeviceReference device, CancellationToken token = default);
    Task<Dictionary<string, int>> GetReportPapersCounts(List<string> reportGuids, CancellationToken token = default);
    Task<List<CashRegisterReport>> GetReportsStatsByReports(List<string> reportGuids, PaperDeviceReference device, KindCurrencyInfoBase currency, CancellationToken token = default);
    /// <summary>
    /// Failed and synced marks both take audit log row ids. The failed mark also takes maxRetry.
    /// </summary>
    Task MarkAuditLogsFailed(IReadOnlyCollection<int> ids, int maxRetry, CancellationToken token = default);
    Task MarkAuditLogsSynced(IReadOnlyCollection<int> ids, CancellationToken token = default);
    /// <summary>
    /// batchSize defaults to 1000. The int result is a count returned by the implementation.
    /// </summary>
    Task<int> PurgeAuditLogs(DateTime olderThanUtc, int batchSize = 1000, CancellationToken token = default);
    /// <summary>
    /// Takes the same paper kind and day as GetCounter, plus a count.
    /// </summary>
    Task RaiseCounter(IPaperCounterKind paperKind, DateTime day, int count, CancellationToken token = default);
    /// <summary>
    /// windowStartUtc is a UTC time passed along with the print task id.
    /// </summary>
    Task<bool> ReviveFailedPrintTask(int id, DateTime windowStartUtc, CancellationToken token = default);
    /// <summary>
    /// The paper number is given in both string and int form, and both are passed together.
    /// </summary>
    Task<bool> UpdateOrderPaperNo(string orderGuid, string paperNo, int paperNoInt, CancellationToken token = default);
    Task UpdatePluReport(PluReport report, CancellationToken token = default);
    Task UpsertIntervalReport(IntervalReport report, CancellationToken token = default);

    /// <summary>
    /// In these audit overloads the token comes before the audit list, so a caller passing audit
    /// rows by position must also pass a token, or else name the argument.
    /// </summary>
    Task UpdateOrder(Order order, OrderCloudMeta cloudMeta = null, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null);
    Task DeleteOrder(Order order, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null);
    Task UpdateReceipt(ArtReceipt paper, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null);
    /// <summary>
    /// Extends the earlier UpdateOrderAndReceipt with an optional cloudMeta and audit rows.
    /// </summary>
    Task UpdateOrderAndReceipt(ArtReceipt receipt, ArtOrder order, bool deleteMktPaper, bool countPaperInReport, ArtReceipt refundedPaper = null, OrderCloudMeta cloudMeta = null, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null);

    /// <summary>
    /// Returns an int id for the queued task, the kind of id that SetPrintTaskState and
    /// SetPrintTaskDevice take.
    /// </summary>
    Task<int> EnqueuePrintTask(PrintQueueRow task, CancellationToken token = default);
    /// <summary>
    /// kind is optional, and limit defaults to 50 here against 200 for GetPrintQueue.
    /// </summary>
    Task<List<PrintQueueRow>> GetPendingPrintTasks(PrintTaskKind? kind = null, int limit = 50, CancellationToken token = default);
    Task<List<PrintQueueRow>> GetFailedPrintTasks(PrintTaskKind? kind = null, CancellationToken token = default);
    Task<int> GetPendingPrintTaskCount(PrintTaskKind? kind = null, CancellationToken token = default);
    Task<List<PrintQueueRow>> GetPrintQueue(int limit = 200, CancellationToken token = default);
    Task<bool> HasPendingPrintTask(string entityGuid, PrintTaskKind kind, CancellationToken token = default);
    /// <summary>
    /// Only id and state are required. Retry increment, error text, failure reason and target code
    /// have defaults.
    /// </summary>
    Task SetPrintTaskState(int id, PrintQueueState state, bool incrementRetry = false, string lastError = null, PrintFailureReason reason = PrintFailureReason.None, string targetCode = null, CancellationToken token = default);
    Task SetPrintTaskDevice(int id, int? deviceItemNo, string targetCode = null, CancellationToken token = default);
    /// <summary>
    /// The cutoff is a UTC time, and an int count is returned.
    /// </summary>
    Task<int> CleanupPrintQueue(DateTime olderThanUtc, CancellationToken token = default);

    Task AddAuditLogs(IReadOnlyCollection<AuditLogRow> rows, CancellationToken token = default);
    Task<SearchListResult<AuditLogRow>> SearchAuditLogs(LoadAuditLogArgs args, CancellationToken token = default);
    Task<List<AuditLogRow>> GetAuditLogUsers(CancellationToken token = default);
    /// <summary>
    /// limit defaults to 500 rows for one entity's audit history.
    /// </summary>
    Task<List<AuditLogRow>> GetAuditLogsForEntity(RecordType entityType, string entityGuid, int limit = 500, CancellationToken token = default);
    /// <summary>
    /// max bounds the pending rows that are read. MarkAuditLogsSynced and MarkAuditLogsFailed take
    /// ids of such rows.
    /// </summary>
    Task<List<AuditLogRow>> GetPendingAuditLogs(int max, CancellationToken token = default);

    Task EnqueueHybridTask(HybridOrderTask task, CancellationToken token = default);
    Task<HybridOrdersSettings> GetHybridOrdersSettings(CancellationToken token = default);
    Task<BonPrintSettings> GetBonPrintSettings(CancellationToken token = default);
    /// <summary>
    /// Writes order history with its cloud metadata, which GetOrderHistoryCloudMeta reads back by
    /// guid.
    /// </summary>
    Task InsertOrderHistory(Order order, OrderCloudMeta meta, CancellationToken token = default);
    Task<OrderCloudMeta> GetOrderCloudMeta(string guid, CancellationToken token = default);
    Task<OrderCloudMeta?> GetOrderHistoryCloudMeta(string guid, CancellationToken token = default);
    Task UpdateOrderLocalDirty(Order order, CancellationToken token = default, IReadOnlyCollection<AuditLogRow> audit = null);
    /// <summary>
    /// The quantity is a decimal, so fractional portions pass through unchanged.
    /// </summary>
    Task DecrementMenuPortionLocal(int ruleId, decimal quantity, CancellationToken token = default);
    Task UpdateMenuPortionStates(IReadOnlyList<MenuPortionState> states, CancellationToken token = default);
    Task<PriceCampaignIndex> GetPriceCampaignIndex(CancellationToken token = default);
    /// <summary>
    /// The orders of the given rooms or tables as the order index holds them.
    /// </summary>
    Task<List<ArtOrder>> GetOrderListForIndexAsync(List<SaleRoomTable> roomsOrTables, CancellationToken token = default);

    Task<IntervalReport> GetIntervalReportByPeriod(int periodNo, CancellationToken token = default);
    /// <summary>
    /// Both interval-report range queries take from and toExclusive with the same names and types.
    /// </summary>
    Task<List<Payment>> GetInvoicePaymentsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default);
    Task<List<int>> GetReceiptIdsForIntervalReport(DateTime from, DateTime toExclusive, CancellationToken token = default);
    /// <summary>
    /// Loads receipts by the int ids that GetReceiptIdsForIntervalReport returns.
    /// </summary>
    Task<List<Receipt>> GetReceiptsByIds(List<int> paperIds, CancellationToken token = default);
    Task<List<SyncOutboxStuckItem>> GetSyncOutboxStuck(int maxRetries, CancellationToken token = default);
    /// <summary>
    /// Takes the same maxRetries as GetSyncOutboxStuck along with the outbox ids, and returns an
    /// int count.
    /// </summary>
    Task<int> ResetSyncOutboxStuck(IReadOnlyCollection<int> outboxIds, int maxRetries, CancellationToken token = default);
    Task<SearchListResult<IntervalReport>> SearchIntervalReports(LoadIntervalReportsArgs args, CancellationToken token = default);
    Task<SearchListResult<CashReportHeader>> SearchCashReports(LoadCashReportsArgs args, CancellationToken token = default);
  }
}
