using System;
using System.Collections.Generic;

// ReSharper disable ConvertPropertyToExpressionBody

namespace Artemis.Shared.Data;

/// <summary>
/// Represents an active receipt containing a list of sold records, supplier information, and additional properties associated with a paper issue.
/// </summary>
public class Receipt : PaperBase
{
    /// <summary>
    /// Gets or sets the date the receipt was supplied.
    /// </summary>
    public DateTime? SuppliedDate { get; set; }

    /// <summary>
    /// Gets or sets the list of sold goods or service records included in the receipt.
    /// </summary>
    public List<ReceiptRecordItem> Records { get; set; }

    /// <summary>
    /// Gets or sets the supplier contact information associated with the receipt.
    /// </summary>
    public PaperSupplierInfo SupplierContact { get; set; }

    /// <summary>
    /// Gets or sets the order reference associated with the receipt.
    /// </summary>
    public ReceiptOrderReference OrderReference { get; set; }

    /// <summary>
    /// Gets or sets the due date for the receipt.
    /// </summary>
    public DateTime? DueDate { get; set; }
    /// <summary>
    /// Gets or sets the issue date for the receipt.
    /// </summary>
    public DateTime? IssueDate { get; set; }

    /// <summary>
    /// Indicates whether the receipt originated from an order.
    /// </summary>
    public bool? FromOrder { get; set; }

    /// <summary>
    /// Gets or sets the integer number associated with the order.
    /// </summary>
    public int? OrderNoInt { get; set; }

    /// <summary>
    /// Gets or sets the date of synchronization for the receipt.
    /// </summary>
    public DateTime? SyncDate { get; set; }

    /// <summary>
    /// Gets or sets the synchronization state of the object.
    /// </summary>
    public int SyncState { get; set; }

    /// <summary>
    /// Gets or sets the reference to the device used for printing the paper.
    /// </summary>
    public PaperDeviceReference PrintDevice { get; set; }

    /// <summary>
    /// Gets or sets the VAT group classification for the receipt.
    /// </summary>
    public int VatGroup { get; set; }

    /// <summary>
    /// Gets or sets the cash report group associated with the object.
    /// </summary>
    public int CashReportGroup { get; set; }

    /// <summary>
    /// Gets or sets an optional value indicating whether payment will be deferred.
    /// </summary>
    public bool? PayCredit { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the credit amount is partially allowed.
    /// </summary>
    public bool? CreditPartial { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the process should end as a postponed operation.
    /// </summary>
    /// <remarks>
    /// When set to true, the process will be deferred and completed later.
    /// When set to false, the process will be completed immediately instead of being deferred.
    /// </remarks>
    public bool EndAsPostpone { get; set; }

    /// <summary>
    /// Gets or sets the type of payment.
    /// The value indicates the payment method or mode of payment processing.
    /// </summary>
    public int PaymentType { get; set; }

    /// <summary>
    /// Gets or sets the details of the fiscal legislative data for the receipt.
    /// </summary>
    public FiskalLegislative FiskalData { get; set; }

    /// <summary>
    /// Indicates whether the receipt has already been counted in the report.
    /// </summary>
    /// <remarks>
    /// This property is used to determine whether a receipt
    /// has been processed for inclusion in a report.
    /// If set to <c>true</c>, the receipt is considered counted,
    /// otherwise, it is not counted.
    /// </remarks>
    public bool IsReportCounted { get; set; }

    /// <summary>
    /// Gets or sets the report GUID.
    /// </summary>
    public string ReportGuid { get; set; }

    /// <summary>
    /// Gets or sets the collection of references to papers that have been refunded for this receipt.
    /// </summary>
    public List<PaperRefundReference> RefundPapers { get; set; }

    /// <summary>
    /// Null until a send has succeeded; paired with EmailAttempts and EmailLastError to track
    /// delivery retries for this receipt.
    /// </summary>
    public DateTime? EmailSentUtc { get; set; }

    /// <summary>
    /// Counts send attempts. Nothing in this type caps or resets it, so any retry limit belongs to
    /// the code that increments it.
    /// </summary>
    public int EmailAttempts { get; set; }

    /// <summary>
    /// Holds only the most recent failure text. An earlier error is overwritten, not appended.
    /// </summary>
    public string EmailLastError { get; set; }

    /// <summary>
    /// FiskalLastError and FiskalLastErrorUtc form a pair. Set or clear them together so the
    /// message never outlives its timestamp.
    /// </summary>
    public string FiskalLastError { get; set; }

    public DateTime? FiskalLastErrorUtc { get; set; }

    /// <summary>
    /// Plain integer state. Its meaning is defined by the printing code, not here, so keep values
    /// consistent with PrintedUtc and PrintLastError.
    /// </summary>
    public int PrintState { get; set; }

    public DateTime? PrintedUtc { get; set; }

    public string PrintLastError { get; set; }

    /// <summary>
    /// Timestamp of PrintLastError. Like the other error stamps in this class, the name marks it as
    /// UTC.
    /// </summary>
    public DateTime? PrintLastErrorUtc { get; set; }

    /// <summary>
    /// Item number of the device that actually printed the receipt. It is separate from
    /// PrintDevice, which holds a reference by id and GUID.
    /// </summary>
    public int? PrintedDeviceItemNo { get; set; }
}

/// <summary>
/// Represents a record of a sold record or service, including details such as package status, purchase price, delivery date,
/// and hierarchical relationships with other sold records or services.
/// </summary>
public class ReceiptRecordItem : PaperRecordItemBase
{
    /// <summary>
    /// Gets or sets the collection of child records associated with the current sold record or service.
    /// </summary>
    public List<ReceiptRecordItem> ChildRecords { get; set; }
}

/// <summary>
/// Represents the reference details of an order related to the receipt, including its unique identifier and GUID.
/// </summary>
public class ReceiptOrderReference : IObjectGuidOwner
{
    /// <inheritdoc />
    public string Guid { get; set; } = string.Empty;
    /// <summary>
    /// Gets or sets the identifier representing the order's paper reference.
    /// </summary>
    public int? PaperId { get; set; }
}

/// <summary>
/// Represents a reference to a paper that has been refunded.
/// </summary>
public class PaperRefundReference : IObjectGuidOwner
{
    /// <summary>
    /// A reference for papers that have been refunded.
    /// </summary>
    public int PaperId { get; set; }

    /// <summary>
    /// Gets or sets the details of the administrator who approved the refund operation.
    /// </summary>
    public PaperAdminInformation ApprovedBy { get; set; }

    /// <inheritdoc />
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Represents a reference to a paper device, containing the device's unique identifier
/// and its associated Globally Unique Identifier (GUID).
/// </summary>
public class PaperDeviceReference : DeviceInfoReferenceBase
{
    /// <summary>
    /// Parameterless constructor required for JSON deserialization, which needs to create an empty
    /// instance before setting properties.
    /// </summary>
    public PaperDeviceReference()
    {
    }

    /// <summary>
    /// Copies only the identifying pair from a fiscal device. A null argument throws
    /// NullReferenceException because it is not checked.
    /// </summary>
    public PaperDeviceReference(FiskalDevice devcie) : this()
    {
        // The parameter name is spelled as it stands; renaming it would break callers that pass it
        // by named argument.
        DeviceId = devcie.DeviceId;
        Guid = devcie.Guid;
    }
}

/// <summary>
/// Represents a reference to a device with a unique identifier and a Globally Unique Identifier (GUID)
/// for tracking and identification purposes.
/// </summary>
/// <remarks>
/// This class is typically used as a base class for more specific device references or information containers.
/// It provides basic properties required to uniquely identify a device.
/// </remarks>
public class DeviceInfoReferenceBase : IObjectGuidOwner
{
    /// <summary>
    /// Gets or sets the unique identifier for the device.
    /// </summary>
    public int DeviceId { get; set; }
    /// <inheritdoc />
    public string Guid { get; set; } = string.Empty;
}

/// <summary>
/// Represents data related to fiscal legislative systems, encapsulating details on various fiscalization mechanisms
/// such as EKasa, MFP, and EET.
/// Contains fields for identifiers and codes relevant to products and transactions.
/// </summary>
public class FiskalLegislative : ICloneable
{
    /// <summary>
    /// Gets or sets the EKasa information associated with the fiscal legislative data.
    /// Contains details related to identifiers, codes, and paragon information for the EKasa system.
    /// </summary>
    public FiskalEkasaInformation EkasaData { get; set; }

    /// <summary>
    /// Gets or sets the MFP (Multi-Function Printer) fiscalization-related data.
    /// Contains details such as FIK code, BKP code, and other identifiers required for fiscal operations.
    /// </summary>
    public FiskalMFInformation MFData { get; set; }

    /// <summary>
    /// Gets or sets the fiscalization-related data associated with the EET system.
    /// Contains information such as FIK code, BKP code, and secondary EKP code.
    /// </summary>
    public FiskalMFInformation EETData { get; set; }
    
    /// <summary>
    /// Gets or sets an optional integer value representing the bill number.
    /// </summary>
    public int? BillNo { get; set; }
    
    /// <summary>
    /// Gets or sets the bill number as a string value.
    /// </summary>
    public string BillNoStr { get; set; }
    
    /// <summary>
    /// Gets or sets an optional date representing the date and time of the device related to fiscalization.
    /// </summary>
    public DateTime? DeviceDate { get; set; }

    /// <inheritdoc />
    public object Clone()
    {
        // Shallow copy: EkasaData, MFData and EETData stay shared with the original, so editing a
        // nested object changes both copies.
        return MemberwiseClone();
    }

    /// <summary>
    /// Creates a clone of the current FiskalLegislative object.
    /// </summary>
    /// <returns>A new FiskalLegislative object that is a copy of the current object.</returns>
    public FiskalLegislative CloneObject()
    {
        // MemberwiseClone always returns this runtime type, so the fallback object is never
        // expected to be used.
        return (Clone() as FiskalLegislative ?? new FiskalLegislative());
    }
}

/// <summary>
/// Represents the identification information related to the EKasa fiscal device.
/// </summary>
public class FiskalEkasaInformation
{
    /// <summary>
    /// Gets or sets the OKP unique identifier used in the EKasa system.
    /// </summary>
    public string OKP { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the fiscal device.
    /// </summary>
    public string UID { get; set; }

    /// <summary>
    /// Gets or sets the BKP code, which is an identifier or transaction reference.
    /// </summary>
    public string BKP { get; set; }

    /// <summary>
    /// Gets or sets the information details for a paragon within the EKasa system.
    /// This property contains data such as the paragon date and unique paragon number
    /// assigned to the transaction.
    /// </summary>
    public FiskalEkasaParagonInformation Paragon { get; set; }

    /// <summary>
    /// Gets or sets the cancellation code associated with the transaction.
    /// </summary>
    public string CancelCode { get; set; }
}

/// <summary>
/// Represents information related to fiscalization of tax operations according to a specific legislative system.
/// </summary>
/// <remarks>
/// This class encapsulates several IDs and codes, such as FIK code, BKP code, PKP code, as well as tax-related
/// identifiers like office ID and cash desk ID.
/// It serves as a container for organizing and managing data required for fiscalization purposes.
/// </remarks>
public class FiskalMFInformation
{
    /// <summary>
    /// Gets or sets the FIK code representing the special index used for fiscalization.
    /// </summary>
    public string FIK { get; set; }

    /// <summary>
    /// Gets or sets the BKP code, which serves as the product code for fiscalization.
    /// </summary>
    public string BKP { get; set; }

    /// <summary>
    /// Gets or sets the PKP code associated with the fiscal process.
    /// This code serves as an additional product code, providing
    /// further reference or detail for the fiscalized item.
    /// </summary>
    public string PKP { get; set; }

    /// <summary>
    /// Gets or sets the Office ID of the TaxOffice which registered the Cash Desk under a particular Owner.
    /// </summary>
    public string OfficeId { get; set; }

    /// <summary>
    /// Gets or sets the CashDesk ID issued by the TaxOffice during registration process.
    /// </summary>
    public string CashDeskId { get; set; }
}

/// <summary>
/// Represents the paragon information associated with the EKasa fiscalization process.
/// </summary>
public class FiskalEkasaParagonInformation
{
    /// <summary>
    /// Gets or sets the date of the paragon associated with the fiscal receipt.
    /// This property stores the date in which the purchase was made.
    /// </summary>
    public DateTime? ParagonDate { get; set; }

    /// <summary>
    /// Gets or sets the number of the paragon issued for a transaction.
    /// </summary>
    public string ParagonNo { get; set; } = string.Empty;
}
