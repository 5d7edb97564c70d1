// Stand-in for the cloud backend: the tenant's state (users, devices, tokens, sync data, orders, outbox, backups) in memory, saved to the data folder.
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Tools.Models;

namespace CloudBackend;

/// <summary>
/// The tenant the backend serves: its idents as the app asks for them (Auth/Ident).
/// </summary>
public class TenantInfo
{
    public string AppIdent { get; set; } = string.Empty;
    public string? Ident { get; set; }
    public string? PublicIdent { get; set; }
    public string? DatabaseGuid { get; set; }
}

/// <summary>
/// An issued token: whose it is (a user or a device), for which tenant and device, until when.
/// </summary>
public class TokenInfo
{
    public string Kind { get; set; } = "user";
    public string SubjectGuid { get; set; } = string.Empty;
    public string? DeviceId { get; set; }
    public string AppIdent { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;
    public long Expires { get; set; }
}

/// <summary>
/// A synced item (goods, price campaign, user) with the server time (Unix ms) it last changed.
/// </summary>
public class Stamped
{
    public long Changed { get; set; }
    public JsonNode? Data { get; set; }
}

/// <summary>
/// A cloud order: who holds its lock, whether it is closed, its state and last operations.
/// </summary>
public class OrderEntry
{
    public string Guid { get; set; } = string.Empty;
    public int LocalPaperId { get; set; }
    public string? TableGuid { get; set; }
    public string? StateGuid { get; set; }
    public bool Closed { get; set; }
    public bool Removed { get; set; }
    public string? LockDeviceId { get; set; }
    public long LockUntil { get; set; }
    public int Version { get; set; }
    public long Changed { get; set; }
    public int BonKindsPrinted { get; set; }
    public int? DeliveryMinutes { get; set; }
    public DateTime? PredictedDate { get; set; }
    public bool Confirmed { get; set; }
    public bool PickedUp { get; set; }
    public string? RejectReason { get; set; }
    public bool Displayed { get; set; }
    public Dictionary<string, decimal> Ready { get; set; } = new();
}

/// <summary>
/// Everything the backend keeps, written to state.json in the data folder after each change.
/// </summary>
public class CloudState
{
    public TenantInfo Tenant { get; set; } = new();
    public Dictionary<string, Stamped> Users { get; set; } = new();
    public List<DeviceItem> Devices { get; set; } = new();
    public Dictionary<string, TokenInfo> Tokens { get; set; } = new();
    /// <summary>Sync payloads by kind name (rooms, states, kinds, devices, globalSettings, groups, ...).</summary>
    public Dictionary<string, JsonNode?> Sync { get; set; } = new();
    /// <summary>Server time (Unix ms) of the last change of each sync kind.</summary>
    public Dictionary<string, long> Versions { get; set; } = new();
    public Dictionary<string, Stamped> Goods { get; set; } = new();
    public Dictionary<string, Stamped> PriceCampaigns { get; set; } = new();
    public List<JsonObject> Contacts { get; set; } = new();
    public Dictionary<string, OrderEntry> Orders { get; set; } = new();
    public Dictionary<string, int> PaperCounters { get; set; } = new();
    public Dictionary<string, ReservePaperNoResponse> PaperReservations { get; set; } = new();
    public List<TaskNotification> Notifications { get; set; } = new();
    public List<BackupMetadataDto> Backups { get; set; } = new();
    public Dictionary<string, JsonNode?> SyncReports { get; set; } = new();
    public HashSet<string> Operations { get; set; } = new();
    public List<SmtpAccount> SmtpAccounts { get; set; } = new();
}

/// <summary>
/// A mailbox the SMTP listener accepts AUTH for; the password is kept as its SHA-256 hash.
/// </summary>
public class SmtpAccount
{
    public string User { get; set; } = string.Empty;
    public string PasswordHash { get; set; } = string.Empty;
}

/// <summary>
/// Holds the state behind one lock, loads it from state.json (or seed.json on the first start)
/// and saves it after each change. Outbox items and backups live as files beside it.
/// </summary>
public class CloudStore
{
    public static readonly JsonSerializerOptions Json = ApiJsonExtensions.JsonOptions;
    public static readonly TimeSpan AccessTokenLife = TimeSpan.FromHours(12);

    private readonly string _statePath;

    public CloudStore(string dataFolder)
    {
        DataFolder = Directory.CreateDirectory(dataFolder).FullName;
        _statePath = Path.Combine(DataFolder, "state.json");
        State = File.Exists(_statePath)
            ? JsonSerializer.Deserialize<CloudState>(File.ReadAllText(_statePath), Json) ?? new()
            : LoadSeed(Path.Combine(DataFolder, "seed.json"));
        Save();
    }

    public string DataFolder { get; }
    public CloudState State { get; }
    public object Lock { get; } = new();

    public static long NowMs => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

    /// <summary>
    /// Writes state.json through a temporary file, so a crash never leaves half a file.
    /// </summary>
    public void Save()
    {
        lock (Lock)
        {
            string tmp = _statePath + ".tmp";
            File.WriteAllText(tmp, JsonSerializer.Serialize(State, Json));
            File.Move(tmp, _statePath, true);
        }
    }

    /// <summary>
    /// Marks a sync kind as changed now, so getSyncVersions reports a new version for it.
    /// </summary>
    public long Touch(string kind)
    {
        long now = Math.Max(NowMs, State.Versions.GetValueOrDefault(kind) + 1);
        State.Versions[kind] = now;
        return now;
    }

    public User? FindUser(string? guid)
        => guid is null || !State.Users.TryGetValue(guid, out Stamped? s) ? null : s.Data.Deserialize<User>(Json);

    public IEnumerable<User> AllUsers() => State.Users.Values.Select(s => s.Data.Deserialize<User>(Json)!);

    public DeviceItem? FindDevice(string? deviceId)
        => string.IsNullOrEmpty(deviceId) ? null
            : State.Devices.FirstOrDefault(d => d.DeviceGuid == deviceId || d.DeviceIdent == deviceId);

    /// <summary>
    /// Issues a new access and refresh token pair for a user or device of the tenant.
    /// </summary>
    public CredentialsTokenBase IssueToken(string kind, string subjectGuid, string? deviceId)
    {
        var info = new TokenInfo
        {
            Kind = kind,
            SubjectGuid = subjectGuid,
            DeviceId = deviceId,
            AppIdent = State.Tenant.AppIdent,
            RefreshToken = NewSecret(),
            Expires = DateTimeOffset.UtcNow.Add(AccessTokenLife).ToUnixTimeSeconds(),
        };
        string access = NewSecret();
        State.Tokens[access] = info;
        return ToCredentials(access, info);
    }

    public static CredentialsTokenBase ToCredentials(string access, TokenInfo info) => new()
    {
        Guid = info.SubjectGuid,
        AppIdent = info.AppIdent,
        AccessToken = access,
        RefreshToken = info.RefreshToken,
        TokenExpiration = info.Expires,
    };

    /// <summary>
    /// The token's record when it exists and has not expired.
    /// </summary>
    public TokenInfo? ValidToken(string? access)
        => !string.IsNullOrEmpty(access) && State.Tokens.TryGetValue(access, out TokenInfo? info)
           && info.Expires > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? info : null;

    private static string NewSecret() => Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();

    /// <summary>
    /// The first start takes users, devices and data from seed.json when it is there; with no
    /// seed the backend starts empty (no user can sign in until one is added). Keys: "tenant"
    /// (appIdent, ident, publicIdent, databaseGuid), "users" (User JSON, with a plain "password"
    /// and "pin" or their "hash"/"pinHash"), "posDevices" (DeviceItem), "goods" (GoodsItem),
    /// "priceCampaigns", "contacts" (ContactListItem plus its "detail": ContactDetail), "sync"
    /// (payloads by kind: rooms, states, kinds, devices, globalSettings, groups, deliveryRules,
    /// groupsData, joinedGoods, deliveryAvailability, menuPortions) and "smtpAccounts" (user, password).
    /// </summary>
    private static CloudState LoadSeed(string seedPath)
    {
        var state = new CloudState();
        if (!File.Exists(seedPath))
            return state;

        JsonObject seed = JsonNode.Parse(File.ReadAllText(seedPath))!.AsObject();
        state.Tenant = seed["tenant"].Deserialize<TenantInfo>(Json) ?? new();
        long now = NowMs;
        // Each seeded item gets its own time, so a delta cut by its limit never splits equal times.
        foreach (JsonNode? user in seed["users"]?.AsArray() ?? [])
            UpsertUser(state, user!.AsObject(), now++);
        // The device licence flag is never granted, whatever the seed says.
        state.Devices = seed["posDevices"].Deserialize<List<DeviceItem>>(Json) ?? new();
        state.Devices.ForEach(d => d.IsAuthorized = false);
        foreach (JsonNode? item in seed["goods"]?.AsArray() ?? [])
            state.Goods[(string)item!["guid"]!] = new Stamped { Changed = now++, Data = item.DeepClone() };
        foreach (JsonNode? item in seed["priceCampaigns"]?.AsArray() ?? [])
            state.PriceCampaigns[(string)item!["guid"]!] = new Stamped { Changed = now++, Data = item.DeepClone() };
        state.Contacts = seed["contacts"].Deserialize<List<JsonObject>>(Json) ?? new();
        foreach (var (kind, data) in seed["sync"]?.AsObject() ?? [])
            state.Sync[kind] = data?.DeepClone();
        foreach (JsonNode? account in seed["smtpAccounts"]?.AsArray() ?? [])
            state.SmtpAccounts.Add(new SmtpAccount { User = (string)account!["user"]!, PasswordHash = HashService.GetPasswordHash((string?)account["password"] ?? string.Empty) });
        foreach (string kind in SyncKindNames.All)
            state.Versions[kind] = now;
        return state;
    }

    /// <summary>
    /// Stores a user given as User JSON; a plain "password" or "pin" in it is kept only as the
    /// hash the app itself compares (User.Hash, User.PinHash).
    /// </summary>
    public static string UpsertUser(CloudState state, JsonObject user, long changed)
    {
        user = user.DeepClone().AsObject();
        if (user.Remove("password", out JsonNode? password) && password is not null)
            user["hash"] = HashService.GetPasswordHash((string)password!);
        if (user.Remove("pin", out JsonNode? pin) && pin is not null)
            user["pinHash"] = HashService.GetPinPasswordHash((string)pin!);
        string guid = (string?)user["guid"] ?? throw new InvalidOperationException("A user needs a guid.");
        state.Users[guid] = new Stamped { Changed = changed, Data = user };
        return guid;
    }
}
