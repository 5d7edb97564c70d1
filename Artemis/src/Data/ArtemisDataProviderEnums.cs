namespace Artemis.Data;

public enum GoodsOrderBy
{
    Name = 0,

    PLU = 1
}

/// <summary>
/// Record ordering for papers; 3 combines storno splitting with grouping by name.
/// </summary>
public enum PaperRecordsSortType
{
    None = 0,
    GroupName = 1,
    SplitRecordsStorno = 2,
    SplitRecordsStornoGroupName = 3
}

/// <summary>
/// Layout of the VAT report on a bill.
/// </summary>
public enum BillVatReportType
{
    TableWithHeader = 0,

    RowTable = 1,
    RowTableVertical = 2,
}

/// <summary>
/// Payment summary categories; None (0) means the category is not known.
/// </summary>
public enum PaymentSummaryType
{
    /// <summary> Neznámy </summary>
    None = 0,

    /// <summary> Hotovosť </summary>
    Cash = 1,

    /// <summary> Kreditná karta </summary>
    Credit = 2,

    /// <summary> Ekonomický šek </summary>
    Check = 3,

    /// <summary> Vrátená suma preplatku zákazníkovi </summary>
    Repayment = 4,

    /// <summary> Iný spôsob </summary>
    Other = 5,

    /// <summary> Platba cez osobný účet - hotel </summary>
    OwnAccount = 6,

    /// <summary> Platba poukážkou </summary>
    Voucher = 7,

    /// <summary> Platba cez Oline systémy </summary>
    Online = 8
}

/// <summary>
/// Builds a default property value at run time from a module's custom parameters.
/// </summary>
public interface IDynamicDefaultValuePropBuilder
{
    /// <summary>
    /// The returned object is untyped, so the caller must cast it to the property type.
    /// </summary>
    object GetDefaultPropValue(ICCSCustomParamsOwner ccsModule);
}

/// <summary>
/// Typed access to custom parameters; null means there is no usable value.
/// </summary>
public interface ICCSCustomParamsOwner
{
    /// <summary> Custom params Get Value (Boolean) </summary>
    bool? CustomParamsGetValueBoolean(string key);

    /// <summary> Custom params Get Value (Integer) </summary>
    int? CustomParamsGetValueInt(string key);

    /// <summary> Custom params Get Value (String) </summary>
    string? CustomParamsGetValue(string key);
}
