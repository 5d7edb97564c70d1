namespace Artemis.Bussiness.Data;

/// <summary>
/// A bank account as printed on papers: bank name, full account number, IBAN and SWIFT.
/// </summary>
public class ArtBankAccount
{
    public string? BankName { get; set; }

    public string? FullBankAccountNo { get; set; }

    public string? Iban { get; set; }

    public string? Swift { get; set; }
}
