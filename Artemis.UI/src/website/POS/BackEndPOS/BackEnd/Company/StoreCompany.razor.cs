/*
 * Binds the company form to plain fields. On initialisation, LoadFrom copies the tenant's global
 * settings into the fields, and CaptureState takes a snapshot to compare against later. Saving
 * loads the settings again, lets ApplyTo write the fields over them and stores them together with
 * the current application settings; the snapshot is then retaken. The test mail saves first, sends
 * through the mail service, then saves again to keep the outcome. Choice lists carry their values
 * as invariant text, which ChoiceValue and decimal.Parse turn back into numbers.
 */
using System.Diagnostics;
using System.Globalization;
using Artemis.App.Services.Services;
using Artemis.App.Services.Services.Email;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Artemis.UI.BaseComponents;
using Artemis.UI.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Tools;

namespace Artemis.UI.BackEnd.Company
{
    /// <summary>
    /// The company settings screen: the supplier printed on papers (company, invoice address, bank
    /// account, VAT payer and rates), the store, and for a local tenant the rounding of prices and
    /// the venue's SMTP mail account. Everything is kept in the tenant's global settings; the mail
    /// password has its own store. Only an administrator of a local tenant may change it: a cloud
    /// tenant gets these settings from the server.
    /// </summary>
    [Route(Url)]
    public partial class StoreCompany : POSBaseComponent
    {
        public const string Url = "/backend/company";

        /// <summary>
        /// Key/value setting with the VAT rate new goods get (ArtGlobalSaleKelpSettings.GoodsDefaultVat).
        /// </summary>
        private const string GoodsDefaultVatKey = "Nastav.Karty.ZakladnaDPH";

        /// <summary>
        /// Rows of the VAT rate list; a row holding 0 is empty.
        /// </summary>
        private const int VatRateSlots = 4;

        /// <summary>
        /// Prefix of the help keys: OnOpenEmailHelp appends "-email-" and the profile name in lower
        /// case.
        /// </summary>
        private const string HelpSlug = "company";

        /// <summary>
        /// Server, port and security the preset providers are reached at.
        /// </summary>
        private static readonly Dictionary<EmailSmtpProfile, (string Host, int Port, EmailSecurity Security)> EmailProfilePresets = new()
        {
            [EmailSmtpProfile.Brevo] = ("smtp-relay.brevo.com", 587, EmailSecurity.StartTls),
            [EmailSmtpProfile.Gmail] = ("smtp.gmail.com", 587, EmailSecurity.StartTls),
            [EmailSmtpProfile.Mailjet] = ("in-v3.mailjet.com", 587, EmailSecurity.StartTls),
        };

        #region [====== Services ======]

        [Inject]
        private ITenantContext TenantContext { get; set; }
        [Inject]
        private IEmailSendService EmailSendService { get; set; }
        [Inject]
        private IEmailPasswordStore EmailPasswordStore { get; set; }
        [Inject]
        private IMauiBrowserPageService BrowserPageService { get; set; }
        [Inject]
        private IJSRuntime JS { get; set; }
        [Inject]
        private IServiceProvider Services { get; set; }

        protected HelpService HelpService { get; private set; }

        #endregion

        #region [====== Form fields ======]

        /// <summary>
        /// The confirmation dialog, asked before saving with empty required fields and before
        /// leaving with unsaved changes.
        /// </summary>
        private POSConfirm _confirm;
        /// <summary>
        /// The snapshot from CaptureState, taken after loading and after each save;
        /// OnBackToSettings compares the current form against it.
        /// </summary>
        private string _savedState;

        // Company
        private string _companyName;
        private string _ico;
        private string _dic;
        private string _icDph;
        private bool _isVatPayer;
        private string _register;

        // Store
        private string _storeName;
        private string _officeStreet;
        private string _officeCity;
        private string _officePsc;
        private string _officePhone;
        private string _officeWeb;

        // Invoice address
        private string _street;
        private string _city;
        private string _psc;
        private string _state;

        // Bank account
        private string _iban;
        private string _swift;
        private string _bankName;
        private string _bankPreAccount;
        private string _bankAccount;
        private string _bankNo;

        // VAT
        private List<decimal> _vatRates = new();
        /// <summary>
        /// Whether the stored rates held 0. The zero rate is kept out of the editable rows, where 0
        /// means an empty row, and is added back on saving.
        /// </summary>
        private bool _storedZeroVatRate;
        /// <summary>
        /// Null means no default; ApplyTo then removes the key/value entry instead of writing it.
        /// </summary>
        private decimal? _defaultVat;

        // Rounding (decimal places and modes of the domestic currency)
        private int _roundUnitPriceDph;
        private int _roundUnitPrice;
        private int _roundStorePrice;
        private int _roundTotalPrice;
        private int _roundTotalPriceDph;
        private int _roundDph;
        private int _roundPriceCounting;
        private int _roundQuantity;
        /// <summary>
        /// Holds a RoundType value as an int; BuildRoundTypeOptions keeps it selectable even when
        /// its type is hidden.
        /// </summary>
        private int _roundPriceRound;

        // Mail account
        private int _emailProfile;
        private string _emailHost;
        private int _emailPort;
        private int _emailSecurity;
        private string _emailUserName;
        /// <summary>
        /// Only a newly typed password. LoadFrom sets it to null, and a save that stores it clears
        /// it again, so the stored password is never shown.
        /// </summary>
        private string _emailPassword;
        private bool _emailHasStoredPassword;
        private string _emailFrom;
        private string _emailFromName;
        private string _emailReplyTo;
        private int _emailTimeout;
        private bool _emailAllowInvalidCert;
        /// <summary>
        /// The last success and error pass through the form unchanged, so ApplyTo writes them back
        /// as loaded unless a test mail has updated them.
        /// </summary>
        private DateTime? _emailLastSuccessUtc;
        private DateTime? _emailLastErrorUtc;
        private string _emailLastError;

        // Test e-mail
        private string _emailTestTo;
        /// <summary>
        /// Set while a test mail runs, so a second click is ignored.
        /// </summary>
        private bool _emailTestRunning;
        private string _emailTestResult;
        private bool _emailTestOk;

        #endregion

        #region [====== Screen state ======]

        /// <summary>
        /// Without a tenant context the tenant counts as not local, which also makes CanEdit false.
        /// </summary>
        protected bool IsLocalTenant => TenantContext?.IsActiveTenantLocal ?? false;

        /// <summary>
        /// Editing needs both a local tenant and at least an administrator login.
        /// </summary>
        protected bool CanEdit => IsLocalTenant && PersonService.IsMinLogin(Artemis.PersonType.Administrator);

        protected CountryLegislativeType Legislation => GlobalSettings.Legislative.GetLegislative();

        protected bool IsCzLegislation => GlobalSettings.IsCzechlegislative();

        /// <summary>
        /// The country code of the legislation ("SK", "CZ", ...; empty when it has none).
        /// </summary>
        protected string LegislationCode => Legislation.GetAttribute<LegislativeCountryCodeAttribute>()?.Code ?? string.Empty;

        /// <summary>
        /// The country of the legislation in its own language, offered for an empty state.
        /// </summary>
        protected string LegislationStateName
        {
            get
            {
                try
                {
                    // Only two-letter codes are tried. RegionInfo throws ArgumentException for a
                    // code it does not know, and that case gives an empty name.
                    return LegislationCode.Length == 2 ? new RegionInfo(LegislationCode).NativeName : string.Empty;
                }
                catch (ArgumentException)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Papers name the VAT number "IČ DPH" under Slovak rules and "DIČ" elsewhere.
        /// </summary>
        protected string VatNumberLabel => GlobalSettings.IsSlovakLegislative() ? Loc["CompanyIcDph"] : Loc["CompanyDic"];

        protected string VatNumberToolTip => GlobalSettings.IsSlovakLegislative() ? Loc["CompanyIcDphTT"] : Loc["CompanyDicTT"];

        /// <summary>
        /// The key gets the code appended, so "CZ" reads "CompanyRegisterPlaceholderCZ"; an empty
        /// code reads the plain key.
        /// </summary>
        protected string RegisterPlaceholder => Loc["CompanyRegisterPlaceholder" + LegislationCode];

        /// <summary>
        /// Invariant text, so CaptureState compares the default the same way in every culture.
        /// </summary>
        protected string DefaultVatValueString => _defaultVat.HasValue ? FormatRate(_defaultVat.Value) : null;

        /// <summary>
        /// The names of the shown required fields that are empty.
        /// </summary>
        protected List<string> MissingRequiredFields
        {
            get
            {
                var missing = new List<string>();
                AddIfEmpty(missing, _companyName, Loc["CompanyName"]);
                AddIfEmpty(missing, _ico, Loc["CompanyIco"]);
                // The DIČ is required only outside Czech legislation, and the VAT number only for
                // a VAT payer.
                if (!IsCzLegislation)
                {
                    AddIfEmpty(missing, _dic, Loc["CompanyDic"]);
                }
                if (_isVatPayer)
                {
                    AddIfEmpty(missing, _icDph, VatNumberLabel);
                }
                AddIfEmpty(missing, _street, Loc["CompanyStreet"]);
                AddIfEmpty(missing, _city, Loc["CompanyCity"]);
                AddIfEmpty(missing, _psc, Loc["CompanyPsc"]);
                return missing;
            }
        }

        #endregion

        #region [====== Loading ======]

        protected override async Task OnInitializedAsyncChild()
        {
            // Taken from the container, or built with its dependencies when it is not registered
            // there.
            HelpService = ActivatorUtilities.GetServiceOrCreateInstance<HelpService>(Services);
            try
            {
                var settings = await SaleService.DataProvider.LoadGlobalSettings();
                // Missing settings fall back to empty ones, so the form still opens.
                LoadFrom(settings?.RawSettings ?? SaleGlobalSettings.Empty());
                if (IsLocalTenant)
                {
                    // Only a local tenant edits its mail account, so the password store is asked
                    // only then.
                    _emailHasStoredPassword = await EmailPasswordStore.HasPasswordAsync();
                }
            }
            catch (Exception e)
            {
                // A failed load is shown as a message, but the screen still opens with whatever
                // LoadFrom had set.
                ShowMessage(e);
            }
            // Taken even after a failed load, so the form as shown counts as unchanged.
            _savedState = CaptureState();
        }

        private void LoadFrom(SaleGlobalSettings settings)
        {
            // Missing parts are replaced by empty objects only for reading; nothing is written
            // back here.
            var supplier = settings.Supplier ?? new SupplierInformation();
            _companyName = supplier.CompanyName;
            _ico = supplier.ICO;
            _dic = supplier.DIC;
            _icDph = supplier.ICDPH;
            _register = supplier.Register;
            _isVatPayer = settings.GlobalIsVatayer();

            var store = settings.StoreInformation ?? new SupplierStoreInformation();
            _storeName = store.StoreName;
            _officeStreet = store.Address?.Street;
            _officeCity = store.Address?.City;
            _officePsc = store.Address?.PSC;
            _officePhone = store.Phones?.FirstOrDefault();
            _officeWeb = store.WebUrls?.FirstOrDefault();

            _street = supplier.InvoiceAddress?.Street;
            _city = supplier.InvoiceAddress?.City;
            _psc = supplier.InvoiceAddress?.PSC;
            _state = supplier.InvoiceAddress?.State;

            var bank = supplier.BankAccounts?.FirstOrDefault();
            _iban = bank?.IBAN;
            _swift = bank?.SWIFT;
            _bankName = bank?.BankName;
            _bankPreAccount = bank?.BankPreAccount;
            _bankAccount = bank?.BankAccount;
            _bankNo = bank?.BankNo;

            var rates = settings.VatSettings?.GoodsVatValues ?? new List<decimal>();
            // The zero rate is set aside and duplicates are dropped, then the list is padded with
            // empty rows. Stored [20, 10, 0, 10] gives _storedZeroVatRate true and rows [20, 10,
            // 0, 0]. More than four rates are all kept.
            _storedZeroVatRate = rates.Contains(0m);
            _vatRates = rates.Where(r => r != 0m).Distinct().ToList();
            while (_vatRates.Count < VatRateSlots)
            {
                _vatRates.Add(0m);
            }
            _defaultVat = new ArtSaleGlobalSettings(settings).GlobalKelpSettings.GoodsDefaultVat;

            // "Total price" rounds a paper row's price (ItemPrice); "total price with VAT" the
            // paper's total (TotalPriceDph).
            var round = settings.DomesticCurrency?.RoundSettings ?? new PriceRoundSettings();
            _roundUnitPriceDph = round.UnitPriceDph;
            _roundUnitPrice = round.UnitPrice;
            _roundStorePrice = round.StorePrice;
            _roundTotalPrice = round.ItemPrice;
            _roundTotalPriceDph = round.TotalPriceDph;
            _roundDph = round.Dph;
            _roundPriceCounting = round.PriceCounting;
            _roundQuantity = round.Quantity;
            _roundPriceRound = round.PriceRound;

            // Port and timeout show the sender's defaults when none is stored.
            var email = settings.EmailSmtp ?? new EmailSmtpSettings();
            _emailProfile = email.Profile;
            _emailHost = email.Host;
            _emailPort = email.Port ?? 587;
            _emailSecurity = (int)email.Security;
            _emailUserName = email.UserName;
            _emailFrom = email.From;
            _emailFromName = email.FromName;
            _emailReplyTo = email.ReplyTo;
            _emailTimeout = email.TimeoutSeconds ?? 30;
            _emailAllowInvalidCert = email.AllowInvalidCert;
            _emailLastSuccessUtc = email.LastSuccessUtc;
            _emailLastErrorUtc = email.LastErrorUtc;
            _emailLastError = email.LastError;
            // The password never comes into the form; only _emailHasStoredPassword tells whether
            // one exists.
            _emailPassword = null;
        }

        #endregion

        #region [====== Saving ======]

        /// <summary>
        /// Writes the form into the settings; the parts the screen does not show stay as they are.
        /// </summary>
        private void ApplyTo(SaleGlobalSettings settings)
        {
            // A new supplier gets a fresh Guid. An existing supplier keeps its identity and any
            // properties the form does not touch.
            var supplier = settings.Supplier ??= new SupplierInformation { Guid = GuidService.NewGuidToString() };
            supplier.CompanyName = Trim(_companyName);
            supplier.ICO = Trim(_ico);
            supplier.DIC = Trim(_dic);
            supplier.ICDPH = Trim(_icDph);
            supplier.Register = Trim(_register);
            // The VAT payer flag is written as 1 or 0, both here and in the VAT settings below.
            supplier.VatPayer = _isVatPayer ? 1 : 0;

            supplier.InvoiceAddress ??= new SupplierAddress();
            supplier.InvoiceAddress.Street = Trim(_street);
            supplier.InvoiceAddress.City = Trim(_city);
            supplier.InvoiceAddress.PSC = Trim(_psc);
            supplier.InvoiceAddress.State = Trim(_state);

            var bank = supplier.BankAccounts?.FirstOrDefault();
            // An account is created only when some bank field is filled. An existing first account
            // is overwritten even with empty fields, and the other accounts stay as they are.
            if (bank == null && !AllEmpty(_iban, _swift, _bankName, _bankPreAccount, _bankAccount, _bankNo))
            {
                bank = new SupplierBankAccount();
                supplier.BankAccounts ??= new List<SupplierBankAccount>();
                // Inserted first, because LoadFrom reads only the first account.
                supplier.BankAccounts.Insert(0, bank);
            }
            if (bank != null)
            {
                // Spaces are removed and the text is put in upper case: " sk12 3456 " becomes
                // "SK123456".
                bank.IBAN = Trim(_iban)?.Replace(" ", string.Empty).ToUpperInvariant();
                bank.SWIFT = Trim(_swift)?.ToUpperInvariant();
                bank.BankName = Trim(_bankName);
                bank.BankPreAccount = Trim(_bankPreAccount);
                bank.BankAccount = Trim(_bankAccount);
                bank.BankNo = Trim(_bankNo);
            }

            var store = settings.StoreInformation ??= new SupplierStoreInformation();
            store.StoreName = Trim(_storeName);
            store.Address ??= new SupplierAddress();
            store.Address.Street = Trim(_officeStreet);
            store.Address.City = Trim(_officeCity);
            store.Address.PSC = Trim(_officePsc);
            // Replaces only the first phone and web address; see SetFirst.
            store.Phones = SetFirst(store.Phones, _officePhone);
            store.WebUrls = SetFirst(store.WebUrls, _officeWeb);

            var vat = settings.VatSettings ??= new VatSettings();
            vat.VatPayer = _isVatPayer ? 1 : 0;
            // Empty rows and duplicates are dropped, and the zero rate is added back if it was
            // stored: rows [20, 10, 0, 0] with a stored zero give [20, 10, 0].
            var rates = _vatRates.Where(r => r > 0m).Distinct().ToList();
            if (_storedZeroVatRate)
            {
                rates.Add(0m);
            }
            vat.GoodsVatValues = rates;

            var kelp = settings.KelpSettings ??= new GlobalSaleKelpSettings();
            kelp.Settings ??= new Dictionary<string, string>();
            if (_defaultVat.HasValue)
            {
                // Stored as invariant text, so 20.5 is written as "20.5" in every culture.
                kelp.Settings[GoodsDefaultVatKey] = FormatRate(_defaultVat.Value);
            }
            else
            {
                kelp.Settings.Remove(GoodsDefaultVatKey);
            }

            // A cloud tenant gets rounding and mail account from the server.
            if (!IsLocalTenant)
            {
                // Synced here as well, because this return skips the sync at the end.
                supplier.SyncSupplierContact();
                return;
            }

            // A newly created domestic currency is marked as domestic.
            var currency = settings.DomesticCurrency ??= new CurrencyItem { Domestic = true };
            var round = currency.RoundSettings ??= new PriceRoundSettings();
            round.UnitPriceDph = _roundUnitPriceDph;
            round.UnitPrice = _roundUnitPrice;
            round.StorePrice = _roundStorePrice;
            round.ItemPrice = _roundTotalPrice;
            round.TotalPriceDph = _roundTotalPriceDph;
            round.Dph = _roundDph;
            round.PriceCounting = _roundPriceCounting;
            round.Quantity = _roundQuantity;
            round.PriceRound = _roundPriceRound;

            var email = settings.EmailSmtp ??= new EmailSmtpSettings();
            email.Profile = _emailProfile;
            email.Host = Trim(_emailHost);
            // The port is written even when it only came from the load default of 587, so after
            // one save that default is stored.
            email.Port = _emailPort;
            email.Security = (EmailSecurity)_emailSecurity;
            email.UserName = Trim(_emailUserName);
            email.From = Trim(_emailFrom);
            email.FromName = Trim(_emailFromName);
            email.ReplyTo = Trim(_emailReplyTo);
            email.TimeoutSeconds = _emailTimeout;
            email.AllowInvalidCert = _emailAllowInvalidCert;
            // These come from the form fields, which OnSendTestEmail updates before its second
            // save.
            email.LastSuccessUtc = _emailLastSuccessUtc;
            email.LastErrorUtc = _emailLastErrorUtc;
            email.LastError = _emailLastError;

            // Papers take the supplier from its contact, so it follows the new data.
            supplier.SyncSupplierContact();
        }

        /// <summary>
        /// Saves the form into the tenant's global settings (read again from the database, so the
        /// cached ones are not changed when saving fails) and a newly typed mail password into its
        /// store.
        /// </summary>
        private async Task SaveSettingsAsync()
        {
            var provider = SaleService.DataProvider;
            var settings = (await provider.LoadGlobalSettings())?.RawSettings ?? SaleGlobalSettings.Empty();
            ApplyTo(settings);
            // The application settings are loaded only because the update takes both parts; they
            // are passed back unchanged.
            var applicationSettings = (await provider.GetApplicationSettings())?.RawSettings ?? new ApplicationSettings();
            await provider.UpdateLocalGlobalSettings(new ApplicationGlobalSettingsResult
            {
                GlobalSettings = settings,
                ApplicationSettings = applicationSettings,
            });

            // An empty password box keeps the stored password.
            if (IsLocalTenant && !string.IsNullOrEmpty(_emailPassword))
            {
                // The settings are written before the password, so if the settings update throws,
                // the password is not stored.
                await EmailPasswordStore.SetPasswordAsync(_emailPassword);
                _emailPassword = null;
                _emailHasStoredPassword = true;
            }
            // Retaken only after a successful save. When saving throws, the old snapshot stays and
            // the changes still count as unsaved.
            _savedState = CaptureState();
        }

        protected async Task OnSaveClick()
        {
            // A cloud tenant or a user below administrator cannot save.
            if (!CanEdit)
            {
                return;
            }
            // Empty required fields only warn; the user may still save.
            if (MissingRequiredFields.Count > 0
                && !await _confirm.ShowAsync(Loc["CompanySettingsTitle"], Loc["CompanyRequiredMissingSaveQ"]))
            {
                return;
            }

            await ShowLoadingAsync();
            try
            {
                await SaveSettingsAsync();
                ShowMessage(Loc["CompanySettingsSaved"], TraceEventType.Information, false);
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
            finally
            {
                // The loading indicator is hidden whether saving succeeded or failed.
                await HideLoadingAsync();
            }
        }

        /// <summary>
        /// Leaves the screen (after asking when there are unsaved changes): the app's Blazor view is
        /// closed back to the app's page, a browser goes back to the page before.
        /// </summary>
        protected async Task OnBackToSettings()
        {
            // Users who cannot edit leave without being asked, since they could not save anyway.
            if (CanEdit && CaptureState() != _savedState
                && !await _confirm.ShowAsync(Loc["CompanySettingsTitle"], Loc["CompanyUnsavedChangesQ"]))
            {
                return;
            }

            var browserModel = BrowserPageService.BrowserModel;
            if (browserModel != null)
            {
                browserModel.CloseView();
                return;
            }
            await JS.InvokeVoidAsync("history.back");
        }

        #endregion

        #region [====== Choices ======]

        /// <summary>
        /// An option of a choice list; Value is the invariant text of the stored value.
        /// </summary>
        public record RoundChoiceOption(string Value, string Text)
        {
            /// <summary>
            /// Returns the localised text, so a control that shows the option as a string shows the
            /// label, not the stored value.
            /// </summary>
            public override string ToString() => Text;
        }

        public record VatRateOption(string Value, string Text)
        {
            public override string ToString() => Text;
        }

        protected List<VatRateOption> BuildDefaultVatOptions()
        {
            var rates = _vatRates.Where(r => r > 0m).Distinct().ToList();
            if (_storedZeroVatRate)
            {
                rates.Add(0m);
            }
            // A default that is no longer among the rates stays selectable until it is changed.
            if (_defaultVat.HasValue && !rates.Contains(_defaultVat.Value))
            {
                rates.Add(_defaultVat.Value);
            }
            // Value is invariant and Text follows the culture: 20.5 gives Value "20.5" and Text
            // "20,5 %" in a culture with a decimal comma.
            return rates.Select(r => new VatRateOption(FormatRate(r), $"{r.ToString("0.####", CultureInfo.CurrentCulture)} %")).ToList();
        }

        protected void OnDefaultVatSelected(VatRateOption option)
        {
            // Parses the invariant Value back; a null option clears the default.
            _defaultVat = option == null ? null : decimal.Parse(option.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The rounding modes that are not hidden, and the stored one.
        /// </summary>
        protected List<RoundChoiceOption> BuildRoundTypeOptions()
        {
            // Distinct removes repeats that GetValues returns when enum names share a number. A
            // mode without the attribute is left out unless it is the stored one.
            return Enum.GetValues<RoundType>().Distinct()
                .Where(t => t.GetAttribute<RoundTypeSettAttribute>() is { Hide: false } || (int)t == _roundPriceRound)
                .Select(t => ChoiceOption((int)t, "CompanyRoundType" + t))
                .ToList();
        }

        protected void OnPriceRoundSelected(RoundChoiceOption option)
        {
            _roundPriceRound = ChoiceValue(option, _roundPriceRound);
        }

        protected List<RoundChoiceOption> BuildPriceCountingOptions()
        {
            return Enum.GetValues<PriceCountingDirectionType>()
                .Select(t => ChoiceOption((int)t, "CompanyPriceCounting" + t))
                .ToList();
        }

        protected void OnPriceCountingSelected(RoundChoiceOption option)
        {
            _roundPriceCounting = ChoiceValue(option, _roundPriceCounting);
        }

        protected List<RoundChoiceOption> BuildEmailProfileOptions()
        {
            // The label key comes from the profile's entry in EmailSmtpProfiles.
            return Enum.GetValues<EmailSmtpProfile>()
                .Select(p => ChoiceOption((int)p, EmailSmtpProfiles.Get((int)p).LocKey))
                .ToList();
        }

        /// <summary>
        /// A preset provider fills in its server, port and security; Custom keeps what is typed.
        /// </summary>
        protected void OnEmailProfileSelected(RoundChoiceOption option)
        {
            _emailProfile = ChoiceValue(option, _emailProfile);
            // The preset is found by the profile's enum value; a profile without an entry leaves
            // the typed server, port and security.
            if (EmailProfilePresets.TryGetValue(EmailSmtpProfiles.Get(_emailProfile).Profile, out var preset))
            {
                _emailHost = preset.Host;
                _emailPort = preset.Port;
                _emailSecurity = (int)preset.Security;
            }
        }

        protected List<RoundChoiceOption> BuildEmailSecurityOptions()
        {
            return Enum.GetValues<EmailSecurity>()
                .Select(s => ChoiceOption((int)s, "CompanyEmailSecurity" + s))
                .ToList();
        }

        protected void OnEmailSecuritySelected(RoundChoiceOption option)
        {
            _emailSecurity = ChoiceValue(option, _emailSecurity);
        }

        /// <summary>
        /// Stores the int as invariant text, so ChoiceValue can parse it back whatever the culture.
        /// </summary>
        private RoundChoiceOption ChoiceOption(int value, string locKey) => new(value.ToString(CultureInfo.InvariantCulture), Loc[locKey]);

        private static int ChoiceValue(RoundChoiceOption option, int current)
        {
            // A null or unparsable option keeps the current value.
            return option != null && int.TryParse(option.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : current;
        }

        #endregion

        #region [====== Mail account ======]

        /// <summary>
        /// Sends a test e-mail through the venue's account. The sender reads the saved account, so
        /// the form is saved first; the outcome is kept as the account's last success or error.
        /// </summary>
        protected async Task OnSendTestEmail()
        {
            // Ignored for users who cannot edit and while a test is already running.
            if (!CanEdit || _emailTestRunning)
            {
                return;
            }
            // Trim gives null for blank text, so a box holding only spaces counts as missing.
            var to = Trim(_emailTestTo);
            if (to == null)
            {
                _emailTestOk = false;
                _emailTestResult = Loc["CompanyEmailTestToMissing"];
                return;
            }

            _emailTestRunning = true;
            _emailTestResult = null;
            // Rendered before the awaits, so the running state and the cleared result show at
            // once.
            StateHasChanged();
            try
            {
                // This first save also puts a newly typed password into its store before
                // IsConfiguredAsync is asked.
                await SaveSettingsAsync();
                if (!await EmailSendService.IsConfiguredAsync())
                {
                    _emailTestOk = false;
                    _emailTestResult = Loc["CompanyEmailNotConfigured"];
                    return;
                }

                var result = await EmailSendService.SendAsync(new EmailSendMessage
                {
                    To = new List<string> { to },
                    Subject = Loc["CompanyEmailTestSubject"],
                    Body = string.Format(Loc["CompanyEmailTestBody"], _companyName),
                });
                if (result.Success)
                {
                    _emailLastSuccessUtc = DateTime.UtcNow;
                }
                else
                {
                    _emailLastErrorUtc = DateTime.UtcNow;
                    _emailLastError = result.ErrorMessage;
                }
                // The second save writes the outcome and retakes the snapshot. The outcome fields
                // are not part of CaptureState, so they never count as unsaved changes.
                await SaveSettingsAsync();

                _emailTestOk = result.Success;
                _emailTestResult = result.Success
                    ? string.Format(Loc["CompanyEmailTestOk"], to)
                    : string.Format(Loc["CompanyEmailTestFailed"], result.ErrorMessage);
            }
            catch (Exception e)
            {
                _emailTestOk = false;
                // An exception from either save or from sending shows its message, and no outcome
                // is recorded.
                _emailTestResult = e.Message;
            }
            finally
            {
                // Cleared on every path, so another test can be started.
                _emailTestRunning = false;
            }
        }

        protected async Task OnOpenEmailHelp()
        {
            // A profile named Custom gives the key "company-email-custom".
            await HelpService.OpenHelpAsync($"{HelpSlug}-email-{EmailSmtpProfiles.Get(_emailProfile).Profile.ToString().ToLowerInvariant()}");
        }

        #endregion

        #region [====== Helpers ======]

        /// <summary>
        /// The form as one text, to tell whether anything was changed since loading or saving.
        /// </summary>
        private string CaptureState()
        {
            // Joins every editable field with a control character that typed text is unlikely to
            // hold. Invariant conversion keeps decimals and flags comparable, and null becomes
            // empty text. A typed password counts as a change; the test fields and the last
            // outcome do not.
            return string.Join("\u001F", new object[]
            {
                _companyName, _ico, _dic, _icDph, _isVatPayer, _register,
                _storeName, _officeStreet, _officeCity, _officePsc, _officePhone, _officeWeb,
                _street, _city, _psc, _state,
                _iban, _swift, _bankName, _bankPreAccount, _bankAccount, _bankNo,
                string.Join(";", _vatRates.Select(FormatRate)), DefaultVatValueString,
                _roundUnitPriceDph, _roundUnitPrice, _roundStorePrice, _roundTotalPrice, _roundTotalPriceDph,
                _roundDph, _roundPriceCounting, _roundQuantity, _roundPriceRound,
                _emailProfile, _emailHost, _emailPort, _emailSecurity, _emailUserName, _emailPassword,
                _emailFrom, _emailFromName, _emailReplyTo, _emailTimeout, _emailAllowInvalidCert,
            }.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Drops trailing zeros: 10.50 gives "10.5" and 0 gives "0".
        /// </summary>
        private static string FormatRate(decimal rate) => rate.ToString("0.####", CultureInfo.InvariantCulture);

        /// <summary>
        /// Blank text becomes null, so empty fields are stored as null, not as empty strings.
        /// </summary>
        private static string Trim(string value) => string.IsNullOrWhiteSpace(value) ? null : value.Trim();

        private static bool AllEmpty(params string[] values) => values.All(string.IsNullOrWhiteSpace);

        private static void AddIfEmpty(List<string> missing, string value, string name)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                missing.Add(name);
            }
        }

        /// <summary>
        /// The list with its first item set to the value (removed when the value is empty); the
        /// other items stay.
        /// </summary>
        private static List<string> SetFirst(List<string> list, string value)
        {
            // Works on a copy, so the list held by the settings is not changed in place.
            list = list == null ? new List<string>() : new List<string>(list);
            var text = Trim(value);
            if (list.Count > 0)
            {
                list.RemoveAt(0);
            }
            if (text != null)
            {
                list.Insert(0, text);
            }
            // ["a", "b"] with "" gives ["b"], an empty result gives null, and null with " x "
            // gives ["x"].
            return list.Count == 0 ? null : list;
        }

        #endregion
    }
}
