using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using Tools;
using Tools.Data;

namespace Artemis.Data
{
  /// <summary>
  /// Print options for one document kind, kept as "Vystup.*" entries in a case-insensitive
  /// key-value list. Each getter reads its entry and falls back to a fixed default, a default that
  /// depends on KindType or PaperCompactMode, or a localized text. Each setter writes the entry
  /// back as a string.
  /// </summary>
  public class POSOnlineDeviceSettings
  {
    private readonly IStringLocalizer<Artemis.Localization.ArtemisLang> _localizer;

    public POSOnlineDeviceSettings(IStringLocalizer<Artemis.Localization.ArtemisLang> localizer)
    {
      _localizer = localizer;
    }

    /// <summary>
    /// Copies the given list, so later changes here do not add or remove entries in the caller's
    /// list. A null list leaves Settings to be created empty on first access.
    /// </summary>
    public POSOnlineDeviceSettings(Tools.Data.StringParameterList sett, CallKindType kindType, IStringLocalizer<Artemis.Localization.ArtemisLang> localizer)
    {
      KindType = kindType;
      _localizer = localizer;
      if (sett != null)
      {
        Settings = CloneSettings(sett);
      }
    }

    public ArtSaleGlobalSettings GlobalSettings { get; set; }

    private string GetResourceText(string resourceKey)
    {
      return _localizer[resourceKey];
    }


    /// <summary>
    /// Returns the default it is given and ignores configKey, so callers get exactly the fallback
    /// they pass in.
    /// </summary>
    private bool GetConfigValueBool(string configKey, bool defaultValue)
    {
      return defaultValue;
    }

    private string GetConfigValueString(string configKey, string defaultValue)
    {
      return defaultValue;
    }

    /// <summary>
    /// A null value is stored as an empty string rather than removing the key. Reads then see the
    /// key as present but empty.
    /// </summary>
    private void SettingsSetValue(string configKey, string defaultValue)
    {
      Settings.SetValue(configKey, defaultValue ?? string.Empty);
    }

    /// <summary>
    /// Null becomes an empty entry. Otherwise the number's string form is stored, read back later
    /// through ToInt.
    /// </summary>
    private void SettingsSetValue(string configKey, int? defaultValue)
    {
      Settings.SetValue(configKey, defaultValue.ToStringOrEmpty() ?? string.Empty);
    }

    private void SettingsSetValue(string configKey, bool? defaultValue)
    {
      Settings.SetValue(configKey, defaultValue.ToStringOrEmpty() ?? string.Empty);
    }

    

    /// <summary>
    /// The copy is always case-insensitive, whatever the source list used, so "vystup.ltitle" and
    /// "Vystup.lTitle" find the same entry. Entries are added in the source order. Null or empty
    /// input gives an empty list.
    /// </summary>
    private StringParameterList CloneSettings(StringParameterList parameters)
    {
      var result = new StringParameterList { IsCaseSensitive = false };
      if (parameters.HasAny())
      {
        foreach (var parameter in parameters)
        {
          result.Add(parameter);
        }
      }
      return result;
    }
    /// <summary>
    /// nastavenia
    /// </summary>
    StringParameterList settings = null;

    #region Props


    /// <summary>
    /// Never returns null. The list is created on first read, and again after the setter assigns
    /// null.
    /// </summary>
    public Tools.Data.StringParameterList Settings
    {
      get
      {
        if (settings == null)
        {
          settings = new StringParameterList { IsCaseSensitive = false };
        }
        return settings;
      }
      set
      {
        settings = value;
      }
    }

    /// <summary>
    /// Call Type
    /// </summary>
    public CallKindType KindType { get; set; }


    public PrinterDevice Device { get; set; }

    /// <summary>
    /// An attached Device decides this on its own. The stored setting is used only when Device is
    /// null, and a missing key then means false.
    /// </summary>
    public bool IsMFDisable
    {
      get
      {
        var device = Device;
        if (device == null)
        {
          var foundSetting = GetSetting("Vystup.ldoklMFDisable");
          if (foundSetting == null)
          {
            return false;
          }
          return foundSetting.ToBool(false);
        }
        return Device.IsMFDisable();
      }
    }


    /// <summary>
    /// Returns null when the key is absent. Every typed getter below applies its own default to
    /// that null.
    /// </summary>
    protected string GetSetting(string key)
    {
      string result = null;
      if (Settings != null)
      {
        result = Settings.GetValue(key);
      }
      return result;
    }

    /// <summary>
    /// Fills user, title and device name from the caller and attaches the device. Returns the
    /// stored DeviceCode when it is non-blank, otherwise the device's code, and an empty string
    /// when neither exists.
    /// </summary>
    public string FillSettings(Artemis.Bussiness.Data.ArtUser sender, PrinterDevice device, string title)
    {
      string result = device?.Code;
      if (sender != null)
      {
        UserName = sender.FullNameOrCompanyName;
      }
      // A non-blank incoming title always replaces the stored one. A blank one replaces it only
      // when the stored title is blank too, so an existing title is not wiped by an empty
      // argument.
      if (string.IsNullOrWhiteSpace(Title) || !string.IsNullOrWhiteSpace(title))
      {
        Title = title;
      }
      if (device != null)
      {
        DeviceNameText = device.Name;
      }
      // A stored DeviceCode takes precedence over the code of the device passed in.
      if (!string.IsNullOrWhiteSpace(DeviceCode))
      {
        result = DeviceCode;
      }
      // Device is assigned last, so IsMFDisable changes from the stored flag to the device's
      // answer only after this call.
      Device = device;
      return result ?? string.Empty;
    }

    /// <summary>
    /// tlacit nazov
    /// </summary>
    public bool PrintTitle
    {
      get
      {
        return GetSetting("Vystup.lTitle").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lTitle", value);
      }
    }

    /// <summary>
    /// Neofiskalny doklad
    /// </summary>
    public bool IsNonFiskal
    {
      get
      {
        return GetSetting("Vystup.lNefiskal").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lNefiskal", value);
      }
    }

    /// <summary>
    /// Neofiskalny doklad
    /// </summary>
    public bool IsFiskal
    {
      // Inverse view of the same "Vystup.lNefiskal" entry. Setting IsFiskal = true stores false
      // there.
      get
      {
        return !IsNonFiskal;
      }
      set
      {
        IsNonFiskal = !value;
      }
    }

    /// <summary>
    /// Neofiskalny doklad
    /// </summary>
    public bool? IsNonFiskalNullable
    {
      // Unlike IsNonFiskal, keeps null so a caller can tell a missing entry from an explicit
      // false.
      get
      {
        return GetSetting("Vystup.lNefiskal").ToBool();
      }
    }



    /// <summary>
    /// cistajemany nazov
    /// </summary>
    public string Title
    {
      get
      {
        return GetSetting("Vystup.sTitle"); //global
      }
      set
      {
        SettingsSetValue("Vystup.sTitle", value);
      }
    }
    /// <summary>
    /// nazov
    /// </summary>
    public int? FontTitle
    {
      get
      {
        return GetSetting("Vystup.nFontTitle").ToInt();
      }
    }

    /// <summary>
    /// tlacit cislo dokaldu
    /// </summary>
    public bool PaperNo
    {
      get
      {
        return GetSetting("Vystup.lDokladCislo").ToBool(true); //global
      }
    }

    /// <summary>
    /// skratene cislo dokaldu
    /// </summary>
    public bool PaperNoShort
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloSkratene").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladCisloSkratene", value);
      }
    }


    /// <summary>
    /// skratene cislo dokaldu
    /// </summary>
    public bool? PaperNoShortNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloSkratene").ToBool();
      }
    }

    /// <summary>
    /// dokladove cislo ku nazvu dokladu
    /// </summary>
    public bool PaperNoToPaperTitle
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloKNazvu").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladCisloKNazvu", value);
      }
    }

    /// <summary>
    /// dokladove cislo ku nazvu dokladu
    /// </summary>
    public bool? PaperNoToPaperTitleNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloKNazvu").ToBool(); //global
      }
    }


    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperNo
    {
      get
      {
        return GetSetting("Vystup.nDokladFontCislo").ToInt();
      }
    }

    /// <summary>
    /// tlacit komu
    /// </summary>
    public bool ParentPaperNo
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloViaz").ToBool(false); //global
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontParentPaperNo
    {
      get
      {
        return GetSetting("Vystup.nDokladFontCisloViaz").ToInt();
      }
    }


    /// <summary>
    /// tlacit adresu dodavatela
    /// </summary>
    public bool Supplier
    {
      get
      {
        return GetSetting("Vystup.lDokladDodavatel").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDodavatel", value);
      }
    }


    /// <summary>
    /// tlacit prevadzku odberatela
    /// </summary>
    public bool SupplierOfficeInfo
    {
      get
      {
        return GetSetting("Vystup.lDokladDodavatelPrevadzkaUdaje").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDodavatelPrevadzkaUdaje", value);
      }
    }

    /// <summary>
    /// tlacit prevadzku odberatela
    /// </summary>
    public bool SupplierOffice
    {
      get
      {
        return GetSetting("Vystup.lDokladDodavatelPrevadzka").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDodavatelPrevadzka", value);
      }
    }

    /// <summary>
    /// tlacit podnik odberatela
    /// </summary>
    public bool SupplierOfficeName
    {
      get
      {
        return GetSetting("Vystup.lDokladDodavatelPodnikNazov").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDodavatelPodnikNazov", value);
      }
    }
    /// <summary>
    /// tlacit adresu podniku
    /// </summary>
    public bool SupplierOfficeAddressName
    {
      get
      {
        return GetSetting("Vystup.lDokladDodavatelPodnikAdresa").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDodavatelPodnikAdresa", value);
      }
    }
    /// <summary>
    /// text
    /// </summary>
    public string SupplierText
    {
      get
      {
        return GetSetting("Vystup.sDodavatelText"); //global
      }
    }
    /// <summary>
    /// font text
    /// </summary>
    public int? FontSupplierText
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontText").ToInt(); //global
      }
    }

    /// <summary>
    /// tlacit c ucet
    /// </summary>
    public bool SupplierAccount
    {
      get
      {
        return GetSetting("Vystup.lDodavatelUcet").ToBool(false); //global
      }
    }

    /// <summary>
    /// Text so separatorom
    /// </summary>
    public bool SupplierSeparator
    {
      get
      {
        return GetSetting("Vystup.lDodavatelOddelovac").ToBool(true); //global
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontSupplierSeparator
    {
      get
      {
        // A missing entry gives font 16, the default shared by most separator fonts in this class.
        return GetSetting("Vystup.nDodavatelOddelovacFont").ToInt(16); //global
      }
    }
    /// <summary>
    /// znak
    /// </summary>
    public string SupplierSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDodavatelOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// medzera
    /// </summary>
    public int SupplierSeparatorSpace
    {
      get
      {
        // ToInt(1) and GetValueOrDefault(1) together make a missing or unparsable entry give
        // exactly 1 space.
        return GetSetting("Vystup.nDodavatelOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// Tlacit odberateľa
    /// </summary>
    public bool Invoice
    {
      get
      {
        return GetSetting("Vystup.lDokladOdberatel").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladOdberatel", value);
      }
    }
    /// <summary>
    /// text
    /// </summary>
    public string InvoiceText
    {
      get
      {
        return GetSetting("Vystup.sOdberatelText"); //global
      }
    }
    /// <summary>
    /// font text
    /// </summary>
    public int? FontInvoiceText
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontText").ToInt(); //global
      }
    }

    /// <summary>
    /// tlacit fakturačnú adresu
    /// </summary>
    public bool InvoiceAddress
    {
      get
      {
        return GetSetting("Vystup.lDokladOdberatelPAdresa").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladOdberatelPAdresa", value);
      }
    }
    /// <summary>
    /// text fakturačná adresa
    /// </summary>
    public string InvoiceAddressText
    {
      get
      {
        return GetSetting("Vystup.sOdberatelTextPAdresa"); //global
      }
    }
    /// <summary>
    /// font text
    /// </summary>
    public int? FontInvoiceAddressText
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontTextPAdresa").ToInt(); //global
      }
    }

    /// <summary>
    /// Text odberateľa so separatorom
    /// </summary>
    public bool InvoiceSeparator
    {
      get
      {
        return GetSetting("Vystup.lOdberatelOddelovac").ToBool(true); //global
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontInvoiceSeparator
    {
      get
      {
        return GetSetting("Vystup.nOdberatelOddelovacFont").ToInt(16); //global
      }
    }
    /// <summary>
    /// znak
    /// </summary>
    public string InvoiceSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sOdberatelOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// medzera
    /// </summary>
    public int InvoiceSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nOdberatelOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// tlacit nazov nacita a
    /// </summary>
    public bool DeviceName
    {
      get
      {
        return GetSetting("Vystup.lDeviceName").ToBool(false);
      }
    }

    /// <summary>
    /// nazov naciitaa
    /// </summary>
    public string DeviceNameText
    {
      get
      {
        return GetSetting("Vystup.sDeviceName");
      }
      set
      {
        SettingsSetValue("Vystup.sDeviceName", value);
      }
    }

    /// <summary>
    /// font nazvu nacitaa
    /// </summary>
    public int? FontDevcieNametext
    {
      get
      {
        return GetSetting("Vystup.nDeviceFontName").ToInt();
      }
    }

    /// <summary>
    /// tlacit nazov uzivatela 
    /// </summary>
    public bool User
    {
      get
      {
        return GetSetting("Vystup.lUzivatel").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lUzivatel", value);
      }
    }

    /// <summary>
    /// font nazvu uzivatela
    /// </summary>
    public int? FontUser
    {
      get
      {
        return GetSetting("Vystup.nUzivatelFont").ToInt();
      }
    }

    /// <summary>
    /// nazov uzivatela
    /// </summary>
    public string UserName
    {
      get
      {
        return GetSetting("Vystup.sUzivatel");
      }
      set
      {
        SettingsSetValue("Vystup.sUzivatel", value);
      }
    }

    /// <summary>
    /// tlacit nazov dokladu
    /// </summary>
    public bool PaperName
    {
      get
      {
        return GetSetting("Vystup.lDokladNazov").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladNazov", value);
      }
    }

    /// <summary>
    /// tlacit nazov dokladu
    /// </summary>
    public bool? PaperNameNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladNazov").ToBool();
      }
    }

    /// <summary>
    /// Nazov dokladu - hlavička
    /// </summary>
    public bool PaperCategoryName
    {
      get
      {
        return GetSetting("Vystup.lDokladKategoria").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladKategoria", value);
      }
    }

    /// <summary>
    /// Pridaj do nazvu bonovacky aj dopravu
    /// </summary>
    public bool AddTransportKindNameToPaperCategoryName
    {
      get
      {
        // The bool form reads the same key as the nullable form below and maps a missing entry to
        // false. Writing either one writes the shared key.
        return AddTransportKindNameToPaperCategoryNameNullable ?? false;
      }
      set
      {
        AddTransportKindNameToPaperCategoryNameNullable = value;
      }
    }

    /// <summary>
    /// Pridaj do nazvu bonovacky aj dopravu
    /// </summary>
    public bool? AddTransportKindNameToPaperCategoryNameNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladKategoriaDoprava").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lDokladKategoriaDoprava", value);
      }
    }



    /// <summary>
    /// Nazov dokladu - zadoklad
    /// </summary>
    public bool PaperCategoryNameBottom
    {
      get
      {
        return GetSetting("Vystup.lDokladKategoriaZadoklad").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladKategoriaZadoklad", value);
      }
    }


    /// <summary>
    /// Názov dopravy
    /// </summary>
    public bool PaperDeliveryTypeName
    {
      get
      {
        return GetSetting("Vystup.lDokladDoprava").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDoprava", value);
      }
    }

    /// <summary>
    /// Názov dopravy
    /// </summary>
    public bool PaperTransportSeparatorAddSpace
    {
      get
      {
        return PaperTransportSeparatorAddSpaceNullable ?? false;
      }
    }

    /// <summary>
    /// Názov dopravy
    /// </summary>
    public bool? PaperTransportSeparatorAddSpaceNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladDopravaMedzera").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDopravaMedzera", value);
      }
    }

    /// <summary>
    /// Názov dopravy
    /// </summary>
    public int PaperTransportSeparatorSpace
    {
      get
      {
        // A missing or unparsable entry gives 1 space.
        return GetSetting("Vystup.nDokladDopravaMedzera").ToInt().GetValueOrDefault(1);
      }
    }

    /// <summary>
    /// Názov dopravy
    /// </summary>
    public int? FontPaperDeliveryTypeName
    {
      get
      {
        return GetSetting("Vystup.nDokladDopravaFontName").ToInt();
      }
    }

    /// <summary>
    /// predmetov cas spat na bonovačke
    /// </summary>
    public bool PrintPredictedDateBonovacka
    {
      get
      {
        return GetSetting("Vystup.lDokladPredpokladCasBon").ToBool(true); //global
      }
    }

    /// <summary>
    /// predmetov cas spat
    /// </summary>
    public bool PaperPredictedTime
    {
      get
      {
        return PaperPredictedTimeNullable ?? false; //global
      }
      set
      {
        PaperPredictedTimeNullable = value;
      }
    }

    /// <summary>
    /// predmetov cas spat
    /// </summary>
    public bool? PaperPredictedTimeNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladPredpokladCas").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPredpokladCas", value);
      }
    }


    /// <summary>
    /// spojit doklady a platidla
    /// </summary>
    public bool PaperJoinedPayments
    {
      get
      {
        return PaperJoinedPaymentsNullable ?? true; //global
      }
    }

    /// <summary>
    /// spojit doklady a platidla
    /// </summary>
    public bool? PaperJoinedPaymentsNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladUhradenePlatidla").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladUhradenePlatidla", value);
      }
    }

    /// <summary>
    /// tlacit uhradene sumy
    /// </summary>
    public bool PaperSumPayedValue
    {
      get
      {
        return PaperSumPayedValueNullable ?? false; //global
      }
      set
      {
        PaperSumPayedValueNullable = value;
      }
    }

    /// <summary>
    /// tlacit uhradene sumy
    /// </summary>
    public bool? PaperSumPayedValueNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladSumUhradene").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladSumUhradene", value);
      }
    }


    /// <summary>
    /// Pouzit predplatenie pri zalohovej bonovacke 
    /// </summary>
    public bool PaperPrePaymentKindName
    {
      // The ?? takes the whole || expression as its fallback. Without a stored value this is true
      // only for OutputBonovackaForCustomer and OutputPaperDeliveryOrder.
      get
      {
        return PaperPrePaymentKindNameNullable ?? KindType == CallKindType.OutputBonovackaForCustomer || KindType == CallKindType.OutputPaperDeliveryOrder;
      }
      set
      {
        PaperPrePaymentKindNameNullable = value;
      }
    }

    /// <summary>
    /// Pouzit predplatenie pri zalohovej bonovacke 
    /// </summary>
    public bool? PaperPrePaymentKindNameNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladTypUhrady").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladTypUhrady", value);
      }
    }


    /// <summary>
    /// typ uhrady font
    /// </summary>
    public int? FontPaperPrePaymentKindName
    {
      get
      {
        return GetSetting("Vystup.nDokladTypUhradyFontName").ToInt();
      }
    }

    /// <summary>
    /// Predpokladany cas predmetov
    /// </summary>
    public int? FontPaperPredictedTime
    {
      get
      {
        return GetSetting("Vystup.nDokladPredpokladCasFontName").ToInt();
      }
    }

    /// <summary>
    /// Predpokladany cas predmetov
    /// </summary>
    public int? FontPaperPredictedTimeTime
    {
      get
      {
        return GetSetting("Vystup.nDokladPredpokladCasHodFontName").ToInt();
      }
    }

    /// <summary>
    /// Predpokladany cas predmetov text
    /// </summary>
    public string PaperPredictedTimeText
    {
      get
      {
        // Both null and empty stored text fall back to the localized
        // "POSCashEmbeddedPredictedDateText".
        var result = GetSetting("Vystup.sDokladPredpokladCasText");
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("POSCashEmbeddedPredictedDateText");
        }
        return result;
      }
    }

    public bool PaperPredictedTimeTextCenter
    {
      get
      {
        return PaperPredictedTimeTextCenterNullable ?? true;
      }
      set
      {
        PaperPredictedTimeTextCenterNullable = value;
      }
    }


    public bool? PaperPredictedTimeTextCenterNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladPredpokladCasCenter").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPredpokladCasCenter", value);
      }
    }


    public bool PaperPredictedTimeTextDoubleLine
    {
      get
      {
        return PaperPredictedTimeTextDoubleLineNullable ?? true;
      }
      set
      {
        PaperPredictedTimeTextDoubleLineNullable = value;
      }
    }

    public bool? PaperPredictedTimeTextDoubleLineNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladPredpokladCasDbl").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPredpokladCasDbl", value);
      }
    }


    /// <summary>
    /// Názov dopravy centrovanie
    /// </summary>
    public bool PaperDeliveryTypeNameCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladDopravaCenter").ToBool(true);
      }
    }

    /// <summary>
    /// Stav uhrady
    /// </summary>
    public bool PaperPaymentStateName
    {
      get
      {
        return GetSetting("Vystup.lDokladUhrada").ToBool(false);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperPaymentStateName
    {
      get
      {
        return GetSetting("Vystup.nDokladUhradaFontName").ToInt();
      }
    }

    /// <summary>
    /// Stav uhrady centrovanie
    /// </summary>
    public bool PaperPaymentStateNameCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladUhradaCenter").ToBool(true);
      }
    }


    /// <summary>
    /// typ uhrady centrovanie
    /// </summary>
    public bool PaperPrePaymentKindNameCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladTypUhradyCenter").ToBool(true);
      }
    }


    /// <summary>
    /// Cena položky s DPH - ak je definovaná vo výstupe tlače
    /// </summary>
    public bool? PaperRecordsPricesWithDph
    {
      get
      {
        return GetSetting("Vystup.lPolozkyCenaSDph").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyCenaSDph", value);
      }
    }


    /// <summary>
    /// Elektronická adresa pre výdajné doklady
    /// </summary>
    public bool PaperElTypeDeliveryName
    {
      // With no stored value this defaults to true only for OutputBonovackaForCustomer and
      // OutputPaperDeliveryOrder, since ?? binds looser than ||.
      get
      {
        return PaperElTypeDeliveryNameNullable ?? KindType == CallKindType.OutputBonovackaForCustomer || KindType == CallKindType.OutputPaperDeliveryOrder;
      }
      set
      {
        PaperElTypeDeliveryNameNullable = value;
      }
    }

    /// <summary>
    /// Elektronická adresa pre výdajné doklady
    /// </summary>
    public bool? PaperElTypeDeliveryNameNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladDorEl").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDorEl", value);
      }
    }

    /// <summary>
    /// Názov dopravy
    /// </summary>
    public int? FontPaperElTypeDeliveryName
    {
      get
      {
        return GetSetting("Vystup.nDokladDorElFontName").ToInt();
      }
    }

    /// <summary>
    /// Názov dopravy centrovanie
    /// </summary>
    public bool PaperElTypeDeliveryNameCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladDorElCenter").ToBool(true);
      }
    }

    /// <summary>
    /// Nazov dokladu
    /// </summary>
    public string PaperCategoryNameText
    {
      get
      {
        var result = GetSetting("Vystup.sDokladKategoria");
        // Empty or missing text falls back to the localized "Table". Whitespace-only text is kept
        // as it is.
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("Table");
        }
        return result;
      }
    }


    /// <summary>
    /// Nazov dokladu
    /// </summary>
    public string PaperCategoryNameTextNullable
    {
      get
      {
        var result = GetSetting("Vystup.sDokladKategoria");
        if (string.IsNullOrWhiteSpace(result))
        {
          return string.Empty;
        }
        return result;
      }
    }

    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperHeaderSystemText
    {
      get
      {
        return GetSetting("Vystup.nDokladFontHlavickaSystem").ToInt();
      }
    }

    public bool POSShowCategory
    {
      get
      {
        return GetSetting("Vystup.POSShowCategory").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.POSShowCategory", value);
      }
    }



    /// <summary>
    /// Nazov dokladu font
    /// </summary>
    public int? FontPaperCategoryName
    {
      get
      {
        return GetSetting("Vystup.nDokladFontKategoria").ToInt();
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperName
    {
      get
      {
        return GetSetting("Vystup.nDokladFontNazov").ToInt();
      }
    }



    /// <summary>
    /// Stav uhrady
    /// </summary>
    public bool PaperNote
    {
      get
      {
        return GetSetting("Vystup.lDokladPoznamka").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPoznamka", value);
      }
    }

    /// <summary>
    /// Stav uhrady
    /// </summary>
    public bool? PaperNoteNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladPoznamka").ToBool();
      }
    }



    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperNote
    {
      get
      {
        return GetSetting("Vystup.nDokladFontPoznamka").ToInt();
      }
    }

    /// <summary>
    /// Finannceny údaje vypísať
    /// </summary>
    public bool PaperFinInformation
    {
      get
      {
        return GetSetting("Vystup.lDokladFinUdaje").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladFinUdaje", value);
      }
    }

    /// <summary>
    /// vystaveny doklad
    /// </summary>
    public bool PaperCreateDate
    {
      get
      {
        return GetSetting("Vystup.lDokladDatumVystav").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDatumVystav", value);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperCreateDate
    {
      get
      {
        return GetSetting("Vystup.nDokladFontDatumVystav").ToInt();
      }
    }

    /// <summary>
    /// vystaveny doklad
    /// </summary>
    public bool PaperSuppliedDate
    {
      get
      {
        return GetSetting("Vystup.lDokladDatumZdan").ToBool(false);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperSuppliedDate
    {
      get
      {
        return GetSetting("Vystup.nDokladFontDatumZdan").ToInt();
      }
    }

    /// <summary>
    /// vystaveny doklad
    /// </summary>
    public bool PaperDueDate
    {
      get
      {
        return GetSetting("Vystup.lDokladDatumSpla").ToBool(false);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperDueDate
    {
      get
      {
        return GetSetting("Vystup.nDokladFontDatumSpla").ToInt();
      }
    }


    /// <summary>
    /// vystaveny doklad
    /// </summary>
    public bool PaperPaymentType
    {
      get
      {
        return GetSetting("Vystup.lDokladSposobUhrady").ToBool(false);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperPaymentType
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSposobUhrady").ToInt();
      }
    }

    /// <summary>
    /// Transport
    /// </summary>
    public bool PaperTransport
    {
      get
      {
        // Shares the "Vystup.lDokladDoprava" key with PaperDeliveryTypeName. A missing entry gives
        // true here and false there.
        return GetSetting("Vystup.lDokladDoprava").ToBool(true);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperTransport
    {
      get
      {
        return GetSetting("Vystup.nDokladFontDoprava").ToInt();
      }
    }


    /// <summary>
    /// Transport
    /// </summary>
    public bool PaperMktPaper
    {
      get
      {
        return GetSetting("Vystup.lDokladOdbObjed").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladOdbObjed", value);
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperMktPaper
    {
      get
      {
        return GetSetting("Vystup.nDokladFontOdbObjed").ToInt();
      }
    }

    /// <summary>
    /// separator
    /// </summary>
    public bool PaperInformationSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladInfoOddelovac").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladInfoOddelovac", value);
      }
    }

    /// <summary>
    /// separator
    /// </summary>
    public bool? PaperInformationSeparatorNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladInfoOddelovac").ToBool(); //global
      }
    }


    /// <summary>
    /// separator font
    /// </summary>
    public int? FontPaperInformationSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladInfoOddelovacFont").ToInt(16); //global
      }
    }
    /// <summary>
    /// separator znak
    /// </summary>
    public string PaperInformationSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladInfoOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// separator medzera
    /// </summary>
    public int PaperInformationSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladInfoOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// separator medzera
    /// </summary>
    public int PaperInformationNoteSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladInfoPoznamkaOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// predtext font
    /// </summary>
    public int? FontPaperBeforeText
    {
      get
      {
        return GetSetting("Vystup.nDokladFontPredText").ToInt(); //global
      }
    }

    /// <summary>
    /// separator
    /// </summary>
    public bool PaperBeforeTextSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladPredTextOddelovac").ToBool(false); //global
      }
    }
    /// <summary>
    /// separator font
    /// </summary>
    public int? FontPaperBeforeTextSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladPredTextOddelovacFont").ToInt(); //global
      }
    }
    /// <summary>
    /// separator znak
    /// </summary>
    public string PaperBeforeTextSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladPredTextOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// separator medzera
    /// </summary>
    public int PaperBeforeTextSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladPredTextOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    ///  tlasit polozky
    /// </summary>
    public bool PaperRecords
    {
      get
      {
        return GetSetting("Vystup.lPolozky").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozky", value);
      }
    }


    /// <summary>
    /// With no stored value, only the listed output kinds default to printing customer-visible
    /// records only. Every other kind defaults to false.
    /// </summary>
    public bool PaperRecordsOnlyCustomerVisible
    {
      get
      {
        return PaperRecordsOnlyCustomerVisibleNullable ?? (
          KindType == CallKindType.OutputPaperCurrentState ||
          KindType == CallKindType.OutputFiskalEcrPostponePaper ||
          KindType == CallKindType.OutputDeliveryList ||
          KindType == CallKindType.OutputSpendCredit ||
          KindType == CallKindType.OutputChargeCredit ||
          KindType == CallKindType.OutputFiskalEcrPaper ||
          KindType == CallKindType.OutputBonovackaForCustomer ||
          KindType == CallKindType.OutputChargeVoucherCredit
          );
      }
      set
      {
        PaperRecordsOnlyCustomerVisibleNullable = value;
      }
    }
    public bool? PaperRecordsOnlyCustomerVisibleNullable
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZak").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyZak", value);
      }
    }

    /// <summary>
    ///  tlasit polozky
    /// </summary>
    public bool PaperRecordsPrintTextItems
    {
      get
      {
        return PaperRecordsPrintTextItemsNullable ?? true;
      }
      set
      {
        PaperRecordsPrintTextItemsNullable = value;
      }
    }

    public bool? PaperRecordsPrintTextItemsNullable
    {
      get
      {
        return GetSetting("Vystup.lPolozkyTextPol").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyTextPol", value);
      }
    }



    /// <summary>
    /// Polozky hlavička
    /// </summary>
    public bool PaperRecordsHeader
    {
      get
      {
        return GetSetting("Vystup.lPolozkyHlavicka").ToBool(false); //global
      }
    }

    /// <summary>
    /// Polozky hlavička
    /// </summary>
    public int? FontPaperRecordsHeader
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontHeader").ToInt(); //global
      }
    }
    /// <summary>
    /// Polozky hlavička text
    /// </summary>
    public string PaperRecordsHeaderText
    {
      get
      {
        return GetSetting("Vystup.sPolozkyHeader");
      }
      set
      {
        SettingsSetValue("Vystup.sPolozkyHeader", value);
      }
    }
    /// <summary>
    /// Polozky nazov
    /// </summary>
    public bool PaperRecordName
    {
      get
      {
        return GetSetting("Vystup.lPolozkyNazov").ToBool(true); //global
      }
    }
    /// <summary>
    /// Polozky pls nazov
    /// </summary>
    public bool PaperRecordsGoodsShortName
    {
      get
      {
        return PaperRecordsGoodsShortNameNullable ?? false;
      }
      set
      {
        PaperRecordsGoodsShortNameNullable = value;
      }
    }
    public bool? PaperRecordsGoodsShortNameNullable
    {
      get
      {
        return GetSetting("Vystup.lPolozkyPLUNazov").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyPLUNazov", value);
      }
    }
    public bool LoadPaperRecordsGoodsShortNames
    {
      get
      {
        return GetSetting("Vystup.lPolozkyPLUNazovLoad").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyPLUNazovLoad", value);
      }
    }
    /// <summary>
    /// Polozky pls nazov povodny na stornach
    /// </summary>
    public bool PaperRecordsOrigGoodsShortName
    {
      get
      {
        return PaperRecordsOrigGoodsShortNameNullable ?? true;
      }
      set
      {
        PaperRecordsOrigGoodsShortNameNullable = value;
      }
    }

    public bool? PaperRecordsOrigGoodsShortNameNullable
    {
      get
      {
        return GetSetting("Vystup.lPolozkyOrigPLUNazov").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyOrigPLUNazov", value);
      }
    }

    /// <summary>
    /// Polozky pls nazov
    /// </summary>
    public bool PaperRecordGroup
    {
      get
      {
        return GetSetting("Vystup.lPolozkySkup").ToBool(true); //global
      }
    }

    /// <summary>
    /// Polozky skupina
    /// </summary>
    public bool PaperRecordEanText
    {
      get
      {
        return GetSetting("Vystup.lPolozkyEanText").ToBool(false); //global
      }
    }


    /// <summary>
    /// Polozky originalny pls nazov
    /// </summary>
    public bool PaperRecordOrigGoodsText
    {
      // With no stored value this is true for every kind except OutputBonovacka.
      get
      {
        return PaperRecordOrigGoodsTextNullable ?? KindType != CallKindType.OutputBonovacka;
      }
      set
      {
        PaperRecordOrigGoodsTextNullable = value;
      }
    }
    /// <summary>
    /// Polozky originalny pls nazov
    /// </summary>
    public bool? PaperRecordOrigGoodsTextNullable
    {
      get
      {
        return GetSetting("Vystup.lPolozkyOrigPolozkaText").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyOrigPolozkaText", value);
      }
    }

    /// <summary>
    /// Polozky spotrebujte do
    /// </summary>
    public bool PaperRecordConsumeTo
    {
      get
      {
        return GetSetting("Vystup.lPolozkySpotrebujteDo").ToBool(false); //global
      }
    }


    /// <summary>
    /// Polozky spotrebujte do zakladny text
    /// </summary>
    public string PaperRecordConsumeToText
    {
      get
      {
        // Empty or missing text falls back to the localized "ConsumeTo". The setter stores null as
        // an empty string, and that also triggers the fallback.
        var result = GetSetting("Vystup.sPolozkySpotrebujteDoText");
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("ConsumeTo");
        }
        return result;
      }
      set
      {
        SettingsSetValue("Vystup.sPolozkySpotrebujteDoText", value);
      }
    }

    /// <summary>
    /// za textami
    /// </summary>
    public bool PaperRecordAfterText
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZaTexty").ToBool(false); //global
      }
    }


    /// <summary>
    /// Vypisat doplňujúce info o dokladoch
    /// </summary>
    public bool PaperRecordSupplyItems
    {
      get
      {
        return GetSetting("Vystup.lPolozkyDodavky").ToBool(true); //global
      }
    }

    /// <summary>
    /// Vypisat doplňujúce info o dokladoch
    /// </summary>
    public bool PaperRecordNote
    {
      get
      {
        return GetSetting("Vystup.lPolozkyPoznamka").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyPoznamka", value);
      }
    }


    /// <summary>
    /// Vypisat doplňujúce info o dokladoch
    /// </summary>
    public bool PaperRecordQuantity1NotShow
    {
      get
      {
        return GetSetting("Vystup.lPolozkyMn1Nezobrazuj").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyMn1Nezobrazuj", value);
      }
    }

    /// <summary>
    /// množstvo
    /// </summary>
    public bool PaperRecordQuantity
    {
      get
      {
        return GetSetting("Vystup.lPolozkyMn").ToBool(true); //global
      }
    }

    /// <summary>
    /// Vypisat doplňujúce info o dokladoch
    /// </summary>
    public bool PaperRecordSurchargeItem
    {
      get
      {
        // The fallback comes from GetConfigValueBool, which returns the false passed here.
        return GetSetting("Vystup.lPolozkyPrirazka").ToBool(GetConfigValueBool("CashEmbeddedRecAsSuchage", false)); //global
      }
    }

    /// <summary>
    /// cena
    /// </summary>
    public bool PaperRecordPrice
    {
      get
      {
        return GetSetting("Vystup.lPolozkyCena").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyCena", value);
      }
    }

    /// <summary>
    /// DPH
    /// </summary>
    public bool PaperRecordDph
    {
      get
      {
        return GetSetting("Vystup.lPolozkyDPH").ToBool(true); //global
      }
    }


    /// <summary>
    /// zlava
    /// </summary>
    public bool PaperRecordDiscount
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZlava").ToBool(true); //global
      }
    }

    /// <summary>
    /// polozky zlava hodnota
    /// </summary>
    public bool PaperRecordDiscountValue
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZlavaHod").ToBool(true); //global
      }
    }

    /// <summary>
    /// tlac kodu
    /// </summary>
    public bool PaperRecordCode
    {
      get
      {
        return GetSetting("Vystup.lPolozkyKod").ToBool(true); //global
      }
    }
    /// <summary>
    /// cena poloziek
    /// </summary>
    public bool PaperRecordPriceItem
    {
      get
      {
        return GetSetting("Vystup.lPolozkyCenaPol").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyCenaPol", value);
      }
    }


    /// <summary>
    /// polozky - nazov - font
    /// </summary>
    public int? FontPaperRecordName
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontNazov").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nPolozkyFontNazov", value);
      }
    }

    /// <summary>
    /// polozky - nazov - font
    /// </summary>
    public int? FontPaperRecordDescription
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontPopis").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nPolozkyFontPopis", value);
      }
    }

    /// <summary>
    /// polozky - kod - font
    /// </summary>
    public int? FontPaperRecordCode
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontKod").ToInt();
      }
    }

    /// <summary>
    /// polozky - zlava - font
    /// </summary>
    public int? FontPaperRecordDiscount
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontZlava").ToInt();
      }
    }


    /// <summary>
    /// Oddelovanie poloziek separatorom
    /// </summary>
    public bool PaperRecordSeparator
    {
      get
      {
        return GetSetting("Vystup.lPolozkyOddelovac").ToBool(false); //global
      }
    }

    /// <summary>
    /// Poloziky poznamenka  separator
    /// </summary>
    public bool PaperRecordNoteSeparator
    {
      get
      {
        return GetSetting("Vystup.lPolozkyPoznamkaOddelovac").ToBool(true); //global
      }
    }
    /// <summary>
    /// Polozky - popis - doplnujuce info
    /// </summary>
    public bool PaperRecordDescriptionSeparator
    {
      get
      {
        return GetSetting("Vystup.lPolozkyPopisOddelovac").ToBool(true); //global
      }
    }



    /// <summary>
    /// Polozky footer
    /// </summary>
    public string PaperRecordsFooterText
    {
      get
      {
        return GetSetting("Vystup.sPolozkyFooter"); //global
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperRecordsFooterText
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontFooter").ToInt(); //global
      }
    }


    /// <summary>
    /// separator
    /// </summary>
    public bool PaperRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladPolozkyOddelovac").ToBool(true); //global
      }
    }
    /// <summary>
    /// separator font
    /// </summary>
    public int? FontPaperRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladPolozkyOddelovacFont").ToInt(16); //global
      }
    }
    /// <summary>
    /// separator znak
    /// </summary>
    public string PaperRecordsSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladPolozkyOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// separator medzera
    /// </summary>
    public int PaperRecordsSeparatorSpace
    {
      get
      {
        // Unlike most separator spacings, this one defaults to 0 spaces when the entry is missing.
        return GetSetting("Vystup.nDokladPolozkyOddelovacMedzera").ToInt(0).GetValueOrDefault(); //global
      }
    }

    /// <summary>
    /// Tlacit sumar poloziek
    /// </summary>
    public bool PaperRecordsSummary
    {
      get
      {
        return GetSetting("Vystup.lDokladPolozkySumar").ToBool(true); //global
      }
    }


    /// <summary>
    /// Oddelovanie poloziek separatorom
    /// </summary>
    public bool PaperRecordsAll
    {
      get
      {
        return GetSetting("Vystup.lPolozkyCelkom").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyCelkom", value);
      }
    }

    /// <summary>
    /// suma v mene dokaldu
    /// </summary>
    public bool PaperSumCurrency
    {
      get
      {
        return GetSetting("Vystup.lDokladSumMena").ToBool(true); //global
      }
    }
    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperSumCurrency
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSumZaokruh").ToInt(); //global
      }
    }

    /// <summary>
    /// suma zalohy
    /// </summary>
    public bool PaperSumDeposit
    {
      get
      {
        return GetSetting("Vystup.lDokladSumZalohy").ToBool(true); //global
      }
    }
    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperSumDeposit
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSumZalohy").ToInt(); //global
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperSumAll
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSumCelkom").ToInt(); //global
      }
    }


    /// <summary>
    /// tlacit rozpis podla skupin
    /// </summary>
    public bool PaperRecordsPlaces
    {
      get
      {
        return GetSetting("Vystup.lDokladRozpisSkups").ToBool(true);
      }
    }


    /// <summary>
    /// tlacit rozpis podla skupin text
    /// </summary>
    public string PaperRecordsGroupsText
    {
      get
      {
        var result = GetSetting("Vystup.sDokladRozpisSkupsText");
        // Only a missing key falls back to the localized "POSCashEmbeddedGroupsList". An entry
        // stored as empty is returned as empty, which lets the heading text be suppressed.
        if (result == null)
        {
          result = GetResourceText("POSCashEmbeddedGroupsList");
        }
        return result;
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperRecordsGroupsText
    {
      get
      {
        // The font defaults to 17 here, while the other separator fonts default to 16.
        return GetSetting("Vystup.nDokladFontRozpisSkups").ToInt(17); //global
      }
    }

    /// <summary>
    /// Polozky skupin - separator
    /// </summary>
    public bool PaperRecordsGroupsSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladRozpisSkupsOddelovac").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladRozpisSkupsOddelovac", value);
      }
    }
    public bool? PaperRecordsGroupsSeparatorNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladRozpisSkupsOddelovac").ToBool(); //global
      }
    }
    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperRecordsGroupsSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladRozpisSkupsOddelovacFont").ToInt(); //global
      }
    }
    /// <summary>
    /// Polozky skupin - znak
    /// </summary>
    public string PaperRecordsGroupsSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladRozpisSkupsOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// Polozky skupin - medzera
    /// </summary>
    public int PaperRecordsGroupsSeparatorSpace
    {
      get
      {
        // Defaults to 0 spaces when missing.
        return GetSetting("Vystup.nDokladRozpisSkupsOddelovacMedzera").ToInt(0).GetValueOrDefault(); //global
      }
    }

    /// <summary>
    /// dopravny autor font
    /// </summary>
    public int? FontPaperAfterText
    {
      get
      {
        return GetSetting("Vystup.nDokladFontZaText").ToInt(); //global
      }
    }



    /// <summary>
    /// Tlacit sumar poloziek
    /// </summary>
    public int? FontPaperTotalSummary
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSumar").ToInt();
      }
    }


    /// <summary>
    /// Tlacit sumar poloziek
    /// </summary>
    public bool ShowPaperTotalSumar
    {
      get
      {
        return GetSetting("Vystup.lDokladSumar").ToBool(true);
      }
    }


    /// <summary>
    /// Uhrady medzera poloziek banky
    /// </summary>
    public int PaperTotalSumarSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nUhradyOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }


    /// <summary>
    /// Tlacit Uhrady Hlavička
    /// </summary>
    public string PaperNoHeader
    {
      get
      {
        var result = GetSetting("Vystup.sDokladCisloHeader");
        // Only a missing key uses the localized "POSCashEmbeddedPaperNoHeader". A stored empty
        // string stays empty.
        if (result == null)
        {
          result = GetResourceText("POSCashEmbeddedPaperNoHeader");
        }
        return result;
      }
    }

    /// <summary>
    /// Za textami separator
    /// </summary>
    public bool PaperAfterTextSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladZaTextOddelovac").ToBool(false); //global
      }
    }
    /// <summary>
    /// Za textami separator font
    /// </summary>
    public int? FontPaperAfterTextSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladZaTextOddelovacFont").ToInt(); //global
      }
    }
    /// <summary>
    /// Za textami separator znak
    /// </summary>
    public string PaperAfterTextSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladZaTextOddelovacZnak"); //global
      }
    }
    /// <summary>
    /// Za textami separator medzera
    /// </summary>
    public int PaperAfterTextSeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladZaTextOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }



    /// <summary>
    /// tlacit pidpis odberatela 
    /// </summary>
    public bool PaperInvoiceSign
    {
      get
      {
        return GetSetting("Vystup.lDokladOdbPodpis").ToBool(false); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladOdbPodpis", value);
      }
    }

    /// <summary>
    /// Pocet medzier pred textom  
    /// </summary>
    public int PaperInvoiceSignBeforeSpace
    {
      get
      {
        // Defaults to 8 spaces before the signature text when the entry is missing.
        return GetSetting("Vystup.nDokladOdbPodpisPredMedzera").ToInt(8).GetValueOrDefault(8);
      }
    }

    /// <summary>
    /// Podpis odberateľa separator
    /// </summary>
    public bool PaperInvoiceSignSeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladOdbPodpisOddelovac").ToBool(true); //global
      }
    }

    /// <summary>
    /// Za textami separator font
    /// </summary>
    public int? FontPaperInvoiceSignSeparator
    {
      get
      {
        return GetSetting("Vystup.nDokladOdbPodpisOddelovacFont").ToInt(); //global
      }
    }
    /// <summary>
    /// Za textami separator znak
    /// </summary>
    public string PaperInvoiceSignSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladOdbPodpisOddelovacZnak"); //global
      }
    }

    /// <summary>
    /// Podpis Odberateľa text
    /// </summary>
    public string PaperInvoiceSignText
    {
      get
      {
        return GetSetting("Vystup.sDokladOdbPodpisText"); //global
      }
    }

    /// <summary>
    /// Podpis pokladnika - font
    /// </summary>
    public int? FontPaperInvoiceSignText
    {
      get
      {
        return GetSetting("Vystup.nDokladOdbPodpisFontText").ToInt(); //global
      }
    }

    /// <summary>
    /// Podpis pokladnika - medzera
    /// </summary>
    public int PaperInvoiceSignSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladOdbPodpisMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }


    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentCash
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontHotovost").ToInt();
      }
    }

    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentCheque
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontSek").ToInt();
      }
    }

    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentCreditCard
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontKredit").ToInt();
      }
    }

    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentRepayment
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontSplatky").ToInt();
      }
    }

    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentCashBack
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontVydavok").ToInt();
      }
    }

    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentCredit
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontVlUcet").ToInt();
      }
    }



    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentEatTicket
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontStravenky").ToInt();
      }
    }


    /// <summary>
    /// tlacit pls nazov
    /// </summary>
    public int? FontPaymentRounding
    {
      get
      {
        return GetSetting("Vystup.nUhradyFontHalVyrov").ToInt();
      }
    }


    /// <summary>
    /// font datumu
    /// </summary>
    public int? FontpaperDate
    {
      get
      {
        return GetSetting("Vystup.nDokladFontDatum").ToInt();
      }
    }

    /// <summary>
    /// EAN vyska
    /// </summary>
    public int? PaperEanHeight
    {
      get
      {
        return GetSetting("Vystup.nDokladEANVyska").ToInt(); //global
      }
    }

    /// <summary>
    /// EAN sirka
    /// </summary>
    public int? PaperEanWidth
    {
      get
      {
        return GetSetting("Vystup.nDokladEANSirka").ToInt(); //global
      }
    }

    /// <summary>
    ///  EAN typ
    /// </summary>
    public int? PaperEanType
    {
      get
      {
        return GetSetting("Vystup.sDokladEANTyp").ToInt(); //global
      }
    }

    /// <summary>
    /// EAN Pozicia nad
    /// </summary>
    public int? PaperEanPosition
    {
      get
      {
        return GetSetting("Vystup.nDokladEANPoziciaText").ToInt(); //global
      }
    }

    /// <summary>
    /// EAN cislo pod
    /// </summary>
    public bool PaperEanNumber
    {
      get
      {
        return GetSetting("Vystup.lDokladCisloEan").ToBool(false); //global
      }
    }



    /// <summary>
    /// datum vytlacit
    /// </summary>
    public bool PrintDateTime
    {
      get
      {
        return GetSetting("Vystup.lDatumCas").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDatumCas", value);
      }
    }

    /// <summary>
    /// "Tlačiť dátum a čas v päticovej časti pokladničného bloka?"
    /// </summary>
    public bool PrintDateTimeInFooter
    {
      get
      {
        return PrintDateTimeInFooterNullable ?? false; //global
      }
      set
      {
        PrintDateTimeInFooterNullable = value;
      }
    }
    public bool? PrintDateTimeInFooterNullable
    {
      get
      {
        return GetSetting("Vystup.lDatumCasPaticka").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDatumCasPaticka", value);
      }
    }

    /// <summary>
    /// default=False (radšej nech je čas s presnosťou na minúty) 
    /// </summary>
    public bool? DateTimeFormatWithSeconds
    {
      get
      {
        return GetSetting("Vystup.lDatumCasPatickaSekundy").ToBool(); //global
      }
    }

    /// <summary>
    /// Za textami separator medzera
    /// </summary>
    public string PaperAfterText
    {
      get
      {
        return GetSetting("Vystup.sDokladZaText"); //global
      }
    }

    /// <summary>
    /// Pred textami separator medzera
    /// </summary>
    public string PaperBeforeText
    {
      get
      {
        return GetSetting("Vystup.sDokladPredText"); //global
      }
    }

    /// <summary>
    /// Tlacit sumar poloziek medzera
    /// </summary>
    public int PaperRecordsSummarySeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladPolozkySumarOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// Tlacit sumar poloziek - znak
    /// </summary>
    public string PaperRecordsSummarySeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sDokladPolozkySumarOddelovacZnak"); //global
      }
    }

    /// <summary>
    /// tlacit rozpis dph
    /// </summary>
    public bool PaperDphCatalog
    {
      get
      {
        return GetSetting("Vystup.lDokladRozpisDPH").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladRozpisDPH", value);
      }
    }


    /// <summary>
    /// Tlacit sumar poloziek
    /// </summary>
    public int? FontPaperSummaryAllPay
    {
      get
      {
        return GetSetting("Vystup.nDokladFontSumKUhrade").ToInt();
      }
    }

    /// <summary>
    /// Polozky sumar - separator
    /// </summary>
    public bool PaperRecordsSummarySeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladPolozkySumarOddelovac").ToBool(false); //global
      }
    }

    /// <summary>
    /// Za textami rozpis dph separator
    /// </summary>
    public bool PaperSummarySeparator
    {
      get
      {
        return GetSetting("Vystup.lDokladRozpisOddelovac").ToBool(true); //global
      }
    }


    /// <summary>
    /// Za textami rozpis dph separator medzera
    /// </summary>
    public int PaperSummarySeparatorSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladRozpisOddelovacMedzera").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// TTlacit rozpis dph font hlavicky
    /// </summary>
    public string PaperSummarySeparatorSpaceChar
    {
      get
      {
        return GetSetting("Vystup.sDokladRozpisOddelovacZnak"); //global
      }
    }


    /// <summary>
    /// TTlacit rozpis dph font hlavicky
    /// </summary>
    public int? FontPaperSummaryHeader
    {
      get
      {
        return GetSetting("Vystup.nDokladFontRozpisHlavicka").ToInt(); //global
      }
    }
    /// <summary>
    /// TTlacit rozpis dph font
    /// </summary>
    public int? FontPaperSummary
    {
      get
      {
        return GetSetting("Vystup.nDokladFontRozpis").ToInt(); //global
      }
    }



    /// <summary>
    /// tlacit cislo karty odberatela
    /// </summary>
    public bool PaperCustomerCard
    {
      get
      {
        return GetSetting("Vystup.lOdberatelKarta").ToBool(true); //global
      }
      set
      {
        SettingsSetValue("Vystup.lOdberatelKarta", value);
      }
    }



    /// <summary>
    /// tlacit cislo karty odberatela
    /// </summary>
    public bool? PaperCustomerCardNullable
    {
      get
      {
        return GetSetting("Vystup.lOdberatelKarta").ToBool(); //global
      }
    }

    /// <summary>
    /// Tlac
    /// </summary>
    public string PaperCustomerCardHeader
    {
      get
      {
        var result = GetSetting("Vystup.sKartaCisloHeader");
        // Both null and empty fall back to the localized "POSCashEmbeddedCustomerCardHeader".
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("POSCashEmbeddedCustomerCardHeader");
        }
        return result;
      }
    }

    /// <summary>
    /// tlacit cislo karty odberatela font
    /// </summary>
    public int? FontPaperCustomerCard
    {
      get
      {
        return GetSetting("Vystup.nKartaFontCislo").ToInt();
      }
    }

    /// <summary>
    /// Tlac
    /// </summary>
    public int PaperRecordCopies
    {
      // The stored "Vystup.nCopies" counts every printed copy, including the one mandatory copy.
      // This property exposes only the extra copies.
      get
      {
        var result = GetSetting("Vystup.nCopies").ToInt(1).GetValueOrDefault(1);
        // Stored 3 gives 2 here. A missing entry gives 1 - 1 = 0. A stored 0 gives -1, because
        // only a missing or unparsable entry is replaced by 1.
        return result - 1; //1 kopia je povinna a toto je iba doplnkova kopia
      }
      set
      {
        // Negative and zero inputs are clamped to 0 before the mandatory copy is added back. Set 2
        // stores 3, and set -5 stores 1.
        SettingsSetValue("Vystup.nCopies", ((value <= 0 ? 0 : value) + 1));
      }
    }




    /// <summary>
    ///  Názov Dodávateľa 
    /// </summary>
    public bool SupplierName
    {
      get
      {
        return GetSetting("Vystup.lDodavatelNazov").ToBool(true);
      }
    }
    /// <summary>
    ///  tlacit  font
    /// </summary>
    public int? FontSupplierName
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontNazov").ToInt();
      }
    }


    /// <summary>
    /// zastupca  Názov Dodávateľa 
    /// </summary>
    public bool SupplierAgent
    {
      get
      {
        return GetSetting("Vystup.lDodavatelZastupca").ToBool(true);
      }
    }
    /// <summary>
    /// zastupca  tlacit  font
    /// </summary>
    public int? FontSupplierAgent
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontZastupca").ToInt();
      }
    }


    /// <summary>
    /// firma  tlacit 
    /// </summary>
    public bool SupplierCompanyInfo
    {
      get
      {
        return GetSetting("Vystup.lDodavatelUdajeFirma").ToBool(true);
      }
    }

    /// <summary>
    /// firma  tlacit  kontakt
    /// </summary>
    public bool SupplierCompanyContactInfo
    {
      get
      {
        return GetSetting("Vystup.lDodavatelKontaktTel").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDodavatelKontaktTel", value);
      }
    }

    /// <summary>
    /// firma  ico-dch  kontakt
    /// </summary>
    public bool SupplierCompanyInfoICDPH
    {
      get
      {
        return GetSetting("Vystup.lDodavatelKontaktICDPH").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDodavatelKontaktICDPH", value);
      }
    }

    /// <summary>
    /// firma  IC-SBL  kontakt
    /// </summary>
    public bool SupplierCompanyInfoICSBL
    {
      get
      {
        return GetSetting("Vystup.lDodavatelSBL").ToBool(true);
      }
    }

    /// <summary>
    /// firma  tlacit font
    /// </summary>
    public int? FontSupplierCompanyInfo
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontUdajeFirma").ToInt();
      }
    }

    /// <summary>
    /// firma kontakt tlacit  font
    /// </summary>
    public int? FontSupplierCompanyContactInfo
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontKontaktTel").ToInt();
      }
    }


    /// <summary>
    /// firma  registracia
    /// </summary>
    public bool SupplierCompanyRegister
    {
      get
      {
        return GetSetting("Vystup.lDodavatelRegister").ToBool(true);
      }
    }

    /// <summary>
    /// firma registracia tlacit  font
    /// </summary>
    public int? FontSupplierCompanyRegister
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontRegister").ToInt();
      }
    }

    /// <summary>
    /// firma adresa
    /// </summary>
    public bool SupplierCompanyAddress
    {
      get
      {
        return GetSetting("Vystup.lDodavatelAdresa").ToBool(true);
      }
    }

    /// <summary>
    /// firma registracia tlacit  font
    /// </summary>
    public int? FontSupplierCompanyAddress
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontAdresa").ToInt();
      }
    }

    /// <summary>
    /// firma c ucet nazov
    /// </summary>
    public bool SupplierCompanyBankName
    {
      get
      {
        return GetSetting("Vystup.lDodavatelUcetNazov").ToBool(true);
      }
    }

    /// <summary>
    /// firma c ucet nazov tlacit  font
    /// </summary>
    public int? FontSupplierCompanyBankName
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontUcetNazov").ToInt();
      }
    }

    /// <summary>
    /// firma c ucet cislo tlacit  font
    /// </summary>
    public int? FontSupplierCompanyBankNo
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontUcetCislo").ToInt();
      }
    }


    /// <summary>
    /// firma  IBAN
    /// </summary>
    public bool SupplierCompanyBankIBAN
    {
      get
      {
        return GetSetting("Vystup.lDodavatelUcetIBAN").ToBool(false);
      }
    }

    /// <summary>
    /// firma  IBAN tlacit  font
    /// </summary>
    public int? FontSupplierCompanyBankIBAN
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontUcetIBAN").ToInt();
      }
    }

    /// <summary>
    /// firma  Swift
    /// </summary>
    public bool SupplierCompanyBankSWIFT
    {
      get
      {
        return GetSetting("Vystup.lDodavatelUcetSWIFT").ToBool(false);
      }
    }

    /// <summary>
    /// firma  Swift tlacit  font
    /// </summary>
    public int? FontSupplierCompanyBankSWIFT
    {
      get
      {
        return GetSetting("Vystup.nDodavatelFontUcetSWIFT").ToInt();
      }
    }

    /// <summary>
    /// odberatel kontakt
    /// </summary>
    public bool InvoiceContactPhone
    {
      get
      {
        return GetSetting("Vystup.lOdberatelKontaktTel").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lOdberatelKontaktTel", value);
      }
    }

    /// <summary>
    /// odberatel font
    /// </summary>
    public int? FontInvoiceContactPhone
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontKontaktTel").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nOdberatelFontKontaktTel", value);
      }
    }

    /// <summary>
    /// firma odberatela kontakt tlacit  font nastaveny
    /// </summary>
    public bool FontInvoiceContactPhoneIsSet
    {
      get
      {
        return GetSetting("Vystup.lOdberatelFontKontaktTelNas").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lOdberatelFontKontaktTelNas", value);
      }
    }

    /// <summary>
    /// odberatel nazov
    /// </summary>
    public bool InvoiceContactName
    {
      get
      {
        return GetSetting("Vystup.lOdberatelNazov").ToBool(true);
      }
    }

    /// <summary>
    /// odberatel font
    /// </summary>
    public int? FontInvoiceContactName
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontNazov").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nOdberatelFontNazov", value);
      }
    }

    /// <summary>
    /// odberatel nazov
    /// </summary>
    public bool InvoiceContactFullName
    {
      get
      {
        return GetSetting("Vystup.lOdberatelZastupca").ToBool(true);
      }
    }

    /// <summary>
    /// odberatel font
    /// </summary>
    public int? FontInvoiceContactFullName
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontZastupca").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nOdberatelFontZastupca", value);
      }
    }
    /// <summary>
    /// odberatel adresa
    /// </summary>
    public bool InvoiceContactAddress
    {
      get
      {
        return GetSetting("Vystup.lOdberatelAdresa").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lOdberatelAdresa", value);
      }
    }

    /// <summary>
    /// odberatel font
    /// </summary>
    public int? FontInvoiceContactAddress
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontAdresa").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nOdberatelFontAdresa", value);
      }
    }
    /// <summary>
    /// odberatel adresa info
    /// </summary>
    public int? FontInvoiceContactAddressNote
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontAdresaPozn").ToInt();
      }
      set
      {
        SettingsSetValue("Vystup.nOdberatelFontAdresaPozn", value);
      }
    }
    /// <summary>
    /// odberatel - firmove udaje 
    /// </summary>
    public bool InvoiceContactCompanyInfo
    {
      get
      {
        return GetSetting("Vystup.lOdberatelUdajeFirma").ToBool(true);
      }
    }
    /// <summary>
    /// odberatel - firmove udaje font
    /// </summary>
    public int? FontInvoiceContactCompanyInfo
    {
      get
      {
        return GetSetting("Vystup.nOdberatelFontUdajeFirma").ToInt();
      }
    }
    /// <summary>
    /// odberatel firma - IC-SBL  kontakt
    /// </summary>
    public bool InvoiceCompanyInfoICSBL
    {
      get
      {
        return GetSetting("Vystup.lOdberatelSBL").ToBool(true);
      }
    }

    public string DeviceCode
    {
      get
      {
        return GetSetting("Vystup.sDeviceCode");
      }
      set
      {
        SettingsSetValue("Vystup.sDeviceCode", value);
      }
    }

    /// <summary>
    /// Zakladny text
    /// </summary>
    public string OwnAccountText
    {
      get
      {
        var result = GetSetting("Vystup.sPolozkyVlUcetText");
        // Both null and empty fall back to the localized "OwnAccountCreditText".
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("OwnAccountCreditText");
        }
        return result;
      }
    }

    public int? FontOwnAccountText
    {
      get
      {
        return GetSetting("Vystup.nPolozkyFontVlUcet").ToInt();
      }
    }

    /// <summary>
    /// Zakladny text
    /// </summary>
    public PaperRecordsSortType PaperRecordsSorting
    {
      get
      {
        // A missing or unparsable entry becomes 0, which is cast to the enum as it is.
        return (PaperRecordsSortType)GetSetting("Vystup.nPolozkyRadenie").ToInt().GetValueOrDefault();
      }
    }
    /// <summary>
    /// Skupiny za položkami separator
    /// </summary>
    public bool RecordsSeparatorEachRecord
    {
      get
      {
        return GetSetting("Vystup.lPolozkyOddelovacPolozka").ToBool(false);
      }
    }
    /// <summary>
    /// Skupiny za položkami separator
    /// </summary>
    public bool RecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.lPolozkySkupOddelovac").ToBool(false);
      }
    }
    /// <summary>
    /// Skupiny za položkami separator
    /// </summary>
    public int? FontRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.nPolozkySkupOddelovacFont").ToInt(16);
      }
    }

    public string RecordsSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sPolozkySkupOddelovacZnak");
      }
    }

    public int RecordsSeparatorSpace
    {
      get
      {
        // Defaults to 0 spaces when the entry is missing.
        return GetSetting("Vystup.nPolozkySkupOddelovacMedzera").ToInt().GetValueOrDefault();
      }
    }

    /// <summary>
    /// Rozpis stavu účtu
    /// </summary>
    public bool ShowPaperContactCredit
    {
      get
      {
        return GetSetting("Vystup.lDokladKreditAdresar").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladKreditAdresar", value);
      }
    }
    /// <summary>
    /// Rozpis stavu účtu
    /// </summary>
    public bool? ShowPaperContactCreditNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladKreditAdresar").ToBool();
      }
    }

    /// <summary>
    /// Rozpis stavu účtu text
    /// </summary>
    public string ShowPaperContactCreditText
    {
      get
      {
        var result = GetSetting("Vystup.sDokladKreditAdresarHeader");
        // Both null and empty fall back to the localized "OwnAccountCurrentState".
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("OwnAccountCurrentState");
        }
        return result;
      }
    }

    public int? FontShowPaperContactCredit
    {
      get
      {
        return GetSetting("Vystup.nDokladFontKreditAdresar").ToInt();
      }
    }

    /// <summary>
    /// Rozpis pripocítanej sumy
    /// </summary>
    public bool ShowPaperContactAddedCredit
    {
      get
      {
        return GetSetting("Vystup.DokladVlUcetSum").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.DokladVlUcetSum", value);
      }
    }
    /// <summary>
    /// Rozpis pripocítanej sumy
    /// </summary>
    public bool? ShowPaperContactAddedCreditNullable
    {
      get
      {
        return GetSetting("Vystup.DokladVlUcetSum").ToBool();
      }
    }

    /// <summary>
    /// Rozpis pripocítanej sumy text
    /// </summary>
    public string ShowPaperContactAddedCreditText
    {
      get
      {
        var result = GetSetting("Vystup.sDokladVlUcetSumHeader");
        // Both null and empty fall back to the localized "OwnAccountCurrentAddedCredit".
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("OwnAccountCurrentAddedCredit");
        }
        return result;
      }
    }

    public int? FontShowPaperContactAddedCredit
    {
      get
      {
        return GetSetting("Vystup.nDokladFontVlUcetSum").ToInt();
      }
    }


    public bool PrintProgramFooter
    {
      get
      {
        return GetSetting("Vystup.lDokladZatextProgram").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladZatextProgram", value);
      }
    }
    public bool? PrintProgramFooterNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladZatextProgram").ToBool();
      }
    }

    public bool? PrintProgramFooterInHead
    {
      get
      {
        return GetSetting("Vystup.lDokladZatextProgramHlavicka").ToBool();
      }
    }


    public bool? PrintSeparatorAfterChangeParent
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZviazaneOddelovac").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyZviazaneOddelovac", value);
      }
    }

    public bool? PrintSpecialSignBeforeJoinedGoodsIfParentExist
    {
      get
      {
        return GetSetting("Vystup.lPolozkyZviazaneTlacZnakPred").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lPolozkyZviazaneTlacZnakPred", value);
      }
    }

    /// <summary>
    /// "Text pred názvom POP, ak ide o špecifikovanie zviazano pre pokladnicu"
    /// </summary>
    public string SpecialSignBeforeJoinedGoods
    {
      get
      {
        var result = GetSetting("Vystup.sPolozkyZviazaneTlacZnakPred");
        // An empty or missing entry falls back to GetConfigValueString, which returns the "+"
        // given here.
        if (string.IsNullOrEmpty(result))
        {
          result = GetConfigValueString("CashRegisterSignBeforeJoined", "+").ToStringOrEmpty();
        }
        return result;
      }
    }

    public int? MaxRecordNameLenght
    {
      get
      {
        return GetSetting("Vystup.nPolozkyNazovMax").ToInt();
      }
    }

    public bool RecordQuantityWithoutDecimalZeros
    {
      get
      {
        // Reads an "n"-prefixed key as a bool. Whatever the stored text is, ToBool decides the
        // result, and a missing entry means true.
        return GetSetting("Vystup.nPolozkyMnozstvoNuly").ToBool(true);
      }
    }

    /// <summary>
    /// tlacit nascitane polozky
    /// </summary>
    public bool InventoryPrintInventedItems
    {
      get
      {
        // Reads an "n"-prefixed key as a bool. A missing entry means true.
        return GetSetting("Vystup.nPolozkyInventuraZahrnute").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.nPolozkyInventuraZahrnute", value);
      }
    }

    /// <summary>
    /// tlacit rozdielové  pol.
    /// </summary>
    public bool InventoryPrintDifferenceItems
    {
      get
      {
        return GetSetting("Vystup.nPolozkyInventuraRozdielove").ToBool(true);
      }
    }


    /// <summary>
    /// Zaokruhli DPH cele
    /// </summary>
    public bool RoundDphToValidDecimalPlaces
    {
      get
      {
        return GetSetting("Vystup.nPolozkyZaokruhliDphCele").ToBool(true);
      }
    }

    /// <summary>
    /// Zaokruhli mn cele
    /// </summary>
    public bool RoundQuantityToValidDecimalPlaces
    {
      get
      {
        return GetSetting("Vystup.nPolozkyZaokruhliMnCele").ToBool(true);
      }
    }

    /// <summary>
    /// BKP Doklad zobrazit
    /// </summary>
    public bool PaperBkpCode
    {
      get
      {
        return GetSetting("Vystup.lDokladBKP").ToBool(true);
      }
    }

    /// <summary>
    /// BKP Doklad font
    /// </summary>
    public int? FontPaperBkpCode
    {
      get
      {
        return GetSetting("Vystup.nDokladBKPFont").ToInt();
      }
    }

    /// <summary>
    /// FIK Doklad zobrazit
    /// </summary>
    public bool PaperFikCode
    {
      get
      {
        return GetSetting("Vystup.lDokladFIK").ToBool(true);
      }
    }

    /// <summary>
    /// FIK Doklad font
    /// </summary>
    public int? FontPaperFikCode
    {
      get
      {
        return GetSetting("Vystup.nDokladFIKFont").ToInt();
      }
    }
    /// <summary>
    /// PKP Doklad zobrazit
    /// </summary>
    public bool PaperPkpCodeIfEmptyFik
    {
      get
      {
        return GetSetting("Vystup.lDokladPkpBezFik").ToBool(true);
      }
    }

    /// <summary>
    /// PK Doklad font
    /// </summary>
    public int? FontPaperPkpCodeIfEmptyFik
    {
      get
      {
        return GetSetting("Vystup.nDokladPkpBezFikFont").ToInt();
      }
    }

    /// <summary>
    /// Doklad zobrazit informacie o zariadeni
    /// </summary>
    public bool PaperEETDeviceInfo
    {
      get
      {
        return GetSetting("Vystup.lDokladZarInfo").ToBool(true);
      }
    }

    /// <summary>
    /// Doklad zobrazit informacie o zariadeni font
    /// </summary>
    public int? FontPaperEETDeviceInfo
    {
      get
      {
        return GetSetting("Vystup.nDokladZarInfoFont").ToInt();
      }
    }

    /// <summary>
    /// Zobrazi pri sumarizacii DPH Satzeinheit
    /// </summary>
    public bool PaperEETPaymentMode
    {
      get
      {
        return GetSetting("Vystup.lDokladEETMod").ToBool(true);
      }
    }

    /// <summary>
    /// Mode - font
    /// </summary>
    public int? FontPaperEETPaymentMode
    {
      get
      {
        return GetSetting("Vystup.nDokladEETModFont").ToInt();
      }
    }

    /// <summary>
    /// symbol DPH pri polozkach
    /// </summary>
    public bool AddRecordDphSym
    {
      get
      {
        return GetSetting("Vystup.lDokladPolozkyDphSym").ToBool(true);
      }
    }

    /// <summary>
    /// pridat za zaznamy oddelovac
    /// </summary>
    public bool AddAfterRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.lZaPolozkySkupOddelovacPrid").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lZaPolozkySkupOddelovacPrid", value);
      }
    }

    /// <summary>
    /// pridat za zaznamy oddelovac
    /// </summary>
    public bool? AddAfterRecordsSeparatorNullable
    {
      get
      {
        return GetSetting("Vystup.lZaPolozkySkupOddelovacPrid").ToBool();
      }
    }

    /// <summary>
    /// Za položkami separator
    /// </summary>
    public bool AfterRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.lZaPolozkySkupOddelovac").ToBool(false);
      }
    }

    /// <summary>
    /// Za položkami separator font
    /// </summary>
    public int? FontAfterRecordsSeparator
    {
      get
      {
        return GetSetting("Vystup.nZaPolozkySkupOddelovacFont").ToInt(16);
      }
    }

    /// <summary>
    /// Za položkami separator znak
    /// </summary>
    public string AfterRecordsSeparatorChar
    {
      get
      {
        return GetSetting("Vystup.sZaPolozkySkupOddelovacZnak");
      }
    }

    /// <summary>
    /// Za položkami separator medzera
    /// </summary>
    public int AfterRecordsSeparatorSpace
    {
      get
      {
        // ToInt gets no default here, so a missing entry gives 2 spaces from GetValueOrDefault.
        return GetSetting("Vystup.nZaPolozkySkupOddelovacMedzera").ToInt().GetValueOrDefault(2);
      }
    }


    public bool? SendPayedValuesToDisplayNullable
    {
      get
      {
        return GetSetting("Vystup.lSumaKuhradeDokadUloha").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lSumaKuhradeDokadUloha", value);
      }
    }

    public bool SendPayedValuesToDisplay
    {
      get
      {
        return SendPayedValuesToDisplayNullable ?? false;
      }
      set
      {
        SendPayedValuesToDisplayNullable = value;
      }
    }

    public bool? PaperPaymentsAfterTextsNullable
    {
      get
      {
        return GetSetting("Vystup.lUhradyZaTextTlac").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lUhradyZaTextTlac", value);
      }
    }

    /// <summary>
    /// platidla polozky
    /// </summary>
    public bool PaperPaymentsAfterTexts
    {
      get
      {
        return PaperPaymentsAfterTextsNullable ?? true;
      }
    }


    

    /// <summary>
    /// platidla polozky
    /// </summary>
    public bool FirstPaymentsAfterTexts
    {
      get
      {
        return GetSetting("Vystup.lUhradyPrvaZaTextTlac").ToBool(false);
      }
    }

    /// <summary>
    /// platidla polozky
    /// </summary>
    public bool PaymentsRecords
    {
      get
      {
        return GetSetting("Vystup.lUhradyPlatidlaPolozky").ToBool(true);
      }
    }

    /// <summary>
    /// text platidla Font
    /// </summary>
    public int? FontPaperPaymentsAfterTexts
    {
      get
      {
        return GetSetting("Vystup.nUhradaFontZatext").ToInt();
      }
    }

    /// <summary>
    /// text platidla Font
    /// </summary>
    public int PaperPaymentsAfterTextsSeparator
    {
      get
      {
        // Reads the same "Vystup.nUhradaFontZatext" entry as FontPaperPaymentsAfterTexts, but
        // defaults to 1 when it is missing.
        return GetSetting("Vystup.nUhradaFontZatext").ToInt(1).GetValueOrDefault(1);
      }
    }

    /// <summary>
    /// public delivery billet Advancement
    /// </summary>
    public bool PublicDeliveryAdvertisement
    {
      get
      {
        return GetSetting("Vystup.lDonaskaBlocekReklama").ToBool(true); //global
      }
    }

    /// <summary>
    /// Reklamny text centrovany
    /// </summary>
    public bool PublicDeliveryAdvertisementCenter
    {
      get
      {
        return GetSetting("Vystup.lDonaskaBlocekReklamaCent").ToBool(true); //global
      }
    }

    /// <summary>
    /// Reklamny text font
    /// </summary>
    public int? FontPublicDeliveryAdvertisement
    {
      get
      {
        return GetSetting("Vystup.nDonaskaBlocekFontReklama").ToInt(); //global
      }
    }

    /// <summary>
    /// Oddelovac reklamy - medzer za textom reklamy
    /// </summary>
    public int PublicDeliveryAdvertisementSeparator
    {
      get
      {
        // Defaults to 1 space after the advertisement text when the entry is missing.
        return GetSetting("Vystup.nDonaskaBlocekReklama").ToInt(1).GetValueOrDefault(1); //global
      }
    }

    /// <summary>
    /// loyality systém billet Advancement
    /// </summary>
    public bool LoyalityAdvertisement
    {
      get
      {
        return GetSetting("Vystup.lVerSysBlocekReklama").ToBool(true); //global
      }
    }

    /// <summary>
    /// Reklamny text centrovany2
    /// </summary>
    public bool LoyalityAdvertisementCenter
    {
      get
      {
        return GetSetting("Vystup.lVerSysBlocekReklamaCent").ToBool(true); //global
      }
    }

    /// <summary>
    /// Reklamny text font
    /// </summary>
    public int? FontLoyalityAdvertisement
    {
      get
      {
        return GetSetting("Vystup.nVerSysBlocekFontReklama").ToInt(); //global
      }
    }

    /// <summary>
    /// Oddelovac2 reklamy - medzer za textom reklamy
    /// </summary>
    public int LoyalityAdvertisementSeparator
    {
      get
      {
        // Defaults to 1 space after the loyalty advertisement text when the entry is missing.
        return GetSetting("Vystup.nBlocekVerSysReklama").ToInt(1).GetValueOrDefault(1); //global
      }
    }



    /// <summary>
    /// Vytlaciť názov zariadenia
    /// </summary>
    public bool EETDeviceNamePrintInHeader
    {
      get
      {
        // Without a stored value this follows compact mode. The name is printed in the header when
        // compact mode is off, and left out when it is on.
        return GetSetting("Vystup.lDokladEETZarHlavicka").ToBool(PaperCompactMode == false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladEETZarHlavicka", value);
      }
    }

    /// <summary>
    /// Vytlačiť FIK spolu s Názov zariadenia
    /// </summary>
    public bool EETPrintFIKWithName
    {
      get
      {
        // Without a stored value this is the opposite of EETDeviceNamePrintInHeader. FIK goes with
        // the name only in compact mode.
        return GetSetting("Vystup.lDokladEETFIKSpolu").ToBool(PaperCompactMode == true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladEETFIKSpolu", value);
      }
    }


    /// <summary>
    /// Format vytlaceneho rozpisu DPH bonovacky
    /// </summary>
    public BillVatReportType PaperVatReportType
    {
      get
      {
        // Missing entry: RowTable when compact mode is off, TableWithHeader when it is on. The
        // setter stores the enum's integer value.
        return (BillVatReportType)GetSetting("Vystup.nDokladDanRozpTyp").ToInt().GetValueOrDefault(PaperCompactMode == false ? (int)BillVatReportType.RowTable : (int)BillVatReportType.TableWithHeader);
      }
      set
      {
        SettingsSetValue("Vystup.nDokladDanRozpTyp", (int)value);
      }
    }


    /// <summary>
    /// Zapnut kompaktny mod bonovacky
    /// </summary>
    public bool PaperCompactMode
    {
      // Several defaults read this flag: EETDeviceNamePrintInHeader, EETPrintFIKWithName and
      // PaperVatReportType. Changing its default shifts all three when their own entries are
      // missing.
      get
      {
        return GetSetting("Vystup.lDokladKompakt").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladKompakt", value);
      }
    }

    /// <summary>
    /// Tlacit UID FEKaSA
    /// </summary>
    public int? FontPaperEKasaUID
    {
      get
      {
        return GetSetting("Vystup.nDokladEKasakFont").ToInt();
      }
    }

    /// <summary>
    /// Zoskupit uhrady podla typu
    /// </summary>
    public bool GroupPaperPaymentsByType
    {
      get
      {
        return GetSetting("Vystup.lDokladPlatidlaGroup").ToBool(true);
      }
    }

    /// <summary>
    /// Zoskupit uhrady podla typu nazvu
    /// </summary>
    public bool GroupPaperPaymentsByTypeText
    {
      get
      {
        return GetSetting("Vystup.lDokladPlatidlaNazovGroup").ToBool(true);
      }
    }




    /// <summary>
    /// "Text pred sumou dobropokladničných kupónov v bloku"
    /// </summary>
    public string PaperTotalSumarTipValueText
    {
      get
      {
        return GetSetting("Vystup.sDokladPlatidlaTip").ToStringOrDefault();
      }
    }

    /// <summary>
    /// "Tlačiť informácie o sume dobropokladničných kupónov v bloku?"
    /// </summary>
    public bool PaperTotalSumarTipValue
    {
      get
      {
        return GetSetting("Vystup.lDokladPlatidlaTip").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPlatidlaTip", value);
      }
    }

    
    /// <summary>
    /// "Font pre informácie o sume dobropokladničných kupónov v bloku?"
    /// </summary>
    public int? FontPaperTotalSumarTipValue
    {
      get
      {
        // With no stored font, delivery-order kinds (OutputPaperDeliveryOrder and its
        // notification) get font 13. Every other kind gets null, meaning no explicit font.
        return GetSetting("Vystup.nDokladPlatidlaTip").ToInt() ?? (KindType == CallKindType.OutputPaperDeliveryOrder || KindType == CallKindType.OutputPaperDeliveryOrderNotification ? (int?)13 : null);
      }
    }

    /// <summary>
    /// "Zarovnať text, ktorý hovorí o výške sumy dobropokladničných kupónov?"
    /// </summary>
    public bool PaperTotalSumarTipValueCenter
    {
      get
      {
        // A stored value wins. Otherwise the text is centered only for the two delivery-order
        // kinds.
        return GetSetting("Vystup.lDokladPlatidlaTipCenter").ToBool() ?? (KindType == CallKindType.OutputPaperDeliveryOrder || KindType == CallKindType.OutputPaperDeliveryOrderNotification);
      }
    }
    
    
    /// <summary>
    /// "Text, ktorý sa tlačí v poradí: 1.) celková cena za všetky položky 2.) sumy tipov 3.) Sumy všetkých dokladov 4.) platidiel"
    /// </summary>
    public string PaperTotalSumarPaperWithTipValueText
    {
      get
      {
        return GetSetting("Vystup.sDokladPlatidlaCelkomTip").ToStringOrDefault();
      }
    }

    /// <summary>
    /// "Tlačiť informácie aj sumu dokladov (celkom) aj aj tipov ?"
    /// </summary>
    public bool PaperTotalSumarPaperWithTipValue
    {
      get
      {
        return GetSetting("Vystup.lDokladPlatidlaCelkomTip").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladPlatidlaCelkomTip", value);
      }
    }

    
    /// <summary>
    /// "Font pre informácie o oboch sumách dokladov (celkom) a tipov?"
    /// </summary>
    public int? FontPaperTotalSumarPaperWithTipValue
    {
      get
      {
        // Same rule as the tip font: stored value first, then 13 only for the two delivery-order
        // kinds, else null.
        return GetSetting("Vystup.nDokladPlatidlaCelkomTip").ToInt() ?? (KindType == CallKindType.OutputPaperDeliveryOrder || KindType == CallKindType.OutputPaperDeliveryOrderNotification ? (int?)13 : null);
      }
    }

    /// <summary>
    /// "Zarovnať text, ktorý hovorí o oboch sumách dokladov (celkom) a tipov?"
    /// </summary>
    public bool PaperTotalSumarPaperWithTipValueCenter
    {
      get
      {
        // A stored value wins. Otherwise the text is centered only for the two delivery-order
        // kinds.
        return GetSetting("Vystup.lDokladPlatidlaCelkomTipCenter").ToBool() ?? (KindType == CallKindType.OutputPaperDeliveryOrder || KindType == CallKindType.OutputPaperDeliveryOrderNotification);
      }
    }


    /// <summary>
    /// "Tlacit cislo objednavku na vydajke (bony z SME) Pre CALLKIND = DonaskaDokladObjCislo; "
    /// </summary>
    public bool PrintDeliveryOrderNo
    {
      // Without a stored value, the order number is printed by default only for the listed kinds.
      get
      {
        return PrintDeliveryOrderNoNullable ?? (
          KindType == CallKindType.OutputFiskalEcrPostponePaper ||
          KindType == CallKindType.OutputDeliveryList ||
          KindType == CallKindType.OutputFiskalEcrPaper ||
          KindType == CallKindType.OutputSpendCredit ||
          KindType == CallKindType.OutputChargeCredit ||
          KindType == CallKindType.OutputChargeVoucherCredit ||
          KindType == CallKindType.OutputExternalEcr 
          ); //global
      }
      set
      {
        PrintDeliveryOrderNoNullable = value;
      }
    }

    /// <summary>
    /// "Tlacit cislo objednavku na vydajke (bony z SME) Pre CALLKIND = DonaskaDokladObjCislo; "
    /// </summary>
    public bool? PrintDeliveryOrderNoNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladDonaskaObjCislo").ToBool(); //global
      }
      set
      {
        SettingsSetValue("Vystup.lDokladDonaskaObjCislo", value);
      }
    }

    /// <summary>
    /// "Tlacit cislo objednavky na tlacive centrovanie "
    /// </summary>
    public bool PrintDeliveryOrderNoCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladDonaskaObjCisloCenter").ToBool(true); //global
      }
    }

    /// <summary>
    /// "Tlacit cislo objednavky na tlacive mezera za textom"
    /// </summary>
    public bool PrintDeliveryOrderNoAddSpace
    {
      get
      {
        return GetSetting("Vystup.lDokladDonaskaObjCisloMedzera").ToBool(true); //global
      }
    }

    /// <summary>
    /// "Tlacit cislo objednavky na tlacive font datu a casu objednavky pre CALLKIND = DonaskaDokladObjCislo Data objednavky pre CALLKIND = DonaskaDokladObjCislo; DATE[RowNum=2]dd.mm.yyyy/ TIMEHM (format C#) "
    /// </summary>
    public int? FontPrintDeliveryOrderNo
    {
      get
      {
        return GetSetting("Vystup.nDokladDonaskaObjCisloFont").ToInt(); //global
      }
    }


    /// <summary>
    /// "Tlacit cislo objednavky na tlacive font stvrty riadok a casti prveho "
    /// </summary>
    public int? FontPrintDeliveryOrderNoSpace
    {
      get
      {
        return GetSetting("Vystup.nDokladDonaskaObjCisloMedzeraFont").ToInt(); //global
      }
    }


    /// <summary>
    /// "Tlacit cislo objednavka na tlacive Medzera za textom "
    /// </summary>
    public int PrintDeliveryOrderNoSpace
    {
      get
      {
        // Defaults to 1 space when the entry is missing.
        return GetSetting("Vystup.nDokladDonaskaObjCisloMedzera").ToInt().GetValueOrDefault(1); //global
      }
    }


    /// <summary>
    /// Text pouzivany pri tlaci 1/2 porcie polozky bonovacky v prefixe (zamiesto klasickeho 1/2)
    /// </summary>
    public string HalfQuantityPrefix
    {
      get
      {
        var result = GetSetting("Vystup.sPolozkyPolPorciaPref");
        // Empty or missing text falls back to the global half-portion prefix. When GlobalSettings
        // is null, or the prefix there is null, the literal "1/2" is used.
        if (string.IsNullOrEmpty(result))
        {
          result = GlobalSettings?.GlobalKelpSettings.HalfQuantityItemPrefix ?? "1/2";
        }

        return result;
      }
      set
      {
        SettingsSetValue("Vystup.sPolozkyPolPorciaPref", value);
      }
    }

    /// <summary>
    /// "Tlacit uctovanie uhrad pre uzivatela"
    /// </summary>
    public bool ShowPartPaymentsForUser
    {
      get
      {
        return GetSetting("Vystup.lUzavierkaUhradyUzivatel").ToBool(false);
      }
      set
      {
        SettingsSetValue("Vystup.lUzavierkaUhradyUzivatel", value);
      }
    }




    /// <summary>
    /// "Na konci vstupu resetnut font (kvoli novej custom hlavičke)"
    /// </summary>
    public bool FiskalPaperOnEndResetFont
    {
      get
      {
        return GetSetting("Vystup.lDokladResetFont").ToBool(true);
      }
    }


    /// <summary>
    ///  tlaciť cancel URL v hlavičke OU okopírovaného dokladu pre výdajky
    /// </summary>
    public bool? ReturnableGoodsSendCancelLinkNullable
    {
      get
      {
        return GetSetting("Vystup.lDokladObalCancelLink").ToBool();
      }
      set
      {
        SettingsSetValue("Vystup.lDokladObalCancelLink", value);
      }
    }

    /// <summary>
    ///  tlaciť cancel URL v hlavičke OU okopírovaného dokladu pre výdajky
    /// </summary>
    public bool ReturnableGoodsSendCancelLink
    {
      get
      {
        // A stored value wins. Otherwise GetConfigValueBool returns the true passed here.
        return ReturnableGoodsSendCancelLinkNullable ?? GetConfigValueBool("DokladObalCancelLink", true);
      }
    }

    public bool PaperGroupOrderNo
    {
      get
      {
        return GetSetting("Vystup.lDokladSkupinaPoradie").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladSkupinaPoradie", value);
      }
    }
    public bool PaperGroupOrderNoPrintWithTitle
    {
      get
      {
        return GetSetting("Vystup.lDokladSkupinaPoradieTitullok").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladSkupinaPoradieTitullok", value);
      }
    }


    /// <summary>
    /// tlacit cislo dokaldu pole pred titulkom
    /// </summary>
    public bool PaperGroupOrderNoPrintBeforeTitle
    {
      get
      {
        return GetSetting("Vystup.lDokladSkupinaPoradiePredTitulok").ToBool(true);
      }
      set
      {
        SettingsSetValue("Vystup.lDokladSkupinaPoradiePredTitulok", value);
      }
    }

    /// <summary>
    /// pri starte dokl tlacit centralne 
    /// </summary>
    public bool PaperGroupOrderNoPrintWithTitleStart
    {
      get
      {
        return GetSetting("Vystup.lDokladSkupinaPoradieTitullokPred").ToBool(true);
      }
    }

    /// <summary>
    /// Pri starte dokl tlacit centralne 
    /// </summary>
    public bool PaperGroupOrderNoCenter
    {
      get
      {
        return GetSetting("Vystup.lDokladSkupinaPoradieCenter").ToBool(true);
      }
    }
    /// <summary>
    /// text
    /// </summary>
    public string PaperGroupOrderNoText
    {
      get
      {
        return GetSetting("Vystup.sDokladSkupinaPoradie");
      }
      set
      {
        SettingsSetValue("Vystup.sDokladSkupinaPoradie", value);
      }
    }

    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperGroupOrderNo
    {
      get
      {
        return GetSetting("Vystup.nDokladSkupinaPoradieFontName").ToInt();
      }
    }

    public bool PaperExternalSourceName
    {
      get
      {
        // Without a stored value this is true only for OutputPaperDeliveryOrder.
        return GetSetting("Vystup.lDokladExtSysMeno").ToBool(KindType == CallKindType.OutputPaperDeliveryOrder);
      }
      set
      {
        // Writes through Settings.SetValue directly, not through SettingsSetValue, so the value
        // does not go through that helper's null-to-empty handling.
        Settings.SetValue("Vystup.lDokladExtSysMeno", value);
      }
    }



    /// <summary>
    /// font
    /// </summary>
    public int? FontPaperExternalSourceName
    {
      get
      {
        return GetSetting("Vystup.nDokladExtSysMenoFont").ToInt();
      }
      set
      {
        Settings.SetValue("Vystup.nDokladExtSysMenoFont", value);
      }
    }


    /// <summary>
    /// Rozbit storno polozky a hlavickou
    /// </summary>
    public bool SplitStornoRecords
    {
      get
      {
        // Without a stored value, storno records are split out only for OutputBonovacka.
        return GetSetting("Vystup.lPolozkySkupStorno").ToBool(KindType == CallKindType.OutputBonovacka);
      }
      set
      {
        Settings.SetValue("Vystup.lPolozkySkupStorno", value);
      }
    }

    public bool SplitStornoRecordsTextCenter
    {
      get
      {
        return GetSetting("Vystup.lPolozkySkupStornoCenter").ToBool(true);
      }
    }


    /// <summary>
    /// titulok
    /// </summary>
    public string SplitStornoRecordsText
    {
      get
      {
        var result = GetSetting("Vystup.sPolozkySkupStorno");
        // Both null and empty fall back to the localized "KitchenDisplayRecordStornoText".
        if (string.IsNullOrEmpty(result))
        {
          result = GetResourceText("KitchenDisplayRecordStornoText");
        }
        return result;
      }
      set
      {
        // Written directly, not through SettingsSetValue. An empty stored value still makes the
        // getter return the localized text.
        Settings.SetValue("Vystup.sPolozkySkupStorno", value);
      }
    }
    /// <summary>
    /// font
    /// </summary>
    public int? FontSplitStornoRecordsText
    {
      get
      {
        return GetSetting("Vystup.nPolozkySkupStornoFontName").ToInt();
      }
    }

    #endregion
  }
}
