/*
 * Gives the app one way into its local database. It checks whether an existing database file
 * belongs to this application and needs migrating, closes and resets the connection pool, and
 * passes audit-log queries straight to the injected LocalDbIndex. IsMigrationDatabaseRequired
 * calls IsDatabaseForMyApplication before it reads the version. The constructor only stores the
 * injected services, so every cache field starts out null, false or default.
 */
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly;
using Tools.ConvertObjects;

namespace Artemis.App.Services.Services {
internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
{
    private readonly LocalDbIndex _dbFactory;
    private readonly ICustomPreferences _prefStorage;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ArtemisDataProvider> _logger;
    private readonly IBuildInfoProps _buildInfoProps;
    /// <summary>
    /// IsDatabaseForMyApplication compares the application id stored in the database file with this
    /// value.
    /// </summary>
    private const int applicationId = 1094863187;
    private const int RoomSystemTypeDefault = 0;
    /// <summary>
    /// With an initial and maximum count of one, at most one caller can hold this lock at a time.
    /// </summary>
    private readonly SemaphoreSlim _deliveryRulesLock = new(1, 1);

    ArtDeviceItem _currentDevice;
    bool? _currentDeviceExists;
    AppDevicePreferences _localPreferences;
    DeliveryRules _deliveryRules;
    bool _deliveryRulesResolved;
    bool  _cacheIsLoaded = false;
    string _currDeviceId;
    private static int s_syncedSettingsGeneration;
    /// <summary>
    /// Each instance copies the shared static counter once, when it is built. Volatile.Read makes
    /// that copy see the latest value another thread has written.
    /// </summary>
    private int _syncedSettingsGeneration = Volatile.Read(ref s_syncedSettingsGeneration);
    private bool? _existGlobalSettings;
    private ArtSaleGlobalSettings _globalSettings;
    private ApplicationSettingsWrapper _applicationSettings;
    private string _cacheDbName;

    private Dictionary<string, CurrencyItem> _currencies;
    private Dictionary<string, PaperKind> _kinds;
    private Dictionary<string, PaperTransport> _transports;
    private Dictionary<string, PaperOrderState> _orderStates;
    private Dictionary<string, PaperBillState> _billStates;
    private Dictionary<string, PaperPaymentState> _paymentStates;
    private Dictionary<string, PaperPayedState> _payedStates;
    private Dictionary<string, SaleRoomTable> _allTables;
    private Dictionary<string, FiskalCashDeskPayment> _allPayments;
    private Dictionary<string, FiskalCashDesk> _allCashDesks;
    private ConcurrentDictionary<string, GoodsTreeGroupChilds> _cacheGroups;
    private ConcurrentDictionary<string, string> _cacheGrouToTreeMap;
    private ConcurrentDictionary<string, ObservableCollection<GoodsGroupGoodsItem>> _cacheGroupGoods;
    private ConcurrentDictionary<string, TreeeRootGoodsResult> _treeResult;
    private List<FiskalDevice> _allFiskals;
    private List<PrinterDevice> _allPrinters;
    private List<TerminalDevice> _allTerminals;
    private SaleRoomsSettings _localRooms;
    private bool? _isPrintOnlinePossible;
    /// <summary>
    /// These two fields are static, so every instance of the provider shares one index and its
    /// database name.
    /// </summary>
    private static PriceCampaignIndex _priceCampaignIndexShared;
    private static string _priceCampaignIndexDbName;
    private const int CatFlagSetGoodsPricesAsDiscount = 4;

    public ArtemisDataProvider(ILogger<ArtemisDataProvider> logger, LocalDbIndex artemisIndexDb, ICustomPreferences preferenceStorage, IServiceProvider serviceProvider, IBuildInfoProps buildInfoProps)
    {
        _dbFactory = artemisIndexDb;
        _prefStorage = preferenceStorage;
        _serviceProvider = serviceProvider;
        _logger = logger;
        _buildInfoProps = buildInfoProps;
    }

    public async Task<bool> Initialize(CancellationToken token = default)
    {
        // Succeeds exactly when GetGlobalSettings returns a non-null result. ConfigureAwait(false)
        // lets the rest of the method run without returning to the caller's context.
        return await GetGlobalSettings(token).ConfigureAwait(false) != null;
    }

    public bool ExistDatabase()
    {
        return _dbFactory.ExistDatabase();
    }

    public async Task<bool> IsMigrationDatabaseRequired(CancellationToken token = default)
    {
        var isRightApplication = await IsDatabaseForMyApplication(token);
        // A database that belongs to another application is never reported as needing migration,
        // even if its version is old.
        if(!isRightApplication) return false;
        
        var ver = await _dbFactory.GetDatabaseVersion(token, 10);
        // For example, a stored version of 3 compared with an actualVersion of 5 gives true, so
        // migration is required.
        return ver < actualVersion;

    }

    public async Task<bool> IsDatabaseForMyApplication(CancellationToken token = default)
    {
        var applId = await _dbFactory.GetDatabaseApplicationId(token);

        // An id of 0 means the file stores no application id. Such a file is accepted only if its
        // version is also 0. For example, id 0 with version 0 gives true, but id 0 with version 4
        // gives false.
        if (applId == 0)
        {
            var version = await _dbFactory.GetDatabaseVersion(token, 10);
            return version == 0;
        }

        return applId == applicationId;
    }

    public async Task<int> GetDatabaseVersion(CancellationToken token)
    {
        return await _dbFactory.GetDatabaseVersion(token, 10);
    }

    public async Task CloseDatabaseConnections(CancellationToken token = default)
    {
        // Close all pooled connections so the file is not held open,
        // then shut down the whole pool.
        await _dbFactory.CloseAllConnectionsAsync().ConfigureAwait(false);
        // The pool is reset only after the connections are closed. Task.Run moves this synchronous
        // call off the calling thread, and the token can cancel it only before it starts.
        await Task.Run(BaseDatabase.ResetConnectionPool, token).ConfigureAwait(false);
    }

    /// <summary>
    /// Hands the search arguments and token to the index unchanged and returns its task without
    /// awaiting it.
    /// </summary>
    public Task<SearchListResult<AuditLogRow>> SearchAuditLogs(LoadAuditLogArgs args, CancellationToken token = default) =>
        _dbFactory.SearchAuditLogs(args, token);

    public Task<List<AuditLogRow>> GetAuditLogUsers(CancellationToken token = default) =>
        _dbFactory.GetAuditLogUsers(token);

    /// <summary>
    /// Passes all three filters straight to the index and returns its three-part result unchanged.
    /// </summary>
    public Task<(HashSet<string> receiptGuids, Dictionary<string, string> orderToReceiptGuid, HashSet<string> historyReceiptGuids)> GetAuditPaperTargets(
        IReadOnlyCollection<string> receiptGuids,
        IReadOnlyCollection<string> orderGuids,
        DateTime? orderReceiptsFromUtc,
        CancellationToken token = default) =>
        _dbFactory.GetAuditPaperTargets(receiptGuids, orderGuids, orderReceiptsFromUtc, token);
}
}
