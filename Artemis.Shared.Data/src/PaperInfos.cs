namespace Artemis.Shared.Data;

/// <summary>
/// Kind reference stored on a paper or payment. For a payment type the parent is its cash desk.
/// </summary>
public class OrderKindInfo : KindInfoBase
{
    public OrderKindInfo()
    {
    }

    public OrderKindInfo(PaperKind kind) : this()
    {
        if (kind == null)
            return;
        Id = kind.Id;
        Guid = kind.Guid;
        SystemType = kind.SystemType;
        Name = kind.Name;
        ParentId = kind.ParentId;
        ParentGuid = kind.ParentGuid;
        ParentSystemType = kind.ParentSystemType;
    }

    public OrderKindInfo(FiskalCashDesk cashDesk) : this()
    {
        if (cashDesk == null)
            return;
        Id = cashDesk.Id;
        Guid = cashDesk.Guid;
        SystemType = cashDesk.SystemType;
        Name = cashDesk.Name;
    }

    public OrderKindInfo(FiskalCashDeskPayment payment, FiskalCashDesk cashDesk) : this()
    {
        if (payment != null)
        {
            Id = payment.Id;
            Guid = payment.Guid;
            SystemType = payment.SystemType;
            Name = payment.Name;
        }
        if (cashDesk != null)
        {
            ParentId = cashDesk.Id;
            ParentGuid = cashDesk.Guid;
            ParentSystemType = cashDesk.SystemType;
        }
    }

    public string? Name { get; set; }
}

/// <summary>
/// State reference stored on a paper or payment.
/// </summary>
public class OrderStateInfo : IObjectGuidOwner
{
    public OrderStateInfo()
    {
    }

    public OrderStateInfo(KindItemBase state) : this()
    {
        if (state == null)
            return;
        Id = state.Id;
        Guid = state.Guid;
        SystemType = state.SystemType;
    }

    public int Id { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int SystemType { get; set; }
}

/// <summary>
/// Room or table of a paper; ParentGroupGuid is the room of a table.
/// </summary>
public class OrderGroupInfo : IObjectGuidOwner
{
    public OrderGroupInfo()
    {
    }

    public OrderGroupInfo(SaleRoomTable table) : this()
    {
        if (table == null)
            return;
        GroupId = table.GroupId;
        Guid = table.Guid;
        ParentId = table.ParentId;
        ParentGroupGuid = table.ParentGuid;
        SystemType = table.SystemType;
        Name = table.Name;
    }

    public int GroupId { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int ParentId { get; set; }
    public string? ParentGroupGuid { get; set; }
    public int SystemType { get; set; }
    public string? Name { get; set; }
}

/// <summary>
/// Payment type chosen in advance for an order; ParentGuid is its cash desk.
/// </summary>
public class OrderPaymentInfo : IObjectGuidOwner
{
    public OrderPaymentInfo()
    {
    }

    public OrderPaymentInfo(FiskalCashDeskPayment payment) : this()
    {
        if (payment == null)
            return;
        Id = payment.Id;
        Guid = payment.Guid;
        SystemType = payment.SystemType;
        PaymentType = payment.PrePaymentType;
        ParentId = payment.ParentId;
        ParentGuid = payment.ParentGuid;
    }

    public OrderPaymentInfo(FiskalCashDeskPayment payment, FiskalCashDesk cashDesk) : this(payment)
    {
        if (cashDesk == null)
            return;
        ParentId = cashDesk.Id;
        ParentGuid = cashDesk.Guid;
    }

    public int Id { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int SystemType { get; set; }
    /// <summary>
    /// Prepayment type of the chosen payment.
    /// </summary>
    public int? PaymentType { get; set; }
    public int? ParentId { get; set; }
    public string? ParentGuid { get; set; }
}

/// <summary>
/// Transport reference stored on a paper.
/// </summary>
public class OrderTransportInfo : IObjectGuidOwner
{
    public OrderTransportInfo()
    {
    }

    public OrderTransportInfo(PaperTransport transport) : this()
    {
        if (transport == null)
            return;
        Id = transport.Id;
        Guid = transport.Guid;
        SystemType = transport.SystemType;
    }

    public int Id { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int SystemType { get; set; }
}

/// <summary>
/// Transport reference in the sale settings.
/// </summary>
public class PaperTransportInfo : IObjectGuidOwner
{
    public int TransportId { get; set; }
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Person who made or approved a paper.
/// </summary>
public class PaperAdminInformation : IObjectGuidOwner
{
    public PaperAdminInformation()
    {
    }

    public PaperAdminInformation(User user) : this()
    {
        if (user == null)
            return;
        Id = user.RecId;
        Guid = user.Guid;
        FullName = string.Join(" ", new[] { user.Name, user.Surname }.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
    }

    public PaperAdminInformation(ISystemUser user) : this()
    {
        if (user == null)
            return;
        Id = user.RecId;
        Guid = user.Guid;
        FullName = user.FullName;
    }

    public int Id { get; set; }
    public string Guid { get; set; } = string.Empty;
    public string? FullName { get; set; }
}

/// <summary>
/// Terminal that took a payment.
/// </summary>
public class TerminalDeviceInfo : DeviceInfoReferenceBase
{
    public TerminalDeviceInfo()
    {
    }

    public TerminalDeviceInfo(TerminalDevice terminal) : this()
    {
        if (terminal == null)
            return;
        DeviceId = terminal.DeviceId;
        Guid = terminal.Guid;
        Name = terminal.Name;
    }

    public string? Name { get; set; }
}

/// <summary>
/// Sale settings of a room or table: what a new order there starts with. Null values fall back to
/// the POS-wide settings.
/// </summary>
public class SalePOSSettings
{
    public FiskalKindInfo? NewOrderKind { get; set; }
    public FiskalStateInfo? NewOrderState { get; set; }
    public PaperTransportInfo? NewOrderTransport { get; set; }
}
