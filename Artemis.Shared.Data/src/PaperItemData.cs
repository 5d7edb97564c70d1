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
  /// <summary>Goods joined to a parent record (menu part, extra) chosen from its joined group.</summary>
  JoinedItem = 210,
  /// <summary>Joined goods added at once with the parent record.</summary>
  FastJoinedItem = 211,
  /// <summary>Joined goods changed by the cashier (a menu choice that is not added at once).</summary>
  JoinedEdit = 212,
  /// <summary>Complement added to a record; a record with only these children may be reused.</summary>
  ComplAdd = 220,
  /// <summary>Deposit payment record.</summary>
  DepPayment = 230,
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
