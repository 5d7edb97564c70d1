using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Where the tenant data lives.
/// </summary>
public enum TenantType
{
    /// <summary>Klasicky server s MySQL + WebApi (puvodni chovani).</summary>
    Cloud,

    /// <summary>Lokalni instalace: Electron + Kestrel + SQLite na tomto PC.</summary>
    Local
}

/// <summary>
/// Decides which basic data are seeded for a local tenant.
/// </summary>
public enum TenantVenueKind
{
    /// <summary>Predajna/sklad - bez stolu (jen depa).</summary>
    Store,

    /// <summary>Restaurace - stoly, tablet jako cislo 1.</summary>
    Restaurant,
    RestaurantRoomTable,
}

/// <summary>
/// Volby pro vytvoreni lokalniho (self-hosted) tenantu.
/// </summary>
public class LocalTenantCreateOptions
{
    /// <summary>Uzivatelske jmeno v profilu (nahrazuje server URL).</summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>Name of the workspace shown in the tenant list; Name when empty.</summary>
    public string? DisplayName { get; set; }

    /// <summary>Company of the new workspace; DisplayName when empty.</summary>
    public string? CompanyName { get; set; }

    public string? Ico { get; set; }

    public string? Dic { get; set; }

    public string? IcDph { get; set; }

    public bool IsVatPayer { get; set; }

    /// <summary>
    /// The legislative of the workspace: 1 Czech, 0 otherwise.
    /// </summary>
    public int Legislative { get; set; }

    /// <summary>
    /// Login and password of the first administrator; a PIN login is allowed only when AdminPin is set.
    /// </summary>
    public string AdminLogin { get; set; } = string.Empty;

    public string AdminPassword { get; set; } = string.Empty;

    public string? AdminPin { get; set; }

    /// <summary>
    /// Store is the default, so a restaurant has to be chosen explicitly.
    /// </summary>
    public TenantVenueKind VenueKind { get; set; } = TenantVenueKind.Store;

    /// <summary>Adresa Kestrelu na loopbacku (vyplni Electron pres postMessage; null = dalsi volny port).</summary>
    public string? LocalServerUrl { get; set; }

    /// <summary>Po vytvoreni rovnou aktivovat tenant (znovu nactena data aplikace).</summary>
    public bool SetActive { get; set; }

    /// <summary>Pri true se zalozi i prvni zklad, stul, mistnost (rezim "vse od zacatku").</summary>
    public bool SeedBasicData { get; set; }

    /// <summary>
    /// The BasicData_ values are used only when SeedBasicData is true.
    /// </summary>
    public string? BasicData_RoomName { get; set; }

    public string? BasicData_TableGroupName { get; set; }

    public string? BasicData_TableName { get; set; }

    public string? BasicData_StockName { get; set; }

    /// <summary>
    /// Storage type of the seeded stock.
    /// </summary>
    public StorageType BasicData_StorageType { get; set; } = StorageType.TableZakladTable;

    /// <summary>
    /// VAT rate given to the seeded data.
    /// </summary>
    public VATtype BasicData_VAT { get; set; } = VATtype.Base;
}
