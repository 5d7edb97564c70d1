namespace Artemis.Shared.Data;

/// <summary>
/// Values are spaced apart, and ranks may depend on them, so new types should take an unused number
/// without renumbering.
/// </summary>
public enum PaperItemType
{
  None = 0,
  Normal = 10,
  TextItem = 15,
  Transport = 20,
  Surchage = 22,
  FixedItemManaged = 25,
  FixedItem = 30,
  VoucherFixedItem = 40,
  VoucherItem = 50,
  KreditItem = 70,
  VoucherSaleGiftItem = 80,
  SupplierNotPairedItem = 200,
}

/// <summary>
/// Custom sits at 10, apart from the built-in sort orders.
/// </summary>
public enum POSSaleCategoryOrderType
{
  Default = 0,
  Price = 1,
  Name = 2,
  Code = 3,
  Rank = 4,
  PLU = 5,
  Custom = 10,
}
