using System;

namespace Artemis.Shared.Data;

/// <summary>
/// Represents a terminal transaction.
/// </summary>
public class PaperTermTransaction
{
    /// <summary>
    /// Gets or sets the terminal transaction id.
    /// </summary>
    public string TaskId { get; set; } = string.Empty;
    /// <summary>
    /// Gets or sets the terminal transaction information.
    /// </summary>
    public TerminalDeviceInfo TerminalInfo { get; set; }
    /// <summary>
    /// Gets or sets the payment assigned to the financial document.
    /// </summary>
    public PaperTermPayment Payment { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the payment.
    /// </summary>
    /// <remarks>
    /// Assigned to the payment assigned to the financial document.
    /// </remarks>
    public string PaymentUID { get; set; }

    /// <summary>
    /// Gets or sets the value used for card payment.
    /// </summary>
    public decimal? TerminalValue { get; set; }
    /// <summary>
    /// Gets or sets the tip value used for card payment.
    /// </summary>
    public decimal? TerminalTipValue { get; set; }
    /// <summary>
    /// Gets or sets whether the payment will be assigned to the financial document when the task is ended.
    /// </summary>
    public bool AddPaymentToPaper { get; set; }
    /// <summary>
    /// Gets or sets whether the financial document will be marked as settled immediately after the task is ended.
    /// </summary>
    /// <remarks>
    /// False in case of prepayments or other special cases.
    /// </remarks>
    public bool CountPaperPayedValue { get; set; }
    /// <summary>
    /// Gets or sets the cancellation information of a previously debited transaction.
    /// </summary>
    public CancelPaperTermPayment CancelInfo { get; set; }
}

/// <summary>
/// Represents information about the payment of a financial document.
/// </summary>
public class PaperTermPayment : ICloneable
{
    /// <summary>
    /// Gets or sets the payment kind.
    /// </summary>
    public OrderKindInfo PaymentKind { get; set; }
    /// <summary>
    /// Gets or sets the payment currency.
    /// </summary>
    public OrderCurrencyInfo PaperCurrency { get; set; }
    /// <summary>
    /// Gets or sets the bank number.
    /// </summary>
    public string BankNo { get; set; }
    /// <summary>
    /// Gets or sets the authentication code.
    /// </summary>
    public string AuthCode { get; set; }
    /// <summary>
    /// Gets or sets the payment value.
    /// </summary>
    public decimal? Value { get; set; }
    /// <summary>
    /// Gets or sets the financial value of payment.
    /// </summary>
    public decimal? FinValue { get; set; }
    /// <summary>
    /// Gets or sets the payment reference for cancel.
    /// </summary>
    public PaperTermPaymentInfo RefundPayment { get; set; }
    /// <summary>
    /// Gets or sets the tip payment, if present.
    /// </summary>
    public PaperTermPayment TipPayment { get; set; }

    /// <inheritdoc />
    public object Clone()
    {
        // Shallow copy: TipPayment, RefundPayment, PaymentKind and PaperCurrency stay shared with
        // the original, so a deep change needs those members cloned separately.
        return MemberwiseClone();
    }
}

/// <summary>
/// Represents information about the payment of a financial document used for cancellation.
/// </summary>
public class PaperTermPaymentInfo : IObjectGuidOwner
{
    /// <summary>
    /// Represents payment record identifier present at the request payment
    /// </summary>
    public int RecId { get; set; }
    
    /// <inheritdoc />
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Represents information about a cancellation in a payment transaction, including details about the
/// original payment and tips that were cancelled.
/// </summary>
public class CancelPaperTermPayment
{
    /// <summary>
    /// Gets or sets a value indicating whether the payment or transaction is canceled.
    /// </summary>
    public bool IsCancel { get; set; }

    /// <summary>
    /// Represents information about the payment referenced for cancellation.
    /// The payment associated with this property specifies details about the original payment
    /// that is being canceled, such as its identifier and device-specific information.
    /// </summary>
    public PaperTermPaymentInfo CancelPayment { get; set; }

    /// <summary>
    /// Represents information about the tip payment referenced for cancellation.
    /// </summary>
    public PaperTermPaymentInfo CancelTipPayment { get; set; }
}
