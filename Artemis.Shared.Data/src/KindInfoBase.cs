namespace Artemis.Shared.Data;

/// <summary>
/// Identity of a kind (paper kind, state, transport, cash desk, payment type): its Guid, its
/// system type and the parent kind it hangs under.
/// </summary>
public class KindInfoBase : IObjectGuidOwner
{
    public int Id { get; set; }
    public string Guid { get; set; } = string.Empty;
    public int SystemType { get; set; }
    /// <summary>
    /// Parent kind (for a payment type, its cash desk); null when the kind has no parent.
    /// </summary>
    public int? ParentId { get; set; }
    public string? ParentGuid { get; set; }
    public int? ParentSystemType { get; set; }
}

/// <summary>
/// Numbering of papers of a kind: PeriodType says when the counter restarts, StartCounter where it
/// starts, DirectionType the price counting direction of papers of the kind.
/// </summary>
public class KindCounterSettings
{
    public int? PeriodType { get; set; }
    public int? StartCounter { get; set; }
    public int? DirectionType { get; set; }
}

/// <summary>
/// Counter of a paper kind: the last number issued (Count) for its number mask.
/// </summary>
public class KindCounter
{
    public int Count { get; set; }
    public string Mask { get; set; } = string.Empty;
}

/// <summary>
/// Texts a paper kind adds to its papers.
/// </summary>
public class KindTextItem
{
    public int TextSystemType { get; set; }
    public string? Text { get; set; }
}

/// <summary>
/// Kind with a code, a name and a place in the list; the paper kinds and states extend it.
/// </summary>
public class KindItemBase : KindInfoBase
{
    public string? Code { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public int? ItemNo { get; set; }
    public bool Active { get; set; } = true;
    public DataDesign? Design { get; set; }
}

/// <summary>
/// Druh dokladu.
/// </summary>
public class PaperKind : KindItemBase, IPaperCounterKind
{
    public string Mask { get; set; } = string.Empty;
    public KindCounterSettings CounterSettings { get; set; }
    public KindSettings? KindSettings { get; set; }
    public List<KindTextItem>? KindTexts { get; set; }
}

/// <summary>
/// State of a paper, an order or a payment: GroupType holds the CallStateGroupType value whose enum
/// holds its SystemType.
/// </summary>
public class PaperState : KindItemBase
{
    public int GroupType { get; set; }
}

/// <summary>
/// Stav objednávky. ItemType holds a PaperOrderStateItemType value, StateFlags
/// PaperOrderStateFlagType flags.
/// </summary>
public class PaperOrderState : PaperState
{
    /// <summary>
    /// CallState value of the scanner mode the state is chosen by.
    /// </summary>
    public int Mode { get; set; }
    public int ItemType { get; set; }
    public int StateFlags { get; set; }

    public bool HasFlag(PaperOrderStateFlagType flag) => (StateFlags & (int)flag) == (int)flag;
}

/// <summary>
/// Stav finančního dokladu.
/// </summary>
public class PaperBillState : PaperState
{
}

/// <summary>
/// Stav zaplacení dokladu.
/// </summary>
public class PaperPayedState : PaperState
{
}

/// <summary>
/// Stav platby.
/// </summary>
public class PaperPaymentState : PaperState
{
}

/// <summary>
/// Způsob dopravy.
/// </summary>
public class PaperTransport : KindItemBase
{
    public bool IsActive { get => Active; set => Active = value; }
    public bool IsDefault { get; set; }
    /// <summary>
    /// The transport is a pickup by the customer (the caller comes for the order).
    /// </summary>
    public bool Caller { get; set; }
}

/// <summary>
/// Colours and icon of an item shown on the till screens.
/// </summary>
public class DataDesign
{
    public string? Color { get; set; }
    public string? BackgroundColor { get; set; }
    public string? Icon { get; set; }
}
