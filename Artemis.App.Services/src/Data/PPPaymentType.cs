namespace Artemis.App.Services.Data;

/// <summary>
/// System type of a payment row (Payment.ItemSysType) for invoice payments: 2 an invoice payment
/// not sent to a device, 3 one confirmed by the device, 4 one registered with the EET.
/// </summary>
public enum PPPaymentType
{
    InvoicePayment = 2,

    InvoiceToDevice = 3,

    InvoiceToEet = 4,
}
