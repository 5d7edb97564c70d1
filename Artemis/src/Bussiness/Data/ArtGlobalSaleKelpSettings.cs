using Artemis.Shared.Data;
using System;
using System.Collections.Generic;
using Tools;
using Tools.Data;

namespace Artemis.Bussiness.Data
{

    /// <summary>
    /// Read-only, typed view over the text key/value global sales settings. Each property parses
    /// its entry on every call and supplies its own default when the entry is missing or cannot be
    /// converted. Properties that both read a key and apply a legislation-based default consult
    /// _settings.Legislative at read time.
    /// </summary>
    public class ArtGlobalSaleKelpSettings
    {

        /// <summary>
        /// Tags each KelpGeneratePasswordType member with the character-type value used when
        /// generating a password of that kind. AllowMultiple = false keeps it to exactly one value
        /// per member. Inherited = false stops the value from being inherited by subclasses of an
        /// attributed class.
        /// </summary>
        [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
        public class RandomCharTypeAttribute(int charType) : Attribute
        {
            /// <summary>
            /// Primary-constructor parameter captured into a readonly field, so the value cannot
            /// change after the attribute is built.
            /// </summary>
            private readonly int charType = charType;

            /// <summary>
            /// Exposes the value passed to the attribute unchanged. For example,
            /// [RandomCharType(7)] on AlphaNum yields 7.
            /// </summary>
            public int RandomCharType => charType;
        }

        #region ==== enums ====

        /// <summary>
        /// <para>Nastav.Adresar.DefGenEPrihlHeslo</para>
        /// <para>0 = Iba alfanumericke znaky</para>
        /// <para>1 = Len cisla</para>
        /// <para>2 = Alfanumericke znaky + spec.znaky</para>
        /// </summary>
        public enum KelpGeneratePasswordType
        {
            /// <summary>
            /// 0 = Iba alfanumericke znaky
            /// </summary>
            [RandomCharType(7)]
            AlphaNum = 0,
            /// <summary>
            /// 1 = Len cisla
            /// </summary>
            [RandomCharType(1)]
            Numbers = 1,
            /// <summary>
            /// 2 = Alfanumericke znaky + spec.znaky
            /// </summary>
            [RandomCharType(15)]
            AlphaNumAndSpecialCharacters = 2
        }

        #endregion enums


        /// <summary>
        /// Every property reads through this reference on each access. Values are never copied, so
        /// they always reflect the current contents of the shared settings object.
        /// </summary>
        private readonly SaleGlobalSettings _settings;
        /// <summary>
        /// When KelpSettings is null, each read builds a fresh empty GlobalSaleKelpSettings.
        /// Nothing is cached, so a KelpSettings assigned later on the same SaleGlobalSettings is
        /// picked up on the next access. It also means changes made to the fallback instance are
        /// lost.
        /// </summary>
        private GlobalSaleKelpSettings _kelpSettings => _settings.KelpSettings ?? new GlobalSaleKelpSettings();

        /// <summary>
        /// settings must not be null. It is stored without a check, and the first property read
        /// would throw NullReferenceException.
        /// </summary>
        public ArtGlobalSaleKelpSettings(SaleGlobalSettings settings)
        {
            // Ownership stays with the caller. This wrapper only reads from the object and never
            // replaces it.
            _settings = settings;
        }

        /// <summary>
        /// <para>Nastav.KartaJednotka</para>
        /// </summary>
        public string DefaultUnitSign => _kelpSettings.DefaultUnitSign;

        /// <summary>
        /// <para>Nastav.Predaj.PolCenaPolozkaPrefix</para>
        /// </summary>
        public string HalfQuantityItemPrefix => _kelpSettings.HalfQuantityItemPrefix;
        /// <summary>
        /// <para>Nastav.Predaj.PolCena</para>
        /// </summary>
        public bool IsHalfQuantityElabled => _kelpSettings.IsHalfQuantityElabled;
        /// <summary>
        /// <para>Stringove nastavenie</para>
        /// <para>- Nastav.Predaj.PolCena</para>
        /// <para>- Nastav.Predaj.PolCenaPolozkaPrefix</para>
        /// </summary>
        public Dictionary<string, string> Settings => _kelpSettings.Settings;

        /// <summary>
        /// <para>Nastav.PlatcaDPHDatum</para>
        /// <para>Datum posledneho prechodu na status platcu DPH</para>
        /// </summary>
        public DateTime? VatPayerChageDate => GetGlobalSetting("Nastav.PlatcaDPHDatum").ToDateTime();
        /// <summary>
        /// <para>Nastav.PlatcaDPHZmenaDatum</para>
        /// <para>Datum posledneho prechodu na zmenu cislovania dokladov v navisnoti od pritomnosti DPH v rade cislovania dokladov</para>
        /// </summary>
        public DateTime? LastVatChangeDate => GetGlobalSetting("Nastav.PlatcaDPHZmenaDatum").ToDateTime();


        /// <summary>
        /// <para>Nastav.Predaj.Cena1_Adresa</para>
        /// <para>Ci na cennom liste moze prepnut oznacenie pre zakaznika pre hodnotu predaja 1</para>
        /// </summary>
        public bool PermissionPaperDefineAddresCataloquePrice1 => GetGlobalSetting("Nastav.Predaj.Cena1_Adresa").ToBool(false);
        /// <summary>
        /// <para>Nastav.Predaj.Cena2_Adresa</para>
        /// <para>Ci na cennom liste moze prepnut oznacenie pre zakaznika pre hodnotu predaja 2</para>
        /// </summary>
        public bool PermissionPaperDefineAddresCataloquePrice2 => GetGlobalSetting("Nastav.Predaj.Cena2_Adresa").ToBool(false);
        /// <summary>
        /// <para>Nastav.Predaj.Cena3_Adresa</para>
        /// <para>Ci na cennom liste moze prepnut oznacenie pre zakaznika pre hodnotu predaja 3</para>
        /// </summary>
        public bool PermissionPaperDefineAddresCataloquePrice3 => GetGlobalSetting("Nastav.Predaj.Cena3_Adresa").ToBool(false);

        /// <summary>
        /// <para>Nastav.Predaj.Adresa</para>
        /// </summary>
        public bool PermissionPaperDefineAddresGlobal => GetGlobalSetting("Nastav.Predaj.Adresa").ToBool(false);


        /// <summary>
        /// <para>Nastav.Doklady.lZapisKontKart</para>
        /// <para>Zaznamenavat prijem a vydaj tovaru na skladovy ucet</para>
        /// </summary>
        public bool RegisterGoodsContainerAccount => GetGlobalSetting("Nastav.Doklady.lZapisKontKart").ToBool(false);

        /// <summary>
        /// <para>Nastav.Predaj.nMinPer</para>
        /// <para>Minimalna zvolena % marza na jednu polozku</para>
        /// </summary>
        public decimal PaperItemMinMargin => GetGlobalSetting("Nastav.Predaj.nMinPer").ToDecimal(5) ?? 5;


        /// <summary>
        /// <para>Nastav.Predaj.nMaxZlavaCelkovaPolozka</para>
        /// <para>Maximalna celkova zlava na polozke</para>
        /// </summary>
        public decimal PaperItemMaxDiscount => GetGlobalSetting("Nastav.Predaj.nMaxZlavaCelkovaPolozka").ToDecimal(100) ?? 100;

        /// <summary>
        /// <para>Nastav.ClosedDBC</para>
        /// <para>DB uzamknuté pre uživateoľov</para>
        /// </summary>
        public bool LockedDatabase => GetGlobalSetting("Nastav.ClosedDBC").ToBool(false);

        /// <summary>
        /// <para>Nastav.Historia</para>
        /// <para>Zaznamenavat do historie uzivatelov</para>
        /// </summary>
        public bool LogHistory => GetGlobalSetting("Nastav.Historia").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.ZapisCenaNula</para>
        /// <para>Zapis kariet aj s nulovou cenou</para>
        /// </summary>
        public bool AllowGoodsZeroPrice => GetGlobalSetting("Nastav.ZapisCenaNula").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Karty.Recyklacny</para>
        /// <para>Povoli registraciu poplatkov pri zapisu kariet</para>
        /// <para>Zaloha a recyklacny poplatok</para>
        /// </summary>
        public bool RegisterGoodsRecyclingFee => GetGlobalSetting("Nastav.Karty.Recyklacny").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.ZapisKreditEvid</para>
        /// <para>Pouzit rozsireny zaznam uhrad v DavkaDaty</para>
        /// </summary>
        public bool RegisterCompanyKredit => GetGlobalSetting("Nastav.ZapisKreditEvid").ToBool(false);
        /// <summary>
        /// <para>Nastav.ZapisSplatEvid</para>
        /// </summary>
        public bool RegisterCompanyDueDataState => GetGlobalSetting("Nastav.ZapisSplatEvid").ToBool(false);
        /// <summary>
        /// <para>Nastav.VlastUcty</para>
        /// </summary>
        public bool RegisterCompanyFinanceAccount => GetGlobalSetting("Nastav.VlastUcty").ToBool(false);
        /// <summary>
        /// <para>Nastav.VerKartaExpPredaj</para>
        /// <para>Skontrolovat platnost identifikacneho povolenia pri predaji</para>
        /// <para>-1 = neskontrolovat</para>
        /// </summary>
        public int ControlCompanyIdentificationCardExpiration => GetGlobalSetting("Nastav.VerKartaExpPredaj").ToInt() ?? -1;

        /// <summary>
        /// <para>Nastav.Doklady.HladinyMenPoPol</para>
        /// <para>Existuje zakaz zmenit cenovu hladinu po zapise polozky na doklad</para>
        /// </summary>
        public bool PermissionChangePaperItemCataloquePriceNo => GetGlobalSetting("Nastav.Doklady.HladinyMenPoPol").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Rest.RozneMnPolozky</para>
        /// <para>Povolit v jednom nulovom doklade na spolocny kod atributu zapis kladnych aj zapornych rozdielnych kladnych original a duplikatov</para>
        /// </summary>
        public bool PaperNegativeAndPositiveItemsMix => GetGlobalSetting("Nastav.Rest.RozneMnPolozky").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Doklady.KreditMixPolozky</para>
        /// <para>Poplatky mozu byt v doklade spolu s inymi poplatkami</para>
        /// </summary>
        public bool PaperKreditMixItems => GetGlobalSetting("Nastav.Doklady.KreditMixPolozky").ToBool() ?? (ArtemisExtensions.GetLegislative(_settings.Legislative) == CountryLegislativeType.Slovakia ? false : false);

        /// <summary>
        /// <para>Nastav.Doklady.VUPMixPolozky</para>
        /// <para>Vratkove polozky mozu su v doklade spolu s inymi vratkovymi polozkami</para>
        /// </summary>
        public bool PaperVoucherMixItems => PaperVoucherItemsEvidenceAsCredit ? false : GetGlobalSetting("Nastav.Doklady.VUPMixPolozky").ToBool() ?? (ArtemisExtensions.GetLegislative(_settings.Legislative) == CountryLegislativeType.Slovakia ? false : false);

        /// <summary>
        /// <para>Nastav.Doklady.JUPMixPolozky</para>
        /// <para>Jednorazove vratkove polozky mozu byt v doklade spolu s inymi vratkovymi doklady</para>
        /// </summary>
        public bool PaperOneTimeVoucherMixItems => GetGlobalSetting("Nastav.Doklady.JUPMixPolozky").ToBool() ?? (ArtemisExtensions.GetLegislative(_settings.Legislative) == CountryLegislativeType.Slovakia ? false : true);

        /// <summary>
        /// <para>Nastav.Doklady.JUPMaxPolozky</para>
        /// </summary>
        public int? PaperOneTimeVoucherMaximumPerPaper
        {
            // The result is recomputed on every read, so a change to the stored entry or to the
            // legislation takes effect immediately.
            get
            {
                // Stays null when the entry is missing or cannot be read as an integer. Null is
                // what triggers the legislation default below.
                int? setting = GetGlobalSetting("Nastav.Doklady.JUPMaxPolozky").ToInt();

                // A stored value always wins, even under Slovak legislation, and that includes 0.
                // Only a missing value is replaced. For example: null with Slovakia gives 1, null
                // with any other legislation stays null, and a stored 3 gives 3 everywhere.
                return setting == null && ArtemisExtensions.GetLegislative(_settings.Legislative) == CountryLegislativeType.Slovakia ? (int?)1 : setting;
            }
        }

        /// <summary>
        /// <para>Nastav.Doklady.VUPEvidKred</para>
        /// <para>Pouzit evidenciu registracnych poplatkov ako kredity</para>
        /// </summary>
        public bool PaperVoucherItemsEvidenceAsCredit => GetGlobalSetting("Nastav.Doklady.VUPEvidKred").ToBool() ?? (ArtemisExtensions.GetLegislative(_settings.Legislative) == CountryLegislativeType.Slovakia ? true : true);

        /// <summary>
        /// <para>Nastav.Predaj.POSZlavaVsetkyPolozky</para>
        /// <para>Zlava sa uplatni na celu skupinu zmenou v doklade z inde druhu platby na hotovost</para>
        /// </summary>
        public bool POSApplyDiscountOnAllPaperItems => GetGlobalSetting("Nastav.Predaj.POSZlavaVsetkyPolozky").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Rest.KumulPolozky</para>
        /// <para>Povoli spojenie pozovek pri pridani skupiny stoloveho tovaru do stola zakaznika</para>
        /// </summary>
        public bool POSCombineItems => GetGlobalSetting("Nastav.Rest.KumulPolozky").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Rest.KartySposobRadenie</para>
        /// </summary>
        public int POSOrderType => GetGlobalSetting("Nastav.Rest.KartySposobRadenie").ToInt() ?? 1;

        /// <summary>
        /// <para>Nastav.Rest.BonovackaZakaznik</para>
        /// <para>Vytlacit bonovacku pre zakaznika</para>
        /// </summary>
        public bool? POSPrintCustomerBonovackaInt => GetGlobalSetting("Nastav.Rest.BonovackaZakaznik").ToBool();

        /// <summary>
        /// <para>Nastav.Rest.BonovackaZakaznikType</para>
        /// <para>Typ tlace bonovacky pre zakaznika</para>
        /// </summary>
        public int? POSPrintCustomerBonovackaTypeInt => GetGlobalSetting("Nastav.Rest.BonovackaZakaznikType").ToInt();

        /// <summary>
        /// <para>Nastav.Rest.BonovackaZakaznik</para>
        /// </summary>
        public bool POSPrintCustomerBonovacka => _settings.POSSettings?.PrintCustomerBonovacka ?? POSPrintCustomerBonovackaInt ?? false;

        /// <summary>
        /// Unlike the bonovacka properties above, there is no global key to fall back on. The value
        /// comes only from POSSettings, and it is false when POSSettings is null or has no value.
        /// </summary>
        public bool PrintPaperAfterClosePostponePaper => _settings.POSSettings?.PrintPaperAfterClosePostponePaper ?? false;
        /// <summary>
        /// <para>Nastav.Rest.BonovackaZakaznikType</para>
        /// </summary>
        public POSCustomerBonovackaPrintType POSPrintCustomerBonovackaType => (POSCustomerBonovackaPrintType)(_settings.POSSettings?.PrintCustomerBonovackaType ?? POSPrintCustomerBonovackaTypeInt ?? 1);


        /// <summary>
        /// <para>Nastav.Odbyt.lPOSRezOdbPolozky</para>
        /// <para>POS sklad</para>
        /// <para>Pri predaji redukuj fyzicky stav uz predajom</para>
        /// </summary>
        public bool POSAutoReserveQuantity => GetGlobalSetting("Nastav.Odbyt.lPOSRezOdbPolozky").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.StolPocetMiest</para>
        /// <para>Vratane 0 = stoly</para>
        /// <para>POS</para>
        /// </summary>
        public int POSDefaultTablePlaces => GetGlobalSetting("Nastav.Rest.StolPocetMiest").ToInt() ?? 6;
        /// <summary>
        /// <para>Nastav.Rest.POSModZozKartyCena</para>
        /// <para>POS skupiny tovaru</para>
        /// </summary>
        public int POSShowGoodsPricesInGroups => GetGlobalSetting("Nastav.Rest.POSModZozKartyCena").ToInt() ?? 6;
        /// <summary>
        /// <para>Nastav.Rest.KartyFontBold</para>
        /// </summary>
        public bool POSGoodsFontBold => GetGlobalSetting("Nastav.Rest.KartyFontBold").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.POSKartaFontColor</para>
        /// </summary>
        public int? POSGoodsFontColor => GetGlobalSetting("Nastav.Rest.POSKartaFontColor").ToInt();
        /// <summary>
        /// <para>Nastav.Rest.POSKartaFontBackColor</para>
        /// </summary>
        public int? POSGoodsBackColor => GetGlobalSetting("Nastav.Rest.POSKartaFontBackColor").ToInt();
        /// <summary>
        /// <para>Nastav.Rest.ModObrazkyTovar</para>
        /// </summary>
        public int POSShowGoodsMode => GetGlobalSetting("Nastav.Rest.ModObrazkyTovar").ToInt() ?? 0;
        /// <summary>
        /// <para>Nastav.Rest.KategoFontBold</para>
        /// </summary>
        public bool POSCategoFontBold => GetGlobalSetting("Nastav.Rest.KategoFontBold").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.POSKategoFontColor</para>
        /// </summary>
        public int? POSCategoFontColor => GetGlobalSetting("Nastav.Rest.POSKategoFontColor").ToInt();
        /// <summary>
        /// <para>Nastav.Rest.POSKategoFontBackColor</para>
        /// </summary>
        public int? POSCategoBackColor => GetGlobalSetting("Nastav.Rest.POSKategoFontBackColor").ToInt();
        /// <summary>
        /// <para>Nastav.Rest.PouziObrazkyHl</para>
        /// <para>Zenerovat aj POS obrazok pri nahravani obrazkoch na server</para>
        /// </summary>
        public bool POSGoodsUseFirstImage => GetGlobalSetting("Nastav.Rest.PouziObrazkyHl").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Rest.ZmensiObrazkyPOS</para>
        /// <para>Zenerovat POS obrazok pri vkladani obrazkou</para>
        /// </summary>
        public bool POSResizePOSPrimaryImage => GetGlobalSetting("Nastav.Rest.ZmensiObrazkyPOS").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Rest.ObrazkyPOSMaxW</para>
        /// <para>Sirka POS obrazku pri vkladani obrazkou</para>
        /// </summary>
        public int POSPrimaryImgMaxWidth => GetGlobalSetting("Nastav.Rest.ObrazkyPOSMaxW").ToInt() ?? 96;
        /// <summary>
        /// <para>Nastav.Rest.ObrazkyPOSMaxH</para>
        /// <para>Vyska POS obrazku pri vkladani obrazkou</para>
        /// </summary>
        public int POSPrimaryImgMaxHeight => GetGlobalSetting("Nastav.Rest.ObrazkyPOSMaxH").ToInt() ?? 96;
        /// <summary>
        /// <para>Nastav.Rest.ObrazkyPOSIdent</para>
        /// <para>Skratka POS obrazku pri vkladani obrazkou</para>
        /// </summary>
        public string POSResizePosPrimaryIdent => GetGlobalSetting("Nastav.Rest.ObrazkyPOSIdent").ToStringOrDefault("Pos");

        /// <summary>
        /// <para>Nastav.Rest.AutoUzavierkaPLU</para>
        /// <para>POS</para>
        /// <para>Povolit zaznam denného predaja po každej denni fiskalnej uzávierke pre zistvovanie premiestnenia artiklov</para>
        /// </summary>
        public bool AutoPluReportAfterDayReport => GetGlobalSetting("Nastav.Rest.AutoUzavierkaPLU").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.AutoUzavierkaFiskal</para>
        /// <para>Povolit zaznam do DBA evidencie predajov po každej denni uzávierke z POS dane</para>
        /// </summary>
        public bool AutoFiskalReportAfterDayReport => GetGlobalSetting("Nastav.Rest.AutoUzavierkaFiskal").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.OnLine.ZlavovyKuponAkoZlava</para>
        /// <para>Krent sa spracuje ako Zlava na Zakaznicku kartu</para>
        /// </summary>
        public bool DiscountVoucherAsDiscount => GetGlobalSetting("Nastav.OnLine.ZlavovyKuponAkoZlava").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.OnLine.VlUcetPlatidloZlava</para>
        /// <para>Ak existuje vlastny ucet a pouzite je platidlo Vlastny ucet zlava na zakaznicku kartu sa zmeni + DPH</para>
        /// </summary>
        public bool OwnAccountPaymentDiscount => GetGlobalSetting("Nastav.OnLine.VlUcetPlatidloZlava").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.OnLine.VlUcetVerejnyNieOdl</para>
        /// <para>Pri vyberu vlastneho uctu zrus v doklade kod uhrady pre odlozenie verejneho doklovacieho terminala</para>
        /// </summary>
        public bool OwnAccountDisablePublicAccountPostpone => GetGlobalSetting("Nastav.OnLine.VlUcetVerejnyNieOdl").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.OnLine.VlUcetZmenDphPreCerpanie</para>
        /// <para>Poplatky pri cerpani kreditu zapis s DPH zakaznikovho uctu otvoreneho v EUR. DPH pre Vlastny kredit sa odvodzuje od Vlastneho uctu na Vlastny kredit</para>
        /// </summary>
        public bool OwnAccountChangeKreditVatForCharge => GetGlobalSetting("Nastav.OnLine.VlUcetZmenDphPreCerpanie").ToBool() ?? false;

        /// <summary>
        /// <para>!OwnAccountPaymentDiscount</para>
        /// </summary>
        public bool OwnAccountPaymentAsCharge => !OwnAccountPaymentDiscount;

        /// <summary>
        /// <para>#{OwnAccountPaymentDiscount ? false : true}</para>
        /// <para>Nastav.EETKreditPosli</para>
        /// <para>Posli poplatky pri cerpani do EET, iba ak je vlastny ucet nastaveny ako uhrada na poplatky</para>
        /// <para>#{OwnAccountPaymentDiscount ? true : false} platidlo bude zahrnute do platieb</para>
        /// <para>true</para>
        /// </summary>
        public bool OwnAccountSendCreditToEET => GetGlobalSetting("Nastav.EETKreditPosli").ToBool() ?? !OwnAccountPaymentDiscount;

        /// <summary>
        /// <para>Nastav.OnLine.VlUcetDPH</para>       
        /// <para>DPH KreditKart pre vlastny ucet</para>
        /// </summary>
        public decimal? OwnAccountCreditVat => GetGlobalSetting("Nastav.OnLine.VlUcetDPH").ToDecimal();
        /// <summary>
        /// <para>Nastav.VlastUcty.ExistKreditKart</para>       
        /// <para>Existuju poplatky priliezajuce ku vlastneho uctu</para>
        /// </summary>
        public bool OwnAccountHasCreditGoods => GetGlobalSetting("Nastav.VlastUcty.ExistKreditKart").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.OnLine.VlUcetDPHZlava</para>
        /// <para>DPH Poplatky pri cerpani, percenta zlavy z poplatky pri cerpani kreditu</para>
        /// </summary>
        public decimal? OwnAccountCreditDiscountVat => GetGlobalSetting("Nastav.OnLine.VlUcetDPHZlava").ToDecimal();


        /// <summary>
        /// <para>Nastav.Rest.POSKontaktAskKarta</para>
        /// <para>POS</para>
        /// <para>Povinny je zapis cis.kartu zakaznika pri zalozeni fyz.osoby v Adresari</para>
        /// </summary>
        public bool CreateContactAskCustomerCard => GetGlobalSetting("Nastav.Rest.POSKontaktAskKarta").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.POSKontaktAskMenoPriez</para>
        /// <para>POS</para>
        /// <para>Povinny je zapis mena a priezviska pri zalozeni fyz.osoby v Adresari</para>
        /// </summary>
        public bool CreateContactAskNameAndSurname => GetGlobalSetting("Nastav.Rest.POSKontaktAskMenoPriez").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.POSKontaktAskEmail</para>
        /// <para>POS</para>
        /// <para>Povinny je zapis emailu pri zalozeni fyz.osoby v Adresari</para>
        /// </summary>
        public bool CreateContactAskEmail => GetGlobalSetting("Nastav.Rest.POSKontaktAskEmail").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.POSKontaktAskMobil</para>
        /// <para>POS</para>
        /// <para>Povinny dotaz na zapis mobilu pri zalozeni fyz.osoby v Adresari</para>
        /// </summary>
        public bool CreateContactAskMobilePhone => GetGlobalSetting("Nastav.Rest.POSKontaktAskMobil").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Rest.AutoZalozKontaktKarta</para>
        /// <para>POS</para>
        /// </summary>
        public bool AutoCreatePersonCustomerCard => GetGlobalSetting("Nastav.Rest.AutoZalozKontaktKarta").ToBool() ?? false;

        /// <summary>
        /// <para>Nastav.Adresar.GenIntKartaAutoKontakt</para>
        /// <para>Cislo karty vykonava automaticky pri zalozeni fyz.osoby v Adresari</para>
        /// </summary>
        public bool AutoGenerateCustomerCardForNewPersons => GetGlobalSetting("Nastav.Adresar.GenIntKartaAutoKontakt").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Adresar.GenIntKartaAuto</para>
        /// <para>Cislo karty vykonava automaticky pri zalozeni rodov skupiny</para>
        /// </summary>
        public bool AutoGenerateCustomerCard => GetGlobalSetting("Nastav.Adresar.GenIntKartaAuto").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPredajHotovost</para>
        /// <para>Povolena je uhrada v hotovosti</para>
        /// </summary>
        public bool NewPersonAllowedPayCash => GetGlobalSetting("Nastav.Adresar.DefEPredajHotovost").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPredajPrevod</para>
        /// <para>Povolena je uhrada bankovych prevodom</para>
        /// </summary>
        public bool NewPersonAllowedPayOnline => GetGlobalSetting("Nastav.Adresar.DefEPredajPrevod").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPredajFaktura</para>
        /// <para>Povolena je uhrada na bankove uctovanie</para>
        /// </summary>
        public bool NewPersonAllowedPayByInvoice => GetGlobalSetting("Nastav.Adresar.DefEPredajFaktura").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPredajDodak</para>
        /// <para>Povolena je uhrada na dodaci list</para>
        /// </summary>
        public bool NewPersonAllowedPayDeliveryList => GetGlobalSetting("Nastav.Adresar.DefEPredajDodak").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPredajPredfakt</para>
        /// <para>Povolena je uhrada na mimofakturacne odberatelske faktury</para>
        /// </summary>
        public bool NewPersonAllowedPayByProFormaInvoice => GetGlobalSetting("Nastav.Adresar.DefEPredajPredfakt").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEPristup</para>
        /// <para>Povolit objednavky a pristup na Eshop ak sa Eshop pouziva.</para>
        /// </summary>
        public bool NewPersonEshopAccess => GetGlobalSetting("Nastav.Adresar.DefEPristup").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Adresar.DefEmailToEPrihlMeno</para>
        /// <para>Pri Zalozeni zakaznika do Adresara pre prihlasenie do Efonu pouzi E Mail ako prihlasovacie meno.</para>
        /// </summary>
        public bool NewPersonEmailToLogin => GetGlobalSetting("Nastav.Adresar.DefEmailToEPrihlMeno").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Adresar.DefGenEPrihlHeslo</para>
        /// <para>0 = Iba alfanumericke znaky</para>
        /// <para>1 = Len cisla</para>
        /// <para>2 = Alfanumericke znaky + spec.znaky</para>
        /// </summary>
        public KelpGeneratePasswordType NewPersonPasswordGeneratingType => (KelpGeneratePasswordType?)GetGlobalSetting("Nastav.Adresar.DefGenEPrihlHeslo").ToInt() ?? 0;
        /// <summary>
        /// <para>Nastav.Adresar.DefGenEPrihlHesloDlzka</para>
        /// <para>Zvol automaticky dlzku hesla pri zakladani noveho zakaznika do Adresara.</para>
        /// </summary>
        public int NewPersonPasswordGeneratingLength => GetGlobalSetting("Nastav.Adresar.DefGenEPrihlHesloDlzka").ToInt() ?? 10;
        /// <summary>
        /// <para>Nastav.Adresar.DefSplaBlok</para>
        /// <para>Po Zalozeni zakaznika do Adresara v zalozke Dvojklik zmen automaticky na formulari Fiskalne dokumenty poiet dni splatnosti na tu ktora je zvolena pri zakladani.</para>
        /// </summary>
        public int NewPersonFinPaperDueDate => GetGlobalSetting("Nastav.Adresar.DefSplaBlok").ToInt() ?? 7;

        /// <summary>
        /// <para>Nastav.Doklady.Splatnost</para>
        /// <para>Pri vstupe na formular Skladovych dokladov automaticky nastavi pocet dni splatnosti na zvolene cislo.</para>
        /// </summary>
        public int NewFinPaperDueDate => GetGlobalSetting("Nastav.Doklady.Splatnost").ToInt() ?? 7;
        /// <summary>
        /// <para>Nastav.Doklady.SplaPredfakt</para>
        /// <para>Pocet dni splatnosti pri vystaveni novej Odberatelskej objednavky.</para>
        /// </summary>
        public int NewCustomerProFormaPaperDueDate => GetGlobalSetting("Nastav.Doklady.SplaPredfakt").ToInt() ?? 20;
        /// <summary>
        /// <para>Nastav.Adresar.DefKredit</para>
        /// <para>Nastav vo formulari Planovany Obrat zakaznika a nastav incialny kredit v kategorii kuponu pre zakaznika.</para>
        /// </summary>
        public decimal? NewPersonDefaultKredit => GetGlobalSetting("Nastav.Adresar.DefKredit").ToDecimal();
        /// <summary>
        /// <para>Nastav.Adresar.KartaPrefixSet</para>
        /// </summary>
        public bool CustomerCardPrefixSet => GetGlobalSetting("Nastav.Adresar.KartaPrefixSet").ToBool() ?? false;
        /// <summary>
        /// <para>Nastav.Adresar.KartaPrefix</para>
        /// </summary>
        public List<string> CustomerCardPrefix => GetGlobalSetting("Nastav.Adresar.KartaPrefix").SplitToString();
        /// <summary>
        /// <para>Nastav.Adresar.VlKartaPrefix</para>
        /// </summary>
        public List<string> OwnCustomerCardPrefix => GetGlobalSetting("Nastav.Adresar.VlKartaPrefix").SplitToString();
        /// <summary>
        /// <para>Nastav.Adresar.IntKartaPrefix</para>
        /// </summary>
        public List<string> InternalCustomerCardPrefix => GetGlobalSetting("Nastav.Adresar.IntKartaPrefix").SplitToString();
        /// <summary>
        /// <para>Nastav.Adresar.KartaTypKodu</para>
        /// <para>0 = EAN</para>
        /// <para>1 = PX</para>
        /// </summary>
        public int CustomerCardCodeType => GetGlobalSetting("Nastav.Adresar.KartaTypKodu").ToInt() ?? 0;
        /// <summary>
        /// <para>Nastav.Adresar.KartaTypKodu</para>
        /// <para>0 = EAN</para>
        /// <para>1 = PX</para>
        /// </summary>
        public CallCustomerCardCodeType CustomerCardCodeTypeEnum => (CallCustomerCardCodeType)CustomerCardCodeType;

        /// <summary>
        /// <para>Nastav.VlastUcty.MaxStav</para>
        /// <para>Pri zapise noveho partnera do Adresara zadaj maximalny povoleny stav na vlastnom ucte</para>
        /// </summary>
        public decimal? NewPersonOwnAccountMaxValue => GetGlobalSetting("Nastav.VlastUcty.MaxStav").ToDecimal();
        /// <summary>
        /// <para>Nastav.VlastUcty.MinStav</para>
        /// <para>Pri zapise noveho partnera do Adresara zadaj minimalny povoleny stav na vlastnom ucte</para>
        /// </summary>
        public decimal? NewPersonOwnAccountMinValue => GetGlobalSetting("Nastav.VlastUcty.MinStav").ToDecimal();

        /// <summary>
        /// <para>Nastav.VlastUcty.Interny</para>
        /// <para>Pri vyberu vlastneho uctu v doklade a vybere je na doklade do hodnoty plusoveho zostatku. Mozne dotankovat len ine poplatky alebo docasne ponizit mnozstvo ako su splatne na karte.</para>
        /// <para>Presune plusove doklady z vlastneho uctu representovane ako polozky v doklade automaticky o cca 5 sec na zakaznikov ucet kym je zapnute Povolit Vlastne ucty</para>
        /// </summary>
        public bool NewPersonOwnAccountIsInternalAccount => GetGlobalSetting("Nastav.VlastUcty.Interny").ToBool() ?? false;


        /// <summary>
        /// <para>Nastav.VlastUcty.InternyCiasUhrad</para>
        /// <para>Povolit krat sa prim platbu hotovosti pri predaji</para>
        /// </summary>
        public bool EnableInternalOwnAccountPartialPayment => GetGlobalSetting("Nastav.VlastUcty.InternyCiasUhrad").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.VlastUcty.InternyCiasUhradaNieZlava</para>
        /// <para>Ak je nastavene platidlo vlastny ucet a platba na zapornoy polozke je bonus tak sa nepouzija zliava na vlastny ucet</para>
        /// </summary>
        public bool PreferInternalAccountAsSettings => GetGlobalSetting("Nastav.VlastUcty.InternyCiasUhradaNieZlava").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Predaj.Online.UzavierkaOdlozDoklStav</para>
        /// <para>Kontrola</para>
        /// <para>Za uzavrety doklad povazovat aj stavy dokladu</para>
        /// </summary>
        public bool FinanceReportProceseedClosedPapers => GetGlobalSetting("Nastav.Predaj.Online.UzavierkaOdlozDoklStav").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Predaj.POSHistoriaLevel</para>
        /// <para>POS komunikácia v sieti.</para>
        /// <para>Historia pozostáva z troch možností logovania.1 = logovať všetko. 0 = logovať iba chyby a posledne stavy. 2 = logovanie je vypnuté.</para>
        /// </summary>
        public int POSLogHistoryLevel => GetGlobalSetting("Nastav.Predaj.POSHistoriaLevel").ToInt() ?? 1;
        /// <summary>
        /// <para>Nastav.Predaj.POSHistoriaLevel</para>
        /// <para>POS komunikácia v sieti.</para>
        /// <para>Historia pozostáva z troch možností logovania.1 = logovať všetko. 0 = logovať iba chyby a posledne stavy. 2 = logovanie je vypnuté.</para>
        /// </summary>
        public KelpLogHistoryType POSLogHistoryLevelZero => (KelpLogHistoryType?)GetGlobalSetting("Nastav.Predaj.POSHistoriaLevel").ToInt() ?? 0;
        /// <summary>
        /// <para>Nastav.Predaj.POSHistoriaLevel</para>
        /// <para>POS komunikácia v sieti.</para>
        /// <para>Historia pozostáva z troch možností logovania.1 = logovať všetko. 0 = logovať iba chyby a posledne stavy. 2 = logovanie je vypnuté.</para>
        /// </summary>
        public KelpLogHistoryType POSLogHistory => (KelpLogHistoryType)POSLogHistoryLevel;
        /// <summary>
        /// <para>Nastav.Predaj.POSHistoriaLevel</para>
        /// <para>POS komunikácia v sieti.</para>
        /// <para>Historia pozostáva z troch možností logovania.1 = logovať všetko. 0 = logovať iba chyby a posledne stavy. 2 = logovanie je vypnuté.</para>
        /// </summary>
        public int POSLogHistoryLevelOrDefault => GetGlobalSetting("Nastav.Predaj.POSHistoriaLevel").ToInt() ?? -1;

        /// <summary>
        /// <para>Nastav.Rest.TlacBonovackyTyp</para>
        /// <para>POS</para>
        /// <para>Typ tlace bonovacky pre zakaznika</para>
        /// </summary>
        public int? PrintRecordsOnPrinterType => GetGlobalSetting("Nastav.Rest.TlacBonovackyTyp").ToInt();


        /// <summary>
        /// <para>Nastav.Rest.BonovackaPriVyuctovani</para>
        /// <para>POS</para>
        /// <para>Po Vyuctovani sa bonovacka ihned vytlaci pre skupiny tlace na terminali</para>
        /// </summary>
        public bool PrintRecordsOnPrinterImmedeatly => GetGlobalSetting("Nastav.Rest.BonovackaPriVyuctovani").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Rest.AutoTlacBonovacky</para>
        /// <para>POS</para>
        /// <para>Po uzavreti stola sa automaticky vytlaci bonovacka</para>
        /// </summary>
        public bool PrintRecordsOnPrinter => GetGlobalSetting("Nastav.Rest.AutoTlacBonovacky").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Doklady.TerminalDoEET</para>
        /// <para>POS</para>
        /// <para>Pri platbe kartou posli celu sumu do EET pri virtualnych POS</para>
        /// </summary>
        public bool SendTerminalToEET => GetGlobalSetting("Nastav.Doklady.TerminalDoEET").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Doklady.DonaskaDoEET</para>
        /// <para>POS</para>
        /// <para>Posli donaskove doklady do EET na server, platba maze kartu}</para>
        /// </summary>
        public bool SendDeliveryRoomPapersToEET => GetGlobalSetting("Nastav.Doklady.DonaskaDoEET").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Doklady.KombTerminalDoEET</para>
        /// <para>POS</para>
        /// <para>Poasli poplacky na karty aj z ineho platidla aby ostali medzi sebou v kaskadovom slucovani napr na vratky kde je kombinacia hotovosti a karty.</para>
        /// </summary>
        public bool EnablePartPaymentOnDisableTerminalToEET => GetGlobalSetting("Nastav.Doklady.KombTerminalDoEET").ToBool() ?? false;


        /// <summary>
        /// <para>Nastav.Predaj.PolCenaKoef</para>
        /// <para>POS</para>
        /// </summary>
        public decimal? DefaultHalfQuantityPriceRatio => GetGlobalSetting("Nastav.Predaj.PolCenaKoef").ToDecimal();
        /// <summary>
        /// <para>Nastav.Predaj.PolCenaPolozkaPrefix</para>
        /// <para>POS</para>
        /// </summary>
        public string? DefaultHalfQuantityItemPrefix => GetGlobalSetting("Nastav.Predaj.PolCenaPolozkaPrefix");

        /// <summary>
        /// <para>Nastav.Doklady.BankUcetCisloUctu</para>
        /// <para>[ 0 ] Pri zapise bankoveho uctu zadaj nepovinny povinny zapis tuzemskeho bankoveho uctu s lomkou.</para>
        /// </summary>
        public bool EnableNationalBankAccountNo => EnableNationalBankAccountNoNullable ?? true;
        /// <summary>
        /// <para>Nastav.Doklady.BankUcetCisloUctu</para>
        /// <para>[ 0 ] Pri zapise bankoveho uctu zadaj nepovinny povinny zapis tuzemskeho bankoveho uctu s lomkou.</para>
        /// </summary>
        public bool? EnableNationalBankAccountNoNullable => GetGlobalSetting("Nastav.Doklady.BankUcetCisloUctu").ToBool();

        //Logo
        /// <summary>
        /// <para>Nastav.Doklady.PrevLogoNaDokl</para>
        /// <para>Podla uctovnej jednotky zadaj logo uctovnej jednotky z prehladu uctovnych jednotky ako logo spolocnosti na pohlady dokladov.</para>
        /// </summary>
        public bool UseOfficeLogoAsCompanyLogo => GetGlobalSetting("Nastav.Doklady.PrevLogoNaDokl").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Doklady.Tip</para>
        /// <para>Zapni odosielanie tipov pri spracovani dokladov pri simulacii prechodu do Cloud reziumu</para>
        /// </summary>
        public bool IsTipForPapersEnable => GetGlobalSetting("Nastav.Doklady.Tip").ToBool() ?? true;


        /// <summary>
        /// <para>Nastav.Doklady.FinDoklBezVydania</para>
        /// <para>Povol finanicne doklady bez prevadzky skladu</para>
        /// </summary>
        public bool IsOnlyFinPaperOutEnable => GetGlobalSetting("Nastav.Doklady.FinDoklBezVydania").ToBool() ?? true;

        //Karty
        /// <summary>
        /// <para>Nastav.Karty.UnikatnyKod</para>
        /// <para>Vyzadovat pri zapise Kariet povinny zapis Unikatneho Kodu</para>
        /// </summary>
        public bool RequiredGoodsUniqCodes => GetGlobalSetting("Nastav.Karty.UnikatnyKod").ToBool() ?? true;

        /// <summary>
        /// <para>Nastav.Karty.ZakladnaDPH</para>
        /// <para>Povinne DPH pri zapise noveho tovaru</para>
        /// </summary>
        public decimal? GoodsDefaultVat => GetGlobalSetting("Nastav.Karty.ZakladnaDPH").ToDecimal();
        /// <summary>
        /// <para>Nastav.Karty.DopravaDPH</para>
        /// </summary>
        public decimal? TransportDefaultVat => GetGlobalSetting("Nastav.Karty.DopravaDPH").ToDecimal();


        /// <summary>
        /// <para>Nastav.Doklady.OtvorenieZamok</para>
        /// <para>Pri otvoreni skladovych dokumentov zamkni doklady pre iny zapis</para>
        /// </summary>
        public bool LockPaperAccess => GetGlobalSetting("Nastav.Doklady.OtvorenieZamok").ToBool() ?? true;
        /// <summary>
        /// <para>Nastav.Doklady.OtvorenieZamokMin </para>
        ///<para>Zadaj pocet minut pocas ktorych je otvoreny skladovy doklad pre zapis upravu pre iny zapis </para>
        ///</summary>
        public int UnlockPaperAccessMinutes => GetGlobalSetting("Nastav.Doklady.OtvorenieZamokMin").ToInt() ?? 15;

        /// <summary>
        /// <para>Nastav.Doklady.OtvorenieZamokSuperAdmin</para>
        /// <para>Pri otvoreni skladovych dokumentov zamkni doklady pre iny zapis</para>
        /// </summary>
        public bool LockPaperAccessSuperAdministrator => GetGlobalSetting("Nastav.Doklady.OtvorenieZamokSuperAdmin").ToBool() ?? false;


        /// <summary>
        /// <para>Nastav.PrvyDoklad</para>
        /// <para>Datum 1.dokladovania skladovych a finnancnych dokumentov v aktualnom reziume</para>
        /// </summary>
        public DateTime? FirstOrderDate => GetGlobalSetting("Nastav.PrvyDoklad").ToDateTime();

        /// <summary>
        /// Both a null dictionary and an absent key come back as string.Empty, so the converters
        /// cannot tell a missing entry from one stored as empty text. Only a key that is present
        /// with a null value yields null. The keys are literals, so the TryGetValue lookup never
        /// gets a null key.
        /// </summary>
        private string? GetGlobalSetting(string key)
        {
            // The null check on Settings has to come first: TryGetValue on a null dictionary would
            // throw instead of falling back to string.Empty.
            return _kelpSettings.Settings != null && _kelpSettings.Settings.TryGetValue(key, out string? value) ? value : string.Empty;
        }
    }
}
