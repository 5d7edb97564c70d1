namespace Artemis.Data;

/// <summary>
/// Why a print job failed. Stored as a number with the print queue; Unknown (0) means no known
/// reason, as after a successful print.
/// </summary>
public enum PrintFailureReason
{
    Unknown = 0,

    None = Unknown,

    /// <summary> No device answered. </summary>
    NoDevice = 1,

    /// <summary> The device answered with an error. </summary>
    PrintError = 2,

    /// <summary> The device refused the job. </summary>
    InvalidTask = 3,

    /// <summary> The service failed with an exception. </summary>
    ServiceException = 4,

    Other = 99
}
