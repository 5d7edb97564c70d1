namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        /// <summary>
        ///   (Joined finpapers)
        /// </summary>
        public static string MktPaperEditJoinedFinPapers {
            get {
                return ResourceManager.GetString("MktPaperEditJoinedFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prodejna
        /// </summary>
        public static string MktPaperEditKioskOrder {
            get {
                return ResourceManager.GetString("MktPaperEditKioskOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Název zákaznického počítače kontejnu prodejny
        /// </summary>
        public static string MktPaperEditKioskOrderTT {
            get {
                return ResourceManager.GetString("MktPaperEditKioskOrderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Doklad přisunout zpět z archivu do porovnání
        /// </summary>
        public static string MktPaperEditRevertPaperFromArchive {
            get {
                return ResourceManager.GetString("MktPaperEditRevertPaperFromArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Opravdu chcete doklad přisunout zpět z archivu do porovnání aby se znova zobrazoval
        ///v oknech aplikací?
        /// </summary>
        public static string MktPaperEditRevertPaperFromArchiveQ {
            get {
                return ResourceManager.GetString("MktPaperEditRevertPaperFromArchiveQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Doklad přesunout zpět z archivu do porovnání a znova jej zobrazovat v aplikacích
        /// </summary>
        public static string MktPaperEditRevertPaperFromArchiveTT {
            get {
                return ResourceManager.GetString("MktPaperEditRevertPaperFromArchiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Výběr doručovatele
        /// </summary>
        public static string MktPaperEditSelectedDeliveryBoyTT {
            get {
                return ResourceManager.GetString("MktPaperEditSelectedDeliveryBoyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pro vložení dokladů musíte mít práva alespoň na úrovni Vložit pro kontext Obchod(záložka) Doklady
        /// </summary>
        public static string MktPaperInsertDenied {
            get {
                return ResourceManager.GetString("MktPaperInsertDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Doklad je uzavřen, není možné jej měnit.
        /// </summary>
        public static string MktPaperIsLocked {
            get {
                return ResourceManager.GetString("MktPaperIsLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jméno
        /// </summary>
        public static string MktPaperName {
            get {
                return ResourceManager.GetString("MktPaperName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Doklad dočasně vrácen z archivu. Po převzetí objednávky k doručení se doklad automaticky vrátí do archivu
        /// </summary>
        public static string MktPaperOrderWasRestoredFromArchoveSuccess {
            get {
                return ResourceManager.GetString("MktPaperOrderWasRestoredFromArchoveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Variabilní symbol
        /// </summary>
        public static string MktPaperPaperPINTT {
            get {
                return ResourceManager.GetString("MktPaperPaperPINTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Předplacená objednávka byla úspěšně zrušena
        /// </summary>
        public static string MktPaperPrepayedOrderWasSuccessCanceled {
            get {
                return ResourceManager.GetString("MktPaperPrepayedOrderWasSuccessCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Neveřejná poznámka
        /// </summary>
        public static string MktPaperPrivateNote {
            get {
                return ResourceManager.GetString("MktPaperPrivateNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Neveřejná poznámka, nebude v klientské aplikaci (eshop, kiosek) zobrazena
        /// </summary>
        public static string MktPaperPrivateNoteTT {
            get {
                return ResourceManager.GetString("MktPaperPrivateNoteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Evidenční doklad k zadání poznámek nenalezen
        /// </summary>
        public static string MktPaperRecordByGoodsNotFoundToAddNote {
            get {
                return ResourceManager.GetString("MktPaperRecordByGoodsNotFoundToAddNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Evidenční doklad k zadání poloviční ceny nenalezen
        /// </summary>
        public static string MktPaperRecordByGoodsNotFoundToChangeHalfQuantity {
            get {
                return ResourceManager.GetString("MktPaperRecordByGoodsNotFoundToChangeHalfQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nelze upravit cenu pokud je uzavřený do termínu.
        /// </summary>
        public static string MktPaperRecordPriceIsLocked {
            get {
                return ResourceManager.GetString("MktPaperRecordPriceIsLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Použité slevové akce záznamu podnikatele
        /// </summary>
        public static string MktPaperRecordsDiscountEventCountProp {
            get {
                return ResourceManager.GetString("MktPaperRecordsDiscountEventCountProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Evidenční doklad nemůze být ručně upraven nebo smazán
        /// </summary>
        public static string MktPaperRecourdWithApplyVoucherCannotBeManaged {
            get {
                return ResourceManager.GetString("MktPaperRecourdWithApplyVoucherCannotBeManaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zavrhnout
        /// </summary>
        public static string MktPaperReject {
            get {
                return ResourceManager.GetString("MktPaperReject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Smazat objednávaný artikl
        /// </summary>
        public static string MktPaperRemovePaperItem {
            get {
                return ResourceManager.GetString("MktPaperRemovePaperItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Smazat objednávaný artikl
        /// </summary>
        public static string MktPaperRemovePaperItemTT {
            get {
                return ResourceManager.GetString("MktPaperRemovePaperItemTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Smazat přirážku
        /// </summary>
        public static string MktPaperRemovePaperSurchageItem {
            get {
                return ResourceManager.GetString("MktPaperRemovePaperSurchageItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Předplácení
        /// </summary>
        public static string MktPapersBillingPlans {
            get {
                return ResourceManager.GetString("MktPapersBillingPlans", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Popis,rozbor a poznámky k dladu
        /// </summary>
        public static string MktPapersDescription {
            get {
                return ResourceManager.GetString("MktPapersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Použité slevové akce dokladu podnikatele
        /// </summary>
        public static string MktPapersDiscountEventCountProp {
            get {
                return ResourceManager.GetString("MktPapersDiscountEventCountProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vybrat doklady pro práci můžete mít práva alespoň na úrovni Číst pro kontext Obchod (záložka) Doklady
        /// </summary>
        public static string MktPaperSelectDenied {
            get {
                return ResourceManager.GetString("MktPaperSelectDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Název a přehled dokladu
        /// </summary>
        public static string MktPapersName {
            get {
                return ResourceManager.GetString("MktPapersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Označením se dají skrýt doručené objednávky
        /// </summary>
        public static string MktPapersShowNoDeliveredRecsToolTip {
            get {
                return ResourceManager.GetString("MktPapersShowNoDeliveredRecsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Storno platby
        /// </summary>
        public static string MktPaperStornoCardPaymentMessage {
            get {
                return ResourceManager.GetString("MktPaperStornoCardPaymentMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pro vytvoření storna musíte mít práva alespoň na úrovni Vložit pro kontext Obchod(záložka) Doklady
        /// </summary>
        public static string MktPaperStornoDenied {
            get {
                return ResourceManager.GetString("MktPaperStornoDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Upravit článek
        /// </summary>
        public static string MktPaperUpdateRecordItem {
            get {
                return ResourceManager.GetString("MktPaperUpdateRecordItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Evidenční doklad(voucher) nemůze být ručně upraven nebo smazán
        /// </summary>
        public static string MktPaperVoucherRecordCannotBeManaged {
            get {
                return ResourceManager.GetString("MktPaperVoucherRecordCannotBeManaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pro zadaný záznam dokladu(voucheru) není napojen doklad
        /// </summary>
        public static string MktPaperVoucherRecordNotFound {
            get {
                return ResourceManager.GetString("MktPaperVoucherRecordNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Informace a poznámky
        /// </summary>
        public static string MktRecordsDescription {
            get {
                return ResourceManager.GetString("MktRecordsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nedělá se filtrace nedoručených/doručených objednávek
        /// </summary>
        public static string MktRecordsGoodStateAll {
            get {
                return ResourceManager.GetString("MktRecordsGoodStateAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zobrazovat pouze nedoručené
        /// </summary>
        public static string MktRecordsGoodStateUndelivered {
            get {
                return ResourceManager.GetString("MktRecordsGoodStateUndelivered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Název a popis článku můzete zadat
        /// </summary>
        public static string MktRecordsName {
            get {
                return ResourceManager.GetString("MktRecordsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pro tento doklad není evidence výkazu VAT.
        /// </summary>
        public static string MktVoucherStornoFinPaperNotFound {
            get {
                return ResourceManager.GetString("MktVoucherStornoFinPaperNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Položka v evidenci VAT již nebyla nalezena, nelze ji stornovat.
        /// </summary>
        public static string MktVoucherStornoOrigStornoItemIsNotFound {
            get {
                return ResourceManager.GetString("MktVoucherStornoOrigStornoItemIsNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Položka v evidenci VAT není použita na žádný voucher, nelze stornovat.
        /// </summary>
        public static string MktVoucherStornoOrigStornoItemVoucherIsEmpty {
            get {
                return ResourceManager.GetString("MktVoucherStornoOrigStornoItemVoucherIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vrátit doby u dokladu unikal nemá referenci na původní doklad.
        /// </summary>
        public static string MktVoucherStornoRefundPaperHasNotOrigPaper {
            get {
                return ResourceManager.GetString("MktVoucherStornoRefundPaperHasNotOrigPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Položka v evidenci VAT byla již uzavřena, nelze ji stornovat.
        /// </summary>
        public static string MktVoucherStornoStornoItemIsChanged {
            get {
                return ResourceManager.GetString("MktVoucherStornoStornoItemIsChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Voucher nenalezen.
        /// </summary>
        public static string MktVoucherStornoVoucherNotFound {
            get {
                return ResourceManager.GetString("MktVoucherStornoVoucherNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Voucher je již použit.
        /// </summary>
        public static string MktVoucherStornoVoucherWasUsed {
            get {
                return ResourceManager.GetString("MktVoucherStornoVoucherWasUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledat
        /// </summary>
        public static string MobileSearchBoxSearchBtnSearchTT {
            get {
                return ResourceManager.GetString("MobileSearchBoxSearchBtnSearchTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mobilní telefon
        /// </summary>
        public static string MobilPhone {
            get {
                return ResourceManager.GetString("MobilPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Administrace
        /// </summary>
        public static string ModuleGroupAdmin {
            get {
                return ResourceManager.GetString("ModuleGroupAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zboží
        /// </summary>
        public static string ModuleGroupGoods {
            get {
                return ResourceManager.GetString("ModuleGroupGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ostatní
        /// </summary>
        public static string ModuleGroupOthers {
            get {
                return ResourceManager.GetString("ModuleGroupOthers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nakupování
        /// </summary>
        public static string ModuleGroupShopping {
            get {
                return ResourceManager.GetString("ModuleGroupShopping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Uživatel
        /// </summary>
        public static string ModuleGroupUserEshop {
            get {
                return ResourceManager.GetString("ModuleGroupUserEshop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Košík
        /// </summary>
        public static string ModuleRedirectCart {
            get {
                return ResourceManager.GetString("ModuleRedirectCart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na obecnou stránku košíku
        /// </summary>
        public static string ModuleRedirectCartDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectCartDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kotakt
        /// </summary>
        public static string ModuleRedirectContact {
            get {
                return ResourceManager.GetString("ModuleRedirectContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na obecnou kontaktní stránku
        /// </summary>
        public static string ModuleRedirectContactDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectContactDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Emailové faktury
        /// </summary>
        public static string ModuleRedirectEmailFin {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailFin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na email faktur
        /// </summary>
        public static string ModuleRedirectEmailFinDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailFinDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Emailové nabídky
        /// </summary>
        public static string ModuleRedirectEmailMkt {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailMkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na email evidenčních dokladů
        /// </summary>
        public static string ModuleRedirectEmailMktDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailMktDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Emailové objednávky
        /// </summary>
        public static string ModuleRedirectEmailOrder {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na email objednávek
        /// </summary>
        public static string ModuleRedirectEmailOrderDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectEmailOrderDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   finanční doklady
        /// </summary>
        public static string ModuleRedirectFinPapers {
            get {
                return ResourceManager.GetString("ModuleRedirectFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na vybrání finančního dokladu dle typu a klíče
        /// </summary>
        public static string ModuleRedirectFinPapersDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectFinPapersDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prohlížeč
        /// </summary>
        public static string ModuleRedirectGoodsBrowser {
            get {
                return ResourceManager.GetString("ModuleRedirectGoodsBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na obecnou stránku prohlížeče zboží
        /// </summary>
        public static string ModuleRedirectGoodsBrowserDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectGoodsBrowserDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Seznam
        /// </summary>
        public static string ModuleRedirectGoodsListBrowser {
            get {
                return ResourceManager.GetString("ModuleRedirectGoodsListBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na obecnou stránku seznamu
        /// </summary>
        public static string ModuleRedirectGoodsListBrowserDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectGoodsListBrowserDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Objednávky
        /// </summary>
        public static string ModuleRedirectOrder {
            get {
                return ResourceManager.GetString("ModuleRedirectOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přesměrovat na obecnou stránku objednávek
        /// </summary>
        public static string ModuleRedirectOrderDesc {
            get {
                return ResourceManager.GetString("ModuleRedirectOrderDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pondělí
        /// </summary>
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Po
        /// </summary>
        public static string MondayAcr {
            get {
                return ResourceManager.GetString("MondayAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Více
        /// </summary>
        public static string More {
            get {
                return ResourceManager.GetString("More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Moje dokaldy
        /// </summary>
        public static string MyOrders {
            get {
                return ResourceManager.GetString("MyOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Země
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jména a Příjmení
        /// </summary>
        public static string NameAndSurname {
            get {
                return ResourceManager.GetString("NameAndSurname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jméno produktu.
        /// </summary>
        public static string NameGoodsToolTip {
            get {
                return ResourceManager.GetString("NameGoodsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jméno veřejné skupiny nadřízené
        /// </summary>
        public static string NameOfPublicParent {
            get {
                return ResourceManager.GetString("NameOfPublicParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový klient
        /// </summary>
        public static string NewClient {
            get {
                return ResourceManager.GetString("NewClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový klientský postup
        /// </summary>
        public static string NewClientsJob {
            get {
                return ResourceManager.GetString("NewClientsJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nová firma
        /// </summary>
        public static string NewCompany {
            get {
                return ResourceManager.GetString("NewCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový obchodní partner
        /// </summary>
        public static string NewDealer {
            get {
                return ResourceManager.GetString("NewDealer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nové zboží
        /// </summary>
        public static string NewGood {
            get {
                return ResourceManager.GetString("NewGood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nastavení skupin artiklů pro modul novinek, hits, recomends atp.
        /// </summary>
        public static string NewGoodsGroupsModuleSettings {
            get {
                return ResourceManager.GetString("NewGoodsGroupsModuleSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nová skupina
        /// </summary>
        public static string NewGroup {
            get {
                return ResourceManager.GetString("NewGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový postup
        /// </summary>
        public static string NewJob {
            get {
                return ResourceManager.GetString("NewJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový klíč
        /// </summary>
        public static string NewKey {
            get {
                return ResourceManager.GetString("NewKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový doklad
        /// </summary>
        public static string NewPaper {
            get {
                return ResourceManager.GetString("NewPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nová osoba
        /// </summary>
        public static string NewPerson {
            get {
                return ResourceManager.GetString("NewPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový produkt
        /// </summary>
        public static string NewProduct {
            get {
                return ResourceManager.GetString("NewProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pokud je prázdné - vybere se první dostupné v evidenci
        /// </summary>
        public static string NewPropCnt {
            get {
                return ResourceManager.GetString("NewPropCnt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nová registrace
        /// </summary>
        public static string NewRegistration {
            get {
                return ResourceManager.GetString("NewRegistration", resourceCulture);
            }
        }

        /// <summary>
        /// Nové schéma
        /// </summary>
        public static string NewSchema {
            get {
                return ResourceManager.GetString("NewSchema", resourceCulture);
            }
        }

        /// <summary>
        ///   Novinky
        /// </summary>
        public static string NewsGoods {
            get {
                return ResourceManager.GetString("NewsGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odběr novinek
        /// </summary>
        public static string NewsletterMailSubject {
            get {
                return ResourceManager.GetString("NewsletterMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nová registrace(vědomé odběru novinek)
        /// </summary>
        public static string NewsletterNewRegistration {
            get {
                return ResourceManager.GetString("NewsletterNewRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Odeslaný klient existuje(vědomý odběru novinek)
        /// </summary>
        public static string NewsletterRegistrationOldRegistration {
            get {
                return ResourceManager.GetString("NewsletterRegistrationOldRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Registrace pro odběr novinek byla provedena dříve.
        /// </summary>
        public static string NewsletterRegistrationWasMadeBafore {
            get {
                return ResourceManager.GetString("NewsletterRegistrationWasMadeBafore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový stav
        /// </summary>
        public static string NewState {
            get {
                return ResourceManager.GetString("NewState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nový uživ.
        /// </summary>
        public static string NewUser {
            get {
                return ResourceManager.GetString("NewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Další
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Další obrázek
        /// </summary>
        public static string NextImage {
            get {
                return ResourceManager.GetString("NextImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Další strana
        /// </summary>
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Přejít na další stranu.
        /// </summary>
        public static string NextPageToolTip {
            get {
                return ResourceManager.GetString("NextPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nebylo nalezen katalog Basic pro tento typ Artemis klienta
        /// </summary>
        public static string NoBasicDomesticCataloqueFound {
            get {
                return ResourceManager.GetString("NoBasicDomesticCataloqueFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nebyly nalezeny položky ve výběru zboží.
        /// </summary>
        public static string NoGoodsInView {
            get {
                return ResourceManager.GetString("NoGoodsInView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nahlášený uživatel
        /// </summary>
        public static string NoLoginUser {
            get {
                return ResourceManager.GetString("NoLoginUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   V databázi nejsou uloženy žádné záznamy
        /// </summary>
        public static string NoRowsInTable {
            get {
                return ResourceManager.GetString("NoRowsInTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set neexistuje
        /// </summary>
        public static string NoSets {
            get {
                return ResourceManager.GetString("NoSets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bez zkratky
        /// </summary>
        public static string NoShortCut {
            get {
                return ResourceManager.GetString("NoShortCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nikdo
        /// </summary>
        public static string NoSigned {
            get {
                return ResourceManager.GetString("NoSigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nemáte oprávnění ke správě zvoleného produktu
        /// </summary>
        public static string NotAllowedAccess {
            get {
                return ResourceManager.GetString("NotAllowedAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nemáte právo měnit privilegia ostatním uživatelům.
        /// </summary>
        public static string NotAllowedChangeProfil {
            get {
                return ResourceManager.GetString("NotAllowedChangeProfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Poznámka
        /// </summary>
        public static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (Bez textu)
        /// </summary>
        public static string NoText {
            get {
                return ResourceManager.GetString("NoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Stránka není realizována nebo není dostatečné právo na vstup na stránku.
        /// </summary>
        public static string NotImplementedDetail {
            get {
                return ResourceManager.GetString("NotImplementedDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pro vaše práva k dané akci není tato stránka implementována.
        /// </summary>
        public static string NotImplementedMessage {
            get {
                return ResourceManager.GetString("NotImplementedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nenalezeno
        /// </summary>
        public static string NotImplementedTitle {
            get {
                return ResourceManager.GetString("NotImplementedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Listopad
        /// </summary>
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Počet dnů
        /// </summary>
        public static string NumberOfDays {
            get {
                return ResourceManager.GetString("NumberOfDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Předplatné na
        /// </summary>
        public static string NumberOfDaysTitle {
            get {
                return ResourceManager.GetString("NumberOfDaysTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   den
        /// </summary>
        public static string NumberOfDaysTitleDay {
            get {
                return ResourceManager.GetString("NumberOfDaysTitleDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   dny
        /// </summary>
        public static string NumberOfDaysTitleDays {
            get {
                return ResourceManager.GetString("NumberOfDaysTitleDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   dní
        /// </summary>
        public static string NumberOfDaysTitleDaysMore {
            get {
                return ResourceManager.GetString("NumberOfDaysTitleDaysMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Off
        /// </summary>
        public static string OffAcr {
            get {
                return ResourceManager.GetString("OffAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   U zvolené závozní zelevapolice máte nastaven prázdný doručovatel. 
        ///
        ///Doručovatele je potřeba změnit a doklad znova uložit.
        /// </summary>
        public static string OfflineDeliveryPapersEmptyDelboy {
            get {
                return ResourceManager.GetString("OfflineDeliveryPapersEmptyDelboy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ok
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Říjen
        /// </summary>
        public static string Oktober {
            get {
                return ResourceManager.GetString("Oktober", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vaše heslo
        /// </summary>
        public static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vaše heslo není správně zadané.
        /// </summary>
        public static string OldPasswordNotEqual {
            get {
                return ResourceManager.GetString("OldPasswordNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dřívější DPH
        /// </summary>
        public static string OldPriceDphToolTip {
            get {
                return ResourceManager.GetString("OldPriceDphToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Předchozí cena
        /// </summary>
        public static string OldPriceToolTip {
            get {
                return ResourceManager.GetString("OldPriceToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Don
        /// </summary>
        public static string OldUnitPriceDiscountShow {
            get {
                return ResourceManager.GetString("OldUnitPriceDiscountShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0:C} D
        /// </summary>
        public static string OldUnitPriceDiscountShowShort {
            get {
                return ResourceManager.GetString("OldUnitPriceDiscountShowShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DP+Don
        /// </summary>
        public static string OldUnitPriceDphDiscountShow {
            get {
                return ResourceManager.GetString("OldUnitPriceDphDiscountShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DP
        /// </summary>
        public static string OldUnitPriceDphShow {
            get {
                return ResourceManager.GetString("OldUnitPriceDphShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cena
        /// </summary>
        public static string OldUnitPriceShow {
            get {
                return ResourceManager.GetString("OldUnitPriceShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cena bez DPH
        /// </summary>
        public static string OldUnitPriceWWDPHShow {
            get {
                return ResourceManager.GetString("OldUnitPriceWWDPHShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cena bez DPH
        /// </summary>
        public static string OldUnitPriceWWDPHTT {
            get {
                return ResourceManager.GetString("OldUnitPriceWWDPHTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   On
        /// </summary>
        public static string OnAcr {
            get {
                return ResourceManager.GetString("OnAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tato platba si vyžádá změnu pokladní doklad. Bez jeho akceptace tuto platbu nelze provést.
        /// </summary>
        public static string OnlineCashDeskRecordChangeCashDeskOrder {
            get {
                return ResourceManager.GetString("OnlineCashDeskRecordChangeCashDeskOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kartou přes GPwebpay
        /// </summary>
        public static string OnlineGPWebpayDescription {
            get {
                return ResourceManager.GetString("OnlineGPWebpayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pokud je nastavena částka 0 Kč a je spuštěné automatické umohování povole ze stavu 
        ///Zaplaceno nastaví platbu na Dokončeno. 
        ///
        ///Lze zde použít tyto proměnné: 
        ///
        ///{f1} - Datum a čas zahájení souběhu
        ///{f2} - Druh dopravy
        ///{f3} - Celková částka
        ///{f4} - Jména autorů
        ///{f5} - Typ platby
        ///
        ///Oznamovací mail se odešle jen v případě, kdy není nastavena na kartě pobočky adresa mailu 
        ///Info od kterého se email odesílá.
        ///
        ///
        /// </summary>
        public static string OnlinePaymentDefaultAutoText {
            get {
                return ResourceManager.GetString("OnlinePaymentDefaultAutoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BesterOn API Klíč
        /// </summary>
        public static string OnlinePaymentEditBesteronApiKey {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prosím přidejte užite se zadaným Client ID
        /// </summary>
        public static string OnlinePaymentEditBesteronApiKeyTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronApiKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BesterOn Client Id
        /// </summary>
        public static string OnlinePaymentEditBesteronClientId {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronClientId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prosím zadejte CLientId zaslaný od BesterOn
        /// </summary>
        public static string OnlinePaymentEditBesteronClientIdTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronClientIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BesterOn Client Secret
        /// </summary>
        public static string OnlinePaymentEditBesteronClientSecret {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronClientSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prosím zadejte Client Secret zaslaný BesterOn
        /// </summary>
        public static string OnlinePaymentEditBesteronClientSecretTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronClientSecretTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Postup pokladničních dokladů
        /// </summary>
        public static string OnlinePaymentEditBesteronPaymentTypes {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronPaymentTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prosím zadejte Schema postup pokladničních dokladů kterým se mají provádět platby přes BesterOn. Pokud nechcete nastavíte nic,
        ///pokladniční postup systému bude zvolen automaticky.
        /// </summary>
        public static string OnlinePaymentEditBesteronPaymentTypesHolder {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronPaymentTypesHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte Schema postup pokladničních dokladů se kterou se mají provádět platby přes platební systém BesterOn.
        /// </summary>
        public static string OnlinePaymentEditBesteronPaymentTypesTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditBesteronPaymentTypesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate CancelUrl
        /// </summary>
        public static string OnlinePaymentEditComGateCancelUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateCancelUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zákaznický web adres pro automatické přesměrování.
        ///
        ///Pokud chcete použít text cancelURL z přednastavených systémových textů pište: {1}
        ///
        /// </summary>
        public static string OnlinePaymentEditComGateCancelUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateCancelUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate MerchantId
        /// </summary>
        public static string OnlinePaymentEditComGateMerchantId {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateMerchantId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte Comgate ID Obchodu získané po registraci. Musí odpovídat použité metodě připojení k serveru Comgate.
        /// </summary>
        public static string OnlinePaymentEditComGateMerchantIdTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateMerchantIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate NotifyUrl
        /// </summary>
        public static string OnlinePaymentEditComGateNotifyUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateNotifyUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte adresu určenou systémem ComGate na kterou se posílá stav platby datovou komunikací.
        /// </summary>
        public static string OnlinePaymentEditComGateNotifyUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateNotifyUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate PayedUrl
        /// </summary>
        public static string OnlinePaymentEditComGatePayedUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGatePayedUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zákaznický web adres pro automatické přesměrování.
        ///
        ///Pokud chcete použít text předaný od ComGate pište: {0}
        ///
        /// </summary>
        public static string OnlinePaymentEditComGatePayedUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGatePayedUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate PendingUrl
        /// </summary>
        public static string OnlinePaymentEditComGatePendingUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGatePendingUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zákaznický web adres pro automatické přesměrování.
        ///
        ///Pokud chcete použít text pendingURL z přednastavených systémových textů pište: {2}
        ///
        /// </summary>
        public static string OnlinePaymentEditComGatePendingUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGatePendingUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate SecretId
        /// </summary>
        public static string OnlinePaymentEditComGateSecretId {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateSecretId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte secret ID Obchodu získané po registraci. Musí odpovídat použité metodě připojení k serveru Comgate.
        /// </summary>
        public static string OnlinePaymentEditComGateSecretIdTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateSecretIdTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dovolené čárkou oddělené IP přístupových adres serveru
        /// </summary>
        public static string OnlinePaymentEditComGateServerIps {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateServerIps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dovolené čárkou oddělené IP adres serveru, se kterými může informovat server Comgate. Prázdné znamená libovolná IP.
        /// </summary>
        public static string OnlinePaymentEditComGateServerIpsTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateServerIpsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate ServiceUrl
        /// </summary>
        public static string OnlinePaymentEditComGateServiceUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateServiceUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte URL adresu serveru s která poskytué platební brána. Pokud nezadáte je povolena libovolná.
        /// </summary>
        public static string OnlinePaymentEditComGateServiceUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateServiceUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comgate
        /// </summary>
        public static string OnlinePaymentEditComGateSettings {
            get {
                return ResourceManager.GetString("OnlinePaymentEditComGateSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Změnit uložený klíč
        /// </summary>
        public static string OnlinePaymentEditCSOBChangeSavedKey {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBChangeSavedKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Provéstsi uložení uloženého klíče.
        /// </summary>
        public static string OnlinePaymentEditCSOBChangeSavedKeyTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBChangeSavedKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Soukromý klíč klienta
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPrivateKey {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPrivateKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Uložit soukromý klíč
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPrivateKeyFile {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPrivateKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Uložit soukromý klíč do souboru
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPrivateKeyFileTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPrivateKeyFileTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Soukromý klíč klienta. Změna se provede tlačítkem Uložit soukromý klíč.
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPrivateKeyTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPrivateKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veřejný klíč klienta
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPublicKey {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPublicKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Uložit klíč soukromý klíč
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPublicKeyFile {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPublicKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Uložít veřejný klíč do souboru
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPublicKeyFileTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPublicKeyFileTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veřejný klíč který je potřeba sdělit poskytovateli služby
        /// </summary>
        public static string OnlinePaymentEditCSOBClientPublicKeyTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBClientPublicKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Test
        /// </summary>
        public static string OnlinePaymentEditCSOBConnectionUndefined {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBConnectionUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Není nastaven soukromý klíč klienta
        /// </summary>
        public static string OnlinePaymentEditCSOBGateWayIsNotSetClientCertificate {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBGateWayIsNotSetClientCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Není nastaven MerchantID
        /// </summary>
        public static string OnlinePaymentEditCSOBGateWayIsNotSetMerchantID {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBGateWayIsNotSetMerchantID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Není správně nastven SecretKey
        /// </summary>
        public static string OnlinePaymentEditCSOBGateWayKindIsNotCorrectSet {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBGateWayKindIsNotCorrectSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nelze najít brány SecretKey
        /// </summary>
        public static string OnlinePaymentEditCSOBGateWayKindNotFound {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBGateWayKindNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veřejný klíč je uložen
        /// </summary>
        public static string OnlinePaymentEditCSOBKeyIsSaved {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBKeyIsSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MerchantID
        /// </summary>
        public static string OnlinePaymentEditCSOBMerchantID {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBMerchantID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Prosím zadejte MerchantID
        /// </summary>
        public static string OnlinePaymentEditCSOBMerchantIDTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBMerchantIDTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veřejný klíč služby
        /// </summary>
        public static string OnlinePaymentEditCSOBServicePublicKey {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServicePublicKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte cestu k souboru veřejného klíče služby
        /// </summary>
        public static string OnlinePaymentEditCSOBServicePublicKeyFile {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServicePublicKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte soubor veřejného klíče služby
        /// </summary>
        public static string OnlinePaymentEditCSOBServicePublicKeyFileTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServicePublicKeyFileTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veřejný klíč služby, kterým se šifrují odesílané zprávy. Tento soubor je dodáván poskytovatelem služby.
        /// </summary>
        public static string OnlinePaymentEditCSOBServicePublicKeyTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServicePublicKeyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Služby ČSOB
        /// </summary>
        public static string OnlinePaymentEditCSOBServiceUrl {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServiceUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zadejte adresu služby určené poskytovatelem služby ČSOB
        /// </summary>
        public static string OnlinePaymentEditCSOBServiceUrlTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBServiceUrlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Test připojení
        /// </summary>
        public static string OnlinePaymentEditCSOBTestConnectionTT {
            get {
                return ResourceManager.GetString("OnlinePaymentEditCSOBTestConnectionTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Certifikát soukromý klíč pro potvrzení objednávky
        /// </summary>
        public static string OnlinePaymentEditEmailAfterSuccessPayment {
            get {
                return ResourceManager.GetString("OnlinePaymentEditEmailAfterSuccessPayment", resourceCulture);
            }
        }
    }
}
