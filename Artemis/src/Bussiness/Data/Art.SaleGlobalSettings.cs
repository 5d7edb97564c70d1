/*
 * Gives read access to the global sale settings and fills in a default object for most sections
 * that are missing. Those defaults are built anew on each read, so changes made to a returned
 * default are not kept. The script-side settings are built once and cached. Several feature
 * switches and the delivery settings are fixed and always return false.
 */
using Artemis.Shared.Data;
using Tools.Data;

namespace Artemis.Bussiness.Data;

public class ArtSaleGlobalSettings
{
    private readonly SaleGlobalSettings _settings;

	public ArtSaleGlobalSettings(SaleGlobalSettings settings)
	{
		this._settings = settings;
	}

    /// <summary>
    /// The unwrapped settings object; unlike the section properties below, it has no default
    /// substitution.
    /// </summary>
    public SaleGlobalSettings RawSettings => _settings;
    public SupplierInformation Supplier 
    { 
        get => _settings.Supplier ?? new SupplierInformation();
    }

    public SupplierStoreInformation StoreInformation
    { 
        get => _settings.StoreInformation ?? new SupplierStoreInformation();
    }

    public CurrencyItem DomesticCurrency
    {
        get => _settings.DomesticCurrency ?? CurrencyItem.Empty();
    }

    public GlobalSalePOSSettings POSSettings
    {
        get => _settings.POSSettings ?? new GlobalSalePOSSettings();
    }

    /// <summary>
    /// Passed through without a default, so this can be null when the settings lack it; the same
    /// applies to SendPapersToEmail.
    /// </summary>
    public List<string> PapersEmails
    {
        get => _settings.PapersEmails;
    }

    /// <summary>
    /// Decimals of quantities printed and shown at the POS.
    /// </summary>
    public int POSConfigurationQuantityAmountDecimals => ValueMask.QuantityDecimals;

    /// <summary>
    /// When no mask is stored, a new PrintMaskSettings supplies the defaults, including the
    /// quantity decimals used above.
    /// </summary>
    public PrintMaskSettings ValueMask
    {
        get => _settings.ValueMask ?? new PrintMaskSettings();
    }

    public ApplicationLegislative Legislative
    {
        get => _settings.Legislative ?? new ApplicationLegislative()
        {
            Legislative = 0
        };
    }


    private ArtGlobalSaleKelpSettings? _kelpSettings;
    public ArtGlobalSaleKelpSettings GlobalKelpSettings
    {
        get
        {
            // Double-checked lock, so concurrent first reads build only one settings object from
            // the same raw settings.
            if (_kelpSettings == null)
            {
                lock (this)
                {
                    if (_kelpSettings == null)
                    {
                        _kelpSettings = new ArtGlobalSaleKelpSettings(this._settings);
                    }
                }
            }
            return _kelpSettings ?? new (SaleGlobalSettings.Empty());
        }
    }

    public SendPapersToEmailSettings SendPapersToEmail
    { 
        get => _settings.SendPapersToEmail;
    }

    public VatSettings VatSettings => _settings.VatSettings ?? new VatSettings();

    public bool IsRoundingDecimalZeros => false;
    public bool IsPOSMobileWithStore => false;
    public string GetDefaultUnitSign()
    {
        return GlobalKelpSettings.DefaultUnitSign;
    }

    /// <summary>
    /// Also true when the wrapper was constructed with null settings.
    /// </summary>
    public bool IsEmpty => _settings == null || _settings.IsEmpty;

    public static ArtSaleGlobalSettings Empty() => new ArtSaleGlobalSettings(SaleGlobalSettings.Empty());

	public ArtDelibverySettings DeliverySettingsOrDefault()
    {
        return new ArtDelibverySettings();
    }
}

/// <summary>
/// Delivery settings that answer false to every question, whatever the argument.
/// </summary>
public class ArtDelibverySettings
{
    public bool UseDeliveryMenuForTakeawayTable(SaleRoomTable palce) => false;
    public bool UsePublicMenuForTranportKind(PaperTransport transportKind) => false;
    public bool IsCustomDeliveryPriceAvaible() => false;
}
