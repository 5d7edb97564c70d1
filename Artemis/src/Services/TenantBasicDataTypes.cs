namespace Artemis.Services;

/// <summary>
/// Storage type of the stock seeded for a new local tenant.
/// </summary>
public enum StorageType
{
    TableZakladTable = 0,
}

/// <summary>
/// VAT rate given to the data seeded for a new local tenant.
/// </summary>
public enum VATtype
{
    Base = 0,
}
