namespace Artemis.App.Services.Data;

/// <summary>
/// Output setting keys (read by POSOnlineDeviceSettings) that the application must set when it
/// prints the bill and report header itself, because no fiscal device prints it. Switches are
/// stored as bool text, as POSOnlineDeviceSettings writes them.
/// </summary>
internal static class BillLegislativeOutput
{
    private static string Flag(bool value) => value.ToString();

    /// <summary>
    /// VAT lines of the bill: the supplier's VAT number, the VAT breakdown and the VAT per item are
    /// printed only for a VAT payer.
    /// </summary>
    public static Dictionary<string, string> GetVatDependentKeys(bool isVatPayer) => new()
    {
        ["Vystup.lDodavatelKontaktICDPH"] = Flag(isVatPayer),
        ["Vystup.lDokladRozpisDPH"] = Flag(isVatPayer),
        ["Vystup.lPolozkyDPH"] = Flag(isVatPayer),
        ["Vystup.lDokladPolozkyDphSym"] = Flag(isVatPayer),
    };

    /// <summary>
    /// Bill header: title, date, the supplier's name, address and company data, and the VAT lines.
    /// </summary>
    public static IReadOnlyDictionary<string, string> GetBillOutputKeys(bool isVatPayer)
    {
        var keys = GetHeaderKeys();
        foreach (var item in GetVatDependentKeys(isVatPayer))
            keys[item.Key] = item.Value;
        return keys;
    }

    /// <summary>
    /// Cash journal header: title, date, supplier and the user who prints it.
    /// </summary>
    public static Dictionary<string, string> GetCashJournalOutputKeys()
    {
        var keys = GetHeaderKeys();
        keys["Vystup.lUzivatel"] = Flag(true);
        return keys;
    }

    /// <summary>
    /// Lock (closing) report: the report header and the payments accounted per user.
    /// </summary>
    public static Dictionary<string, string> GetLockKeys()
    {
        var keys = GetCashJournalOutputKeys();
        keys["Vystup.lUzavierkaUhradyUzivatel"] = Flag(true);
        return keys;
    }

    /// <summary>
    /// Daily accounting report: the report header.
    /// </summary>
    public static Dictionary<string, string> GetDailyAccountingKeys() => GetCashJournalOutputKeys();

    private static Dictionary<string, string> GetHeaderKeys() => new()
    {
        ["Vystup.lTitle"] = Flag(true),
        ["Vystup.lDatumCas"] = Flag(true),
        ["Vystup.lDokladDodavatel"] = Flag(true),
        ["Vystup.lDodavatelNazov"] = Flag(true),
        ["Vystup.lDodavatelAdresa"] = Flag(true),
        ["Vystup.lDodavatelUdajeFirma"] = Flag(true),
    };
}
