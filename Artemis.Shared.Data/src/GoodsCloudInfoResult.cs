/*
 * Models the response of a cloud goods lookup: a numeric status and, optionally, one goods record
 * with its stock per store, classification flags, price lists, rating and suppliers. Every value
 * is nullable except the status and the price-list IsForGoods flag, so consumers must expect any
 * part to be missing. The status codes are listed on Status, and the record is serialized into an
 * offline cache as noted on GoodsCloudInfo.
 */
namespace Artemis.Shared.Data;

/// <summary>
/// Wrapper pro výsledek dotazu na POS_server /api/POS/GetGoodsCloudInfo.
/// </summary>
public class GoodsCloudInfoResult
{
    /// <summary>
    /// Status: 1 = nalezeno, 2 = nenalezeno, 3 = nejasno (více záznamů), 4 = chyba.
    /// </summary>
    public int Status { get; set; }

    /// <summary>
    /// Nothing here ties Info to Status, so check Info for null even when Status is 1.
    /// </summary>
    public GoodsCloudInfo? Info { get; set; }
}

/// <summary>
/// Read-only cloud DTO pro info o zboží - serializuje se do OfflineCache.GoodsCloudInfos.
/// </summary>
public class GoodsCloudInfo
{
    public string? GoodsGuid { get; set; }
    public string? Name { get; set; }
    public decimal? SalePriceWithVat { get; set; }
    public string? Unit { get; set; }
    public string? CurrencyCode { get; set; }

    /// <summary>
    /// One entry per store; quantities are nullable decimals, so zero and unknown stay distinct.
    /// </summary>
    public List<GoodsCloudStock>? Stocks { get; set; }
    public GoodsCloudFlags? Flags { get; set; }
    public List<GoodsCloudPriceList>? PriceLists { get; set; }
    public GoodsCloudRating? Rating { get; set; }
    public List<GoodsCloudSupplier>? Suppliers { get; set; }

    /// <summary>
    /// Optional edit address for the goods, passed through as a plain string.
    /// </summary>
    public string? WebEditUrl { get; set; }
}

public class GoodsCloudStock
{
    public string? StoreName { get; set; }
    public decimal? Available { get; set; }
    public decimal? Current { get; set; }
    public decimal? Reserved { get; set; }
    public decimal? Ordered { get; set; }
    public decimal? OrderingQuantity { get; set; }
    public decimal? AvailableFromIngredients { get; set; }
    public decimal? MinimumQuantity { get; set; }
    public decimal? OrderingMinimumQuantity { get; set; }
    /// <summary>
    /// IsBelowMinimum is carried as its own nullable flag rather than computed here from the
    /// quantities.
    /// </summary>
    public bool? IsBelowMinimum { get; set; }
    public decimal? StockPrice { get; set; }
    public decimal? PurchasePrice { get; set; }
    public string? Location { get; set; }
}

public class GoodsCloudFlags
{
    public int? GoodsType { get; set; }
    public string? GoodsTypeName { get; set; }
    public List<string>? SaleCategories { get; set; }
    public List<string>? StockGroups { get; set; }
    public bool? IsFromGlobalCatalog { get; set; }
    public bool? IsInactive { get; set; }
    public bool? HasSaleBan { get; set; }
}

public class GoodsCloudPriceList
{
    public string? Name { get; set; }
    public string? TypeName { get; set; }
    public bool IsForGoods { get; set; }
    public decimal? PriceWithVat { get; set; }
    public decimal? Price { get; set; }
    public decimal? DiscountPercent { get; set; }
    /// <summary>
    /// ValidFrom is held as a nullable long, not a DateTime, so callers convert it themselves.
    /// </summary>
    public long? ValidFrom { get; set; }
}

public class GoodsCloudRating
{
    public decimal? Average { get; set; }
    public int? Count { get; set; }
}

public class GoodsCloudSupplier
{
    public string? Name { get; set; }
    public string? SupplierGoodsCode { get; set; }
    public decimal? PurchasePrice { get; set; }
    public decimal? DiscountPercent { get; set; }
}
