/*
 * Renders one row of a receipt list as a hand-built Blazor render tree: a header with number,
 * chosen date, customer and VAT-inclusive total, then a strip of coloured labels for kind, table,
 * states, overdue, e-mail, print, lock, external-source and refund conditions, then an optional
 * note. Everything is read from the Paper parameter on each render; the only state kept between
 * renders is the component parameters. The display date comes from GetPaperShowDate with a
 * fallback to the creation date, and print tooltips come from GetPrintStateTooltip. Clicks on the
 * name area and on the "More" button go through OnPaper and OnDetail, which raise the callbacks
 * only when AddEditLink is true.
 */
using Artemis.Bussiness.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Artemis.UI.BaseComponents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Tools;

namespace Artemis.UI.BackEnd.FinPapers;

/// <summary>
/// Represents a UI row/result item for displaying a store financial paper (receipt) in a list
/// together with optional actions and labels.
/// The item displays essential information such as paper number, filtered date, customer,
/// total price including VAT, status (PayedState), billing state, grouping (tables),
/// print/email states, overdue indication, refund indication, and lock state.
/// </summary>
public class StoreFinPaperItem : ComponentBase
{
    /// <summary>
    /// PrintState codes that get a label: 1 gives an orange pending label, 3 a red failed label,
    /// and any other value shows nothing.
    /// </summary>
    private const int PaperPrintPending = 1;
    private const int PaperPrintError = 3;

    /// <summary>
    /// Localizer that supplies every visible label and tooltip text in the row.
    /// </summary>
    [Inject]
    private IStringLocalizer<ArtemisLang> Loc { get; set; } = null!;


    /// <summary>
    /// Receipt represented by this result item.
    /// </summary>
    [Parameter]
    public required ArtReceipt Paper { get; set; }

    /// <summary>
    /// Indicates whether the row should be rendered as "even" in a list.
    /// Currently not used, but preserved as part of the public contract.
    /// </summary>
    [Parameter]
    public bool IsEven { get; set; } = false;

    /// <summary>
    /// Show additional states if needed.
    /// </summary>
    [Parameter]
    public bool ShowStates { get; set; } = false;

    /// <summary>
    /// Indicates whether the row should be displayed as selected (e.g. with a selection highlight).
    /// </summary>
    [Parameter]
    public bool IsSelected { get; set; } = false;

    /// <summary>
    /// Indicates how and from which filter the result item is used.
    /// Determines which date is displayed in the UI.
    /// </summary>
    [Parameter]
    public PaperShowDateType PaperShowDate { get; set; }

    /// <summary>
    /// Optional mask settings for formatting values in the UI.
    /// If null, default formatting is used.
    /// </summary>
    [Parameter]
    public PrintMaskSettings? ValueMask { get; set; } = null!;

    /// <summary>
    /// When true, renders a "More" action and makes the receipt name clickable.
    /// Callbacks <see cref="OnPaperClick"/> and <see cref="OnDetailClick"/> are invoked only when this is true.
    /// </summary>
    [Parameter]
    public bool AddEditLink { get; set; } = true;

    /// <summary>
    /// Invoked when the receipt name (paper) is clicked.
    /// </summary>
    [Parameter]
    public EventCallback<ArtReceipt> OnPaperClick { get; set; }

    /// <summary>
    /// Invoked when the "More" button/action is clicked.
    /// </summary>
    [Parameter]
    public EventCallback<ArtReceipt> OnDetailClick { get; set; }

    /// <summary>
    /// Sequence numbers are fixed literals, one per call site, so the renderer can match nodes
    /// between renders; a new call needs its own unused literal, and existing ones must not be
    /// computed or reused.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        PaperKind kind = Paper.KindItem;
        PaperBillState billState = Paper.PaperStateItem;
        PaperPayedState payedState = Paper.PaperPaymentState;
        SaleRoomTable table = Paper.PaperGroupItem;
        // Falls back to CreateDate when the selected date is unset, e.g. PaperShowDate = DueDate
        // with DueDate null shows the creation date.
        DateTime showDate = GetPaperShowDate() ?? Paper.CreateDate;
        // Overdue needs a due date before today and a payment state with SystemType below 4; e.g.
        // due yesterday with SystemType 2 gives true, while SystemType 4 or a missing payment
        // state gives false.
        bool isOverdue = Paper.DueDate.HasValue
            && Paper.DueDate < DateTime.Today
            && payedState is not null
            && payedState.SystemType < 4;

        builder.OpenElement(0, "div");
        // The root carries the selection highlight class only while IsSelected is true.
        builder.AddAttribute(1, "class", "paper-result-item " + (IsSelected ? "pos-row-selected" : string.Empty));

        if (AddEditLink)
        {
            // The "More" button exists only with AddEditLink; its label is passed as a
            // ChildContent render fragment whose builder continues the numbering at 6 to 8.
            builder.OpenComponent<POSButton>(2);
            builder.AddComponentParameter(3, "CssClass", "paper-result-confirm");
            builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create(this, OnDetail));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(6, "span");
                content.AddAttribute(7, "class", "txt");
                content.AddContent(8, Loc["More"].Value);
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "paper-name " + (AddEditLink ? "pntr" : string.Empty));
        // The whole name block, including the label strip and note closed further down, raises
        // OnPaper on click, so OnPaper's AddEditLink guard is what keeps clicks inert when links
        // are off.
        builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnPaper));

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "top clearfix");

        builder.OpenElement(14, "span");
        builder.AddAttribute(15, "class", "top-name " + (AddEditLink ? "pntr" : string.Empty));
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnPaper));
        // The inner span also calls OnPaper but stops propagation, so one click on it runs the
        // handler once rather than also through the enclosing div.
        builder.AddEventStopPropagationAttribute(17, "onclick", true);

        builder.OpenElement(18, "span");
        builder.AddAttribute(19, "class", "top-paperno");
        // The tooltip formats the paper number string into the localized template, while the
        // visible text is the integer number.
        builder.AddAttribute(20, "title", string.Format(Loc["StorePaperItemPaperNoTT"].Value, Paper.PaperNo.ToLowerOrEmpty()));
        builder.AddContent(21, Paper.PaperNoInt.ToString());
        builder.CloseElement();

        builder.AddMarkupContent(22, "<span class=\"top-name-separator\">|</span>");

        builder.OpenElement(23, "span");
        builder.AddAttribute(24, "class", "top-paper-day");
        // The title gets the full DateTime value while the visible text is only the short date
        // string.
        builder.AddAttribute(25, "title", showDate);
        builder.AddContent(26, showDate.ToDateShortString());
        builder.CloseElement();

        // The customer segment and its separator appear only when the contact yields a non-blank
        // name.
        if (Paper.OtherContact is not null && !string.IsNullOrWhiteSpace(Paper.OtherContact.GetPersonFullNameOrBusinessNameOrEmail()))
        {
            builder.AddMarkupContent(27, "<span class=\"top-name-separator\">|</span>");
            builder.OpenElement(28, "span");
            builder.AddAttribute(29, "class", "top-paper-customer");
            // POS receipts and refunds prefer the person's full name, and every other kind prefers
            // the business name.
            builder.AddContent(30, Paper.KindType == CallKindType.PosReceipt || Paper.KindType == CallKindType.PosRefund
                ? Paper.OtherContact.GetPersonFullNameOrBusinessNameOrEmail()
                : Paper.OtherContact.GetBusinessNameOrPersonFullNameOrEmail());
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.AddMarkupContent(31, "\r\n            ");

        builder.OpenElement(32, "span");
        builder.AddAttribute(33, "class", "price");
        builder.AddAttribute(34, "title", Loc["TotalPriceDphToolTip"].Value);
        // With no mask an empty format string is passed; the currency symbol comes from the
        // paper's currency.
        builder.AddContent(35, Paper.TotalDph.ToString(ValueMask?.GetTotalPriceDphMask() ?? "", Paper.PaperCurrency.NationalSym));
        builder.CloseElement();

        builder.CloseElement();
        builder.AddMarkupContent(36, "\r\n\r\n        ");

        builder.OpenElement(37, "div");
        builder.AddAttribute(38, "class", "props top-props-pad");
        // The variable symbol is shown for every kind except POS receipts, and only when it is
        // non-blank; supplied kinds label it as the supplier's paper number.
        if (Paper.KindType != CallKindType.PosReceipt && !string.IsNullOrWhiteSpace(Paper.PaperVarSym))
        {
            builder.OpenElement(39, "span");
            builder.AddAttribute(40, "class", "top-paper-varsym txtbase");
            builder.AddAttribute(41, "title", Paper.IsSuppliedFinPaperKind
                ? Loc["StoreFinPaperEditSupplierPaperNoTT"].Value
                : Loc["VarSymbolTT"].Value);
            builder.AddContent(42, Paper.PaperVarSym.TrimOrEmpty());
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(43, "\r\n        ");

        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", "call-inf-lbls-pnl");

        if (kind is not null)
        {
            // The kind badge shows the name cut by Truncate(1) between non-breaking spaces, with
            // the full name as tooltip; the style is omitted when no colour is returned.
            string kindColor = ArtemisExtensions.GetKindBgColorHexa(kind);
            builder.OpenElement(46, "span");
            builder.AddAttribute(47, "class", "call-inf-lbl gray");
            builder.AddAttribute(48, "style", !string.IsNullOrEmpty(kindColor) ? "background-color:" + kindColor + ";" : string.Empty);
            builder.AddAttribute(49, "title", kind.Name);
            builder.AddContent(50, "\u00A0");
            builder.AddContent(51, kind.Name.Truncate(1));
            builder.AddContent(52, "\u00A0");
            builder.CloseElement();
        }

        // The external-bill badge needs both flags; the same pair excludes POS receipts from the
        // postpone labels below.
        if (Paper.PaperIsFromExternalSource && Paper.HasBillFromExternalSource)
        {
            builder.OpenElement(53, "span");
            builder.AddAttribute(54, "class", "call-inf-lbl gray");
            builder.AddAttribute(55, "style", "background-color:#178CE4");
            builder.AddAttribute(56, "title", Loc["POSFinPaperViewerExternalPaperTT"].Value);
            builder.AddContent(57, "\u00A0");
            builder.AddContent(58, Loc["POSFinPaperViewerExternalPaperAcr"].Value);
            builder.AddContent(59, "\u00A0");
            builder.CloseElement();
        }

        // A null PaperState makes the SystemType test false, so such receipts qualify only through
        // a blank specific symbol.
        if (Paper.KindType == CallKindType.PosReceipt
            && !(Paper.PaperIsFromExternalSource && Paper.HasBillFromExternalSource)
            && (Paper.PaperState?.SystemType == 2 || string.IsNullOrWhiteSpace(Paper.PaperSpecSym)))
        {
            // Not yet sent on a device gives the orange postponed label, already sent gives the
            // red error label.
            if (!Paper.PaperWasSentOnDevice)
            {
                builder.OpenElement(60, "span");
                builder.AddAttribute(61, "class", "call-inf-lbl orange");
                builder.AddAttribute(62, "title", Loc["POSFinPaperViewerPosponeAcrTT"].Value);
                builder.AddContent(63, Loc["POSFinPaperViewerPosponeAcr"].Value);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(64, "span");
                builder.AddAttribute(65, "class", "call-inf-lbl red");
                builder.AddAttribute(66, "title", Loc["POSFinPaperViewerPosponeErrorTT"].Value);
                builder.AddContent(67, Loc["POSFinPaperViewerPosponeErrorAcr"].Value);
                builder.CloseElement();
            }
        }

        if (table is not null)
        {
            string tableName = table.Name;
            string tableColor = ArtemisExtensions.GetRoomBgColorHexa(table);
            builder.OpenElement(68, "span");
            builder.AddAttribute(69, "class", "call-inf-lbl gray");
            builder.AddAttribute(70, "style", !string.IsNullOrEmpty(tableColor) ? "background-color:" + tableColor + ";" : string.Empty);
            builder.AddContent(71, tableName);
            builder.CloseElement();
        }

        // The billing state is always shown when ShowStates is on, otherwise only when its
        // SystemType is 4.
        if (billState is not null && (ShowStates || billState.SystemType == 4))
        {
            string billColor = ArtemisExtensions.GetStateBgColorHexa(billState);
            builder.OpenElement(72, "span");
            builder.AddAttribute(73, "class", "call-inf-lbl gray");
            builder.AddAttribute(74, "style", !string.IsNullOrEmpty(billColor) ? "background-color:" + billColor + ";" : string.Empty);
            builder.AddAttribute(75, "title", billState.Description);
            builder.AddContent(76, billState.Name);
            builder.CloseElement();
        }

        // Unlike the billing state, the payment state is shown whenever present, regardless of
        // ShowStates.
        if (payedState is not null)
        {
            string payedColor = ArtemisExtensions.GetStateBgColorHexa(payedState);
            builder.OpenElement(77, "span");
            builder.AddAttribute(78, "class", "call-inf-lbl gray");
            builder.AddAttribute(79, "style", !string.IsNullOrEmpty(payedColor) ? "background-color:" + payedColor + ";" : string.Empty);
            builder.AddAttribute(80, "title", payedState.Description);
            builder.AddContent(81, payedState.Name);
            builder.CloseElement();
        }

        if (isOverdue)
        {
            builder.OpenElement(82, "span");
            builder.AddAttribute(83, "class", "call-inf-lbl gray red");
            builder.AddAttribute(84, "title", Loc["StoreFinPaperItemOverduePaperTT"].Value);
            builder.AddContent(85, Loc["StoreFinPaperItemOverduePaper"].Value);
            builder.CloseElement();
        }

        if (!string.IsNullOrWhiteSpace(Paper.EmailLastError))
        {
            builder.OpenElement(86, "span");
            builder.AddAttribute(87, "class", "call-inf-lbl red");
            // The tooltip joins the localized not-sent text with the stored error message.
            builder.AddAttribute(88, "title", $"{Loc["FinPaperEmailNotSentState"]}: {Paper.EmailLastError}");
            builder.AddContent(89, Loc["Email"].Value);
            builder.CloseElement();
        }

        // Pending and failed are exclusive, and both use the same tooltip builder, which adapts to
        // the state.
        if (Paper.PrintState == PaperPrintPending)
        {
            builder.OpenElement(90, "span");
            builder.AddAttribute(91, "class", "call-inf-lbl orange");
            builder.AddAttribute(92, "title", GetPrintStateTooltip());
            builder.AddContent(93, Loc["FinPaperPrintPendingLbl"].Value);
            builder.CloseElement();
        }
        else if (Paper.PrintState == PaperPrintError)
        {
            builder.OpenElement(94, "span");
            builder.AddAttribute(95, "class", "call-inf-lbl red");
            builder.AddAttribute(96, "title", GetPrintStateTooltip());
            builder.AddContent(97, Loc["FinPaperPrintFailedLbl"].Value);
            builder.CloseElement();
        }

        // Any positive LockType shows a read-only lock icon that the user cannot toggle from the
        // row.
        if (Paper.LockType > 0)
        {
            builder.OpenComponent<POSPaperLock>(98);
            builder.AddComponentParameter(99, "Locked", true);
            builder.AddComponentParameter(100, "CanChange", false);
            builder.AddComponentParameter(101, "CssClass", "lbl-lock");
            builder.AddComponentParameter(102, "ToolTip", Loc["StorePaperItemLockedPaperTT"].Value);
            builder.CloseComponent();
        }

        // The external system name is shown on its own whenever the paper is external, even
        // alongside the external-bill badge.
        if (Paper.PaperIsFromExternalSource)
        {
            builder.OpenElement(103, "span");
            builder.AddAttribute(104, "class", "call-inf-lbl gray");
            builder.AddAttribute(105, "title", Loc["StoreFinPaperItemExternalPaperSystemTT"].Value);
            builder.AddContent(106, Paper.PaperExternalSourceName);
            builder.CloseElement();
        }

        if (Paper.PaperHasRefundPaper)
        {
            builder.OpenElement(107, "span");
            builder.AddAttribute(108, "class", "call-inf-lbl red");
            builder.AddAttribute(109, "title", Loc["StoreFinPaperItemPaperHasRefundTT"].Value);
            builder.AddContent(110, Loc["StoreFinPaperItemPaperHasRefund"].Value);
            builder.CloseElement();
        }

        builder.CloseElement();

        // The note sits inside the clickable name block, so clicking it also goes through OnPaper.
        if (!string.IsNullOrWhiteSpace(Paper.PaperNote))
        {
            builder.OpenElement(111, "div");
            builder.AddAttribute(112, "class", "paper-result-note");
            builder.OpenElement(113, "p");
            builder.AddAttribute(114, "class", "paper-result-note-text");
            builder.AddContent(115, Paper.PaperNote);
            builder.CloseElement();
            builder.CloseElement();
        }

        // Closes the name block opened at sequence 9, then the root div.
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Builds a short, user-facing tooltip for the receipt print state.
    /// </summary>
    private string GetPrintStateTooltip()
    {
        // Chooses the failed message for PrintState 3 and the pending message for any other value.
        string state = Paper.PrintState == PaperPrintError
            ? Loc["FinPaperPrintFailedMsg"]
            : Loc["FinPaperPrintPendingMsg"];

        // Without a stored error the tooltip is just the state message.
        if (string.IsNullOrWhiteSpace(Paper.PrintLastError))
        {
            return state;
        }

        // Only failed prints get a timestamp, converted to local time in short general format;
        // e.g. state 3 with error "x" and a timestamp gives "failed message: x (date time)", while
        // state 1 with the same error gives "pending message: x".
        string when = Paper.PrintState == PaperPrintError && Paper.PrintLastErrorUtc is { } ts
            ? $" ({ts.ToLocalTime():g})"
            : string.Empty;

        return $"{state}: {Paper.PrintLastError}{when}";
    }

    /// <summary>
    /// Resolves which date should be shown for the receipt based on <see cref="PaperShowDate"/>.
    /// </summary>
    /// <returns>The date to display for the receipt; may be null when the selected date is not set.</returns>
    protected DateTime? GetPaperShowDate()
    {
        // Unknown enum values fall through to the creation date, as CreateDate does; the other
        // cases may return null when that date is unset.
        switch (PaperShowDate)
        {
            case PaperShowDateType.SuppliedDate:
                return Paper.SuppliedDate;
            case PaperShowDateType.DueDate:
                return Paper.DueDate;
            case PaperShowDateType.IssueDate:
                return Paper.IssueDate;
            case PaperShowDateType.CreateDate:
            default:
                return Paper.CreateDate;
        }
    }

    /// <summary>
    /// Handles clicks on the receipt name.
    /// Invokes <see cref="OnPaperClick"/> only when <see cref="AddEditLink"/> is enabled.
    /// </summary>
    private Task OnPaper()
    {
        // The onclick handlers are attached even when AddEditLink is false, so this guard is what
        // makes clicks do nothing then.
        if (!AddEditLink)
        {
            return Task.CompletedTask;
        }

        return OnPaperClick.InvokeAsync(Paper);
    }

    /// <summary>
    /// Handles clicks on the "More" action.
    /// Invokes <see cref="OnDetailClick"/> only when <see cref="AddEditLink"/> is enabled.
    /// </summary>
    private Task OnDetail()
    {
        // The "More" button is rendered only with AddEditLink, so this guard mirrors OnPaper for
        // any other caller.
        if (!AddEditLink)
        {
            return Task.CompletedTask;
        }

        return OnDetailClick.InvokeAsync(Paper);
    }
}
