namespace Artemis.Services;

/// <summary>
/// How a paid paper is finished: printed as a receipt, closed as postponed (booked now, printed
/// later), printed as a delivery paper, or fiscalised only and sent by e-mail.
/// </summary>
public enum PaperFinishMode
{
    Receipt = 0,
    Posting = 1,
    PrintPaperAsDelivery = 2,
    Email = 3,
}

public static class PaperFinishModeExtensions
{
    /// <summary>
    /// The paper ends as postponed (Receipt.EndAsPostpone).
    /// </summary>
    public static bool EndsPaperAsPostpone(this PaperFinishMode mode) => mode == PaperFinishMode.Posting;

    /// <summary>
    /// The paper is printed on the fiscal device.
    /// </summary>
    public static bool SendsPaperToDevice(this PaperFinishMode mode) => mode == PaperFinishMode.Receipt || mode == PaperFinishMode.PrintPaperAsDelivery;

    /// <summary>
    /// The paper is fiscalised without being printed.
    /// </summary>
    public static bool ClosesPaperWithoutSending(this PaperFinishMode mode) => mode == PaperFinishMode.Email;

    /// <summary>
    /// The mode as the usage statistics name it.
    /// </summary>
    public static string ToUsageValue(this PaperFinishMode mode) => mode switch
    {
        PaperFinishMode.Posting => "posting",
        PaperFinishMode.PrintPaperAsDelivery => "delivery",
        PaperFinishMode.Email => "email",
        _ => "receipt",
    };
}
