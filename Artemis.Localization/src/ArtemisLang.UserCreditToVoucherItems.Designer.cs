namespace Artemis.Localization {
    using System;
    
    
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Slevu můžete odebrat.
        /// </summary>
        public static string UserCreditRemoveCreditTT {
            get {
                return ResourceManager.GetString("UserCreditRemoveCreditTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Seznamy nezpracovaného zboží.
        /// </summary>
        public static string UserDeliveryLists {
            get {
                return ResourceManager.GetString("UserDeliveryLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vydané pohledávky.
        /// </summary>
        public static string UserFinPapers {
            get {
                return ResourceManager.GetString("UserFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Marketingové pohledávky.
        /// </summary>
        public static string UserMktPaperFinPapers {
            get {
                return ResourceManager.GetString("UserMktPaperFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Jméno.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Objednávky.
        /// </summary>
        public static string UserOrders {
            get {
                return ResourceManager.GetString("UserOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Seznamy objednávek.
        /// </summary>
        public static string UserOrdersRecords {
            get {
                return ResourceManager.GetString("UserOrdersRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Uživatelé.
        /// </summary>
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Aktivovat.
        /// </summary>
        public static string UsersActivate {
            get {
                return ResourceManager.GetString("UsersActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Aktivovat uživatelský profil.
        /// </summary>
        public static string UsersActivateTT {
            get {
                return ResourceManager.GetString("UsersActivateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Aktivní.
        /// </summary>
        public static string UsersActive {
            get {
                return ResourceManager.GetString("UsersActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Aktivní uživatel.
        /// </summary>
        public static string UsersActiveTT {
            get {
                return ResourceManager.GetString("UsersActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Deaktivovat.
        /// </summary>
        public static string UsersDeactivate {
            get {
                return ResourceManager.GetString("UsersDeactivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Deaktivovat uživatelský profil.
        /// </summary>
        public static string UsersDeactivateTT {
            get {
                return ResourceManager.GetString("UsersDeactivateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Neaktivní.
        /// </summary>
        public static string UsersInactive {
            get {
                return ResourceManager.GetString("UsersInactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Neaktivní uživatel.
        /// </summary>
        public static string UsersInactiveTT {
            get {
                return ResourceManager.GetString("UsersInactiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nezbytný platný editor.
        /// </summary>
        public static string UsersLastEditorBlocked {
            get {
                return ResourceManager.GetString("UsersLastEditorBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přihlášení.
        /// </summary>
        public static string UsersLogin {
            get {
                return ResourceManager.GetString("UsersLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Jméno pro přihlášení již existuje.
        /// </summary>
        public static string UsersLoginDuplicateText {
            get {
                return ResourceManager.GetString("UsersLoginDuplicateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je nutné zadat platné přihlášení.
        /// </summary>
        public static string UsersLoginInvalid {
            get {
                return ResourceManager.GetString("UsersLoginInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přihlašovací jméno není zadáno.
        /// </summary>
        public static string UsersLoginRequiredText {
            get {
                return ResourceManager.GetString("UsersLoginRequiredText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Jméno pro přihlášení je jedinečná pro každého uživatele.
        /// </summary>
        public static string UsersLoginTT {
            get {
                return ResourceManager.GetString("UsersLoginTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Jméno.
        /// </summary>
        public static string UsersName {
            get {
                return ResourceManager.GetString("UsersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Jméno platformy.
        /// </summary>
        public static string UsersNameTT {
            get {
                return ResourceManager.GetString("UsersNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Heslo.
        /// </summary>
        public static string UsersPassword {
            get {
                return ResourceManager.GetString("UsersPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Ověřit heslo.
        /// </summary>
        public static string UsersPasswordConfirm {
            get {
                return ResourceManager.GetString("UsersPasswordConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Políčko je ponecháno prázdné, pokud se heslo neměnily..
        /// </summary>
        public static string UsersPasswordKeepTT {
            get {
                return ResourceManager.GetString("UsersPasswordKeepTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hesla se neshodují.
        /// </summary>
        public static string UsersPasswordMismatch {
            get {
                return ResourceManager.GetString("UsersPasswordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nové heslo.
        /// </summary>
        public static string UsersPasswordNew {
            get {
                return ResourceManager.GetString("UsersPasswordNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Heslo není zadáno.
        /// </summary>
        public static string UsersPasswordRequiredText {
            get {
                return ResourceManager.GetString("UsersPasswordRequiredText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Když je zadáno Heslo, je vyžadováno zadání ověření hesla..
        /// </summary>
        public static string UsersPasswordRequiredTT {
            get {
                return ResourceManager.GetString("UsersPasswordRequiredTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nastavit heslo.
        /// </summary>
        public static string UsersPasswordSet {
            get {
                return ResourceManager.GetString("UsersPasswordSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný PIN.
        /// </summary>
        public static string UsersPin {
            get {
                return ResourceManager.GetString("UsersPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Ověřit PIN.
        /// </summary>
        public static string UsersPinConfirm {
            get {
                return ResourceManager.GetString("UsersPinConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný PIN musí obsahovat právě čtyři číslice.
        /// </summary>
        public static string UsersPinInvalid {
            get {
                return ResourceManager.GetString("UsersPinInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Políčko je ponecháno prázdné, pokud se PIN neměnil..
        /// </summary>
        public static string UsersPinKeepTT {
            get {
                return ResourceManager.GetString("UsersPinKeepTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný PIN se neshoduje.
        /// </summary>
        public static string UsersPinMismatch {
            get {
                return ResourceManager.GetString("UsersPinMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nový PIN.
        /// </summary>
        public static string UsersPinNew {
            get {
                return ResourceManager.GetString("UsersPinNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný PIN není nastaven.
        /// </summary>
        public static string UsersPinNotSet {
            get {
                return ResourceManager.GetString("UsersPinNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Odstranit PIN.
        /// </summary>
        public static string UsersPinRemove {
            get {
                return ResourceManager.GetString("UsersPinRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nastavit PIN.
        /// </summary>
        public static string UsersPinSet {
            get {
                return ResourceManager.GetString("UsersPinSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný PIN bude odstraněn.
        /// </summary>
        public static string UsersPinWillRemove {
            get {
                return ResourceManager.GetString("UsersPinWillRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Právo pro záznam uzávěrek.
        /// </summary>
        public static string UsersRightClosings {
            get {
                return ResourceManager.GetString("UsersRightClosings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Povolit uživateli upravovat doklady.
        /// </summary>
        public static string UsersRightClosingsTT {
            get {
                return ResourceManager.GetString("UsersRightClosingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Právo pro záznam dokladů.
        /// </summary>
        public static string UsersRightDocuments {
            get {
                return ResourceManager.GetString("UsersRightDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Povolit uživateli zadávat doklady..
        /// </summary>
        public static string UsersRightDocumentsTT {
            get {
                return ResourceManager.GetString("UsersRightDocumentsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Práva k číselníkům.
        /// </summary>
        public static string UsersRightGoods {
            get {
                return ResourceManager.GetString("UsersRightGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Povolit uživateli upravovat číselníky.
        /// </summary>
        public static string UsersRightGoodsTT {
            get {
                return ResourceManager.GetString("UsersRightGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Prodejní práva.
        /// </summary>
        public static string UsersRightSale {
            get {
                return ResourceManager.GetString("UsersRightSale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Povolit uživateli jeho používání.
        /// </summary>
        public static string UsersRightSaleTT {
            get {
                return ResourceManager.GetString("UsersRightSaleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Práva nastavení.
        /// </summary>
        public static string UsersRightSettings {
            get {
                return ResourceManager.GetString("UsersRightSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Povolit uživateli změnu nastavení platformy.
        /// </summary>
        public static string UsersRightSettingsTT {
            get {
                return ResourceManager.GetString("UsersRightSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Role.
        /// </summary>
        public static string UsersRole {
            get {
                return ResourceManager.GetString("UsersRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Administrátor.
        /// </summary>
        public static string UsersRoleAdmin {
            get {
                return ResourceManager.GetString("UsersRoleAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Anonym.
        /// </summary>
        public static string UsersRoleAnonym {
            get {
                return ResourceManager.GetString("UsersRoleAnonym", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vlastní uživatel.
        /// </summary>
        public static string UsersRoleCustomUser {
            get {
                return ResourceManager.GetString("UsersRoleCustomUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Editor.
        /// </summary>
        public static string UsersRoleEditor {
            get {
                return ResourceManager.GetString("UsersRoleEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Superadministrátor.
        /// </summary>
        public static string UsersRoleSuperAdmin {
            get {
                return ResourceManager.GetString("UsersRoleSuperAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Role, ke které je uživatele přiřazen.
        /// </summary>
        public static string UsersRoleTT {
            get {
                return ResourceManager.GetString("UsersRoleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Uživatel.
        /// </summary>
        public static string UsersRoleUser {
            get {
                return ResourceManager.GetString("UsersRoleUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Příjmení.
        /// </summary>
        public static string UsersSurname {
            get {
                return ResourceManager.GetString("UsersSurname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Příjmení uživatele.
        /// </summary>
        public static string UsersSurnameTT {
            get {
                return ResourceManager.GetString("UsersSurnameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Všeobecné.
        /// </summary>
        public static string UsersTabBasic {
            get {
                return ResourceManager.GetString("UsersTabBasic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Práva.
        /// </summary>
        public static string UsersTabRights {
            get {
                return ResourceManager.GetString("UsersTabRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Některé údaje nejsou zadány nebo jsou neplatné:.
        /// </summary>
        public static string ValidationSummaryListTitle {
            get {
                return ResourceManager.GetString("ValidationSummaryListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je nutné zadat {0}..
        /// </summary>
        public static string ValidatorDateRequired {
            get {
                return ResourceManager.GetString("ValidatorDateRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je nutné zadat .
        /// </summary>
        public static string ValidatorDateRequiredNamed {
            get {
                return ResourceManager.GetString("ValidatorDateRequiredNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} musí být datum..
        /// </summary>
        public static string ValidatorDateTypeError {
            get {
                return ResourceManager.GetString("ValidatorDateTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  musí být datum.
        /// </summary>
        public static string ValidatorDateTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorDateTypeErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} je mimo povolený rozsah {1}..
        /// </summary>
        public static string ValidatorDecimalRange {
            get {
                return ResourceManager.GetString("ValidatorDecimalRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  je mimo povolený rozsah .
        /// </summary>
        public static string ValidatorDecimalRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorDecimalRangeNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} musí být číslo..
        /// </summary>
        public static string ValidatorDecimalTypeError {
            get {
                return ResourceManager.GetString("ValidatorDecimalTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  musí být číslo.
        /// </summary>
        public static string ValidatorDecimalTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorDecimalTypeErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} je mimo povolený rozsah {1}..
        /// </summary>
        public static string ValidatorIntegerRange {
            get {
                return ResourceManager.GetString("ValidatorIntegerRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  je mimo povolený rozsah .
        /// </summary>
        public static string ValidatorIntegerRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorIntegerRangeNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} musí být celé číslo..
        /// </summary>
        public static string ValidatorIntegerTypeError {
            get {
                return ResourceManager.GetString("ValidatorIntegerTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  musí být celé číslo.
        /// </summary>
        public static string ValidatorIntegerTypeErrorNamed {
            get {
                return ResourceManager.GetString("ValidatorIntegerTypeErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} není v povoleném rozsahu znaků ({1}) až ({2}).
        /// </summary>
        public static string ValidatorStringRange {
            get {
                return ResourceManager.GetString("ValidatorStringRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} není v povoleném rozsahu znaků ({1}) až ({2}).
        /// </summary>
        public static string ValidatorStringRangeMax {
            get {
                return ResourceManager.GetString("ValidatorStringRangeMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} není v povoleném rozsahu znaků (nad {1}).
        /// </summary>
        public static string ValidatorStringRangeMin {
            get {
                return ResourceManager.GetString("ValidatorStringRangeMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný  není v povoleném rozsahu znaků (nad ).
        /// </summary>
        public static string ValidatorStringRangeNamed {
            get {
                return ResourceManager.GetString("ValidatorStringRangeNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný {0} je povinný..
        /// </summary>
        public static string ValidatorStringRequired {
            get {
                return ResourceManager.GetString("ValidatorStringRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je nutné zadat .
        /// </summary>
        public static string ValidatorStringRequiredNamed {
            get {
                return ResourceManager.GetString("ValidatorStringRequiredNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platí v den.
        /// </summary>
        public static string ValidDayInFormat {
            get {
                return ResourceManager.GetString("ValidDayInFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Dny v týdnu.
        /// </summary>
        public static string ValidDaysInFormat {
            get {
                return ResourceManager.GetString("ValidDaysInFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platí od.
        /// </summary>
        public static string ValidFrom {
            get {
                return ResourceManager.GetString("ValidFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Formát času je HH:MM do hodiny 24:00.
        /// </summary>
        public static string ValidTimePublicFormat {
            get {
                return ResourceManager.GetString("ValidTimePublicFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platí od.
        /// </summary>
        public static string ValidTimeValidInTimeFrom {
            get {
                return ResourceManager.GetString("ValidTimeValidInTimeFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platí do.
        /// </summary>
        public static string ValidTimeValidInTimeTo {
            get {
                return ResourceManager.GetString("ValidTimeValidInTimeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nabídka&apos;e.
        /// </summary>
        public static string VariantsGoodsOfferTitle {
            get {
                return ResourceManager.GetString("VariantsGoodsOfferTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Skupina DPH.
        /// </summary>
        public static string VarReportDeviceVatGroupTitleCZ {
            get {
                return ResourceManager.GetString("VarReportDeviceVatGroupTitleCZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Variabilní symbol.
        /// </summary>
        public static string VarSymbol {
            get {
                return ResourceManager.GetString("VarSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Ref. VS.
        /// </summary>
        public static string VarSymbolReference {
            get {
                return ResourceManager.GetString("VarSymbolReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Reference na variabilní symbol.
        /// </summary>
        public static string VarSymbolReferenceTT {
            get {
                return ResourceManager.GetString("VarSymbolReferenceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Variabilní symbol pro identifikaci platby v doklady.
        /// </summary>
        public static string VarSymbolTT {
            get {
                return ResourceManager.GetString("VarSymbolTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Daň.
        /// </summary>
        public static string VAT {
            get {
                return ResourceManager.GetString("VAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Sazba DPH.
        /// </summary>
        public static string VATPercent {
            get {
                return ResourceManager.GetString("VATPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Všechny external systémy.
        /// </summary>
        public static string VatReportAllExternalSystems {
            get {
                return ResourceManager.GetString("VatReportAllExternalSystems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný DPH.
        /// </summary>
        public static string VatReportItemsDphValue {
            get {
                return ResourceManager.GetString("VatReportItemsDphValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota plateb.
        /// </summary>
        public static string VatReportItemsInvoicePayments {
            get {
                return ResourceManager.GetString("VatReportItemsInvoicePayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přehled plateb do: {0}.
        /// </summary>
        public static string VatReportItemsInvoicePaymentsPapersList {
            get {
                return ResourceManager.GetString("VatReportItemsInvoicePaymentsPapersList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přehled nemůže obsahovat více než 99 dní..
        /// </summary>
        public static string VatReportItemsMaxSHowingDaysError {
            get {
                return ResourceManager.GetString("VatReportItemsMaxSHowingDaysError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Množství položek.
        /// </summary>
        public static string VatReportItemsQunatityItems {
            get {
                return ResourceManager.GetString("VatReportItemsQunatityItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Storno hodnota plateb.
        /// </summary>
        public static string VatReportItemsStornoInvoicePayments {
            get {
                return ResourceManager.GetString("VatReportItemsStornoInvoicePayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota tipu.
        /// </summary>
        public static string VatReportItemsTipValue {
            get {
                return ResourceManager.GetString("VatReportItemsTipValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přehled pro {0}.
        /// </summary>
        public static string VatReportReportForPaperCurrency {
            get {
                return ResourceManager.GetString("VatReportReportForPaperCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pro {0}.
        /// </summary>
        public static string VatReportTipItemForPaperCurrency {
            get {
                return ResourceManager.GetString("VatReportTipItemForPaperCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota tipu.
        /// </summary>
        public static string VatReportTipItemValue {
            get {
                return ResourceManager.GetString("VatReportTipItemValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Verze.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Popis verze.
        /// </summary>
        public static string VersionChangesDescription {
            get {
                return ResourceManager.GetString("VersionChangesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Název verze.
        /// </summary>
        public static string VersionChangesName {
            get {
                return ResourceManager.GetString("VersionChangesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zobrazit.
        /// </summary>
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zobrazit v prohlížeči.
        /// </summary>
        public static string ViewOnlineLink {
            get {
                return ResourceManager.GetString("ViewOnlineLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pokud nevlastníte aplikaci architect PDF viewer, nebo se vám PDF soubor nezobrazí, lze toto soubor PDF zobrazit v prohlížeči..
        /// </summary>
        public static string ViewOnlineLinkText {
            get {
                return ResourceManager.GetString("ViewOnlineLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Výstup virtuálního zařízení.
        /// </summary>
        public static string VirtualDeviceOutputWindow {
            get {
                return ResourceManager.GetString("VirtualDeviceOutputWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Výstup virtuálního zařízení.
        /// </summary>
        public static string VirtualDeviceOutputWindowTitle {
            get {
                return ResourceManager.GetString("VirtualDeviceOutputWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Určít.
        /// </summary>
        public static string VoucherAccountPaymentText {
            get {
                return ResourceManager.GetString("VoucherAccountPaymentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Právě vám byl udělen poukaz.
        /// </summary>
        public static string VoucherContentDiscountVoucherForYou {
            get {
                return ResourceManager.GetString("VoucherContentDiscountVoucherForYou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Právě vám byl vystaven poukaz.
        /// </summary>
        public static string VoucherContentSaleVoucherForYou {
            get {
                return ResourceManager.GetString("VoucherContentSaleVoucherForYou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vaše slevové poukazy.
        /// </summary>
        public static string VoucherContentYourDiscountVouchers {
            get {
                return ResourceManager.GetString("VoucherContentYourDiscountVouchers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vaše prodejní poukazy.
        /// </summary>
        public static string VoucherContentYourSaleVouchers {
            get {
                return ResourceManager.GetString("VoucherContentYourSaleVouchers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Dárkový poukaz.
        /// </summary>
        public static string VoucherEmailItemsGiftVoucherEmailTitle {
            get {
                return ResourceManager.GetString("VoucherEmailItemsGiftVoucherEmailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nemohu odeslat email uživateli {0} ({1}). Důvod: {2}.
        /// </summary>
        public static string VoucherEmailSendTestEmailToCurrenUserFailed {
            get {
                return ResourceManager.GetString("VoucherEmailSendTestEmailToCurrenUserFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platnosto poukazu vypršela {0} dní zpět.
        /// </summary>
        public static string VoucherExpiredMsgDetail {
            get {
                return ResourceManager.GetString("VoucherExpiredMsgDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vybraný poukaz vypršel. Chcete i tak pokračovat?.
        /// </summary>
        public static string VoucherExpiredMsgMessage {
            get {
                return ResourceManager.GetString("VoucherExpiredMsgMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vypršelá platnost poukazu.
        /// </summary>
        public static string VoucherExpiredMsgTitle {
            get {
                return ResourceManager.GetString("VoucherExpiredMsgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zobrazit a upravit detaily poukazu.
        /// </summary>
        public static string VoucherItemDetailEditVoucherTT {
            get {
                return ResourceManager.GetString("VoucherItemDetailEditVoucherTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Poslat poukaz.
        /// </summary>
        public static string VoucherItemDetailSendVoucherToPerson {
            get {
                return ResourceManager.GetString("VoucherItemDetailSendVoucherToPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vygenerovat a poslat poukaz na email.
        /// </summary>
        public static string VoucherItemDetailSendVoucherToPersonTT {
            get {
                return ResourceManager.GetString("VoucherItemDetailSendVoucherToPersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Musí být celé číslo a musí mít alespoň {0} znaků..
        /// </summary>
        public static string VoucherItemEditCodeLengthError {
            get {
                return ResourceManager.GetString("VoucherItemEditCodeLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vytvoření poukazu z pravidla selhalo. Prosím zkuste zvolit jiný typ poukazu..
        /// </summary>
        public static string VoucherItemEditCreateVoucherFromRuleFailed {
            get {
                return ResourceManager.GetString("VoucherItemEditCreateVoucherFromRuleFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Generovat.
        /// </summary>
        public static string VoucherItemEditGenerateVouchers {
            get {
                return ResourceManager.GetString("VoucherItemEditGenerateVouchers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Generovat vybraný počet poukazů.
        /// </summary>
        public static string VoucherItemEditGenerateVouchersTT {
            get {
                return ResourceManager.GetString("VoucherItemEditGenerateVouchersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Počet poukazů k vygenerování.
        /// </summary>
        public static string VoucherItemEditGenrateVoucherCounts {
            get {
                return ResourceManager.GetString("VoucherItemEditGenrateVoucherCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zadejte platné číslo počtu poukazů k vygenerování (kladné celé číslo)..
        /// </summary>
        public static string VoucherItemEditGenrateVoucherCountsError {
            get {
                return ResourceManager.GetString("VoucherItemEditGenrateVoucherCountsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vložte počet poukazů k vygenerování.
        /// </summary>
        public static string VoucherItemEditGenrateVoucherCountsTT {
            get {
                return ResourceManager.GetString("VoucherItemEditGenrateVoucherCountsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Přejete si vytisknout poukaz?.
        /// </summary>
        public static string VoucherItemEditPrintVoucherQ {
            get {
                return ResourceManager.GetString("VoucherItemEditPrintVoucherQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vybraným prodejním poukazům vypršela doba platnosti. Prosím zvolte prodejní poukaz s platným datem do a specifikujte nové pravidlo a či platnost vygenerovaných poukazů..
        /// </summary>
        public static string VoucherItemEditSelectedVoucherKindIsOutOfDate {
            get {
                return ResourceManager.GetString("VoucherItemEditSelectedVoucherKindIsOutOfDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vytiskne poukaz na EET systému tiskárnu vybrané na podporu EET..
        /// </summary>
        public static string VoucherItemEditSendVoucherToDeviceTT {
            get {
                return ResourceManager.GetString("VoucherItemEditSendVoucherToDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vlastní kód.
        /// </summary>
        public static string VoucherItemEditSetCustomCode {
            get {
                return ResourceManager.GetString("VoucherItemEditSetCustomCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vygenerovat nový kód..
        /// </summary>
        public static string VoucherItemEditSetCustomCodeRefreshCodeTT {
            get {
                return ResourceManager.GetString("VoucherItemEditSetCustomCodeRefreshCodeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Při zaškrtnuté volbě získáte přístup k vlastnímu zadání jedinečného kódu..
        /// </summary>
        public static string VoucherItemEditSetCustomCodeTT {
            get {
                return ResourceManager.GetString("VoucherItemEditSetCustomCodeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný K vytvoření poukazu je nutné vybrat pravidlo..
        /// </summary>
        public static string VoucherItemEditToCreateVoucherSelectRuleToCreate {
            get {
                return ResourceManager.GetString("VoucherItemEditToCreateVoucherSelectRuleToCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nelze vytvořit vybraný poukaz. Zjevně je zde nějaká závada v systému.
        /// </summary>
        public static string VoucherItemEditUnableToCreateSelectedVoucher {
            get {
                return ResourceManager.GetString("VoucherItemEditUnableToCreateSelectedVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nelimitovaný počet.
        /// </summary>
        public static string VoucherItemEditUnlimitedVoucherCount {
            get {
                return ResourceManager.GetString("VoucherItemEditUnlimitedVoucherCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pokud je zaškrtnuto, může být poukaz použit libovolně krát. Není-li zaškrtnuto, může být poukaz použit pouze jedenkrát..
        /// </summary>
        public static string VoucherItemEditUnlimitedVoucherCountTT {
            get {
                return ResourceManager.GetString("VoucherItemEditUnlimitedVoucherCountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Datum uplatnění.
        /// </summary>
        public static string VoucherItemEditVoucherApplyDate {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherApplyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Datum uplatnění poukazu..
        /// </summary>
        public static string VoucherItemEditVoucherApplyDateTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherApplyDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Kód.
        /// </summary>
        public static string VoucherItemEditVoucherCode {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Po uložení poukazu, bude kód vygenerován automaticky..
        /// </summary>
        public static string VoucherItemEditVoucherCodeBeGeneratedAutomaticaly {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCodeBeGeneratedAutomaticaly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Tento kód již existuje. Nevkládejte kód stejný je u poukazu s označením &quot;{0}&quot;..
        /// </summary>
        public static string VoucherItemEditVoucherCodeExists {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCodeExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Kód je prázdný..
        /// </summary>
        public static string VoucherItemEditVoucherCodeIsEmpty {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCodeIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je vyžadován servis na prefix.
        /// </summary>
        public static string VoucherItemEditVoucherCodePrefixTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCodePrefixTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Automatický kód.
        /// </summary>
        public static string VoucherItemEditVoucherCodeTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCodeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Počet.
        /// </summary>
        public static string VoucherItemEditVoucherCounts {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Maximální počet použití poukazu (unit)..
        /// </summary>
        public static string VoucherItemEditVoucherCountsTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCountsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pracovník v roli.
        /// </summary>
        public static string VoucherItemEditVoucherCustomer {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný V případě že se jedná o poukaz vztahující se k objednávce činnosti, která je přiřazena k roli systému, pak můžeme specifikovat konkrétní pracovníka v této roli..
        /// </summary>
        public static string VoucherItemEditVoucherCustomerTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherCustomerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Datum platnosti do.
        /// </summary>
        public static string VoucherItemEditVoucherExpiration {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherExpiration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Datum platnosti do, dnem, kdy platnost poukazu uplyne..
        /// </summary>
        public static string VoucherItemEditVoucherExpirationTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherExpirationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pohledávka.
        /// </summary>
        public static string VoucherItemEditVoucherFinPaper {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherFinPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Specifikujeme-li prodejní poukaz, který je vypsán na vymezenou částku a návazně mu dojde k slevě, uvede se zde doklad z kterého je poukaz vyčerpáván..
        /// </summary>
        public static string VoucherItemEditVoucherFinPaperTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherFinPaperTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Plná vyčerpatelná sleva.
        /// </summary>
        public static string VoucherItemEditVoucherFullDiscount {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherFullDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Specifikujeme-li slevový poukaz, který je vypsán na vymezenou částku a návazně mu dojde k slevě, můžeme rozhodnout, zda může být i do mínusu. Nemá-li být do mínusu, nech vypnutou volbu plné vyčerpatelné slevy..
        /// </summary>
        public static string VoucherItemEditVoucherFullDiscountTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherFullDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Minimální hodnota.
        /// </summary>
        public static string VoucherItemEditVoucherMinPaperValue {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherMinPaperValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Minimální hodnota pohledávky, pod kterou už nelze poukaz použít..
        /// </summary>
        public static string VoucherItemEditVoucherMinPaperValueTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherMinPaperValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Nelimitované použití.
        /// </summary>
        public static string VoucherItemEditVoucherMultiplePaperUse {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherMultiplePaperUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Je-li zaškrtnuto, může být poukaz použit libovolně krát. Není-li zaškrtnuto, může být poukaz použit pouze jednou..
        /// </summary>
        public static string VoucherItemEditVoucherMultiplePaperUseTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherMultiplePaperUseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zdrojová pohledávka.
        /// </summary>
        public static string VoucherItemEditVoucherSourceFinPaper {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherSourceFinPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Pokud jsou poukazy udělovány v rámci věrnostního programu, můžeme zde uvést, který doklad je zdrojem evidence nákupů..
        /// </summary>
        public static string VoucherItemEditVoucherSourceFinPaperTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherSourceFinPaperTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Stav.
        /// </summary>
        public static string VoucherItemEditVoucherState {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Stav poukazu.
        /// </summary>
        public static string VoucherItemEditVoucherStateTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota pro jednotku.
        /// </summary>
        public static string VoucherItemEditVoucherUnitValue {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherUnitValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota účtovaná u jedné jednotky zboží při prodeji..
        /// </summary>
        public static string VoucherItemEditVoucherUnitValueTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherUnitValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Skupina uživatelů.
        /// </summary>
        public static string VoucherItemEditVoucherUsersGroups {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherUsersGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Konkrétní skupina uživatelů nad kterou je definován poukaz a která ho může použít..
        /// </summary>
        public static string VoucherItemEditVoucherUsersGroupsTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherUsersGroupsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Datum platnosti od.
        /// </summary>
        public static string VoucherItemEditVoucherValidFrom {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValidFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný V případě, že datum platnosti definujeme, pak platnost od, určuje den, od kterého může být poukaz použit..
        /// </summary>
        public static string VoucherItemEditVoucherValidFromTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValidFromTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota.
        /// </summary>
        public static string VoucherItemEditVoucherValue {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota slevy.
        /// </summary>
        public static string VoucherItemEditVoucherValueDiscount {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Procentuální hodnota.
        /// </summary>
        public static string VoucherItemEditVoucherValueDiscountPerc {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueDiscountPerc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Procentuální hodnota bude poukazem uplatněna jako celková sleva na objednanou skladovou zásobu a tu bude pokrývat v poměru k celkové ceně..
        /// </summary>
        public static string VoucherItemEditVoucherValueDiscountPercTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueDiscountPercTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Procentuální hodnota, které bude objednáno uplatněna jako celková sleva na objednanou zásobu &quot;{0}&quot; a tu bude pokrývat v poměru k celkové ceně. Při každém použití poukazu s touto slevou chceš nechat udělit položku v objednávce automaticky ze skladu?.
        /// </summary>
        public static string VoucherItemEditVoucherValueDiscountPercValueTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueDiscountPercValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Vyplněná hodnota musí být celé kladné číslo..
        /// </summary>
        public static string VoucherItemEditVoucherValueDiscountTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Chybně zadaná hodnota poukazu. Poukaz musí mít nejméně jednu hodnotu..
        /// </summary>
        public static string VoucherItemEditVoucherValueErrorText {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Hodnota položkové slevy.
        /// </summary>
        public static string VoucherItemEditVoucherValueItemDiscount {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueItemDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Procentuální hodnota bude poukazem uplatněna jako slevy na jednotlivé položky. Částka v prodeji bude navýšena o celkovou sumu poukazu a automaticky poukazem snížena..
        /// </summary>
        public static string VoucherItemEditVoucherValueItemDiscountTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueItemDiscountTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Při každém použití poukazu s touto slevou chceš nechat udělit položku v objednávce automaticky ze skladu?.
        /// </summary>
        public static string VoucherItemEditVoucherValueItemDiscountValueTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueItemDiscountValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Zadejte nejvýše jednu hodnotu.
        /// </summary>
        public static string VoucherItemEditVoucherValueTT {
            get {
                return ResourceManager.GetString("VoucherItemEditVoucherValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Platnost poukazu.
        /// </summary>
        public static string VoucherItemExpirationTT {
            get {
                return ResourceManager.GetString("VoucherItemExpirationTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Tento poukaz propadl.
        /// </summary>
        public static string VoucherItemExpiredVoucherTT {
            get {
                return ResourceManager.GetString("VoucherItemExpiredVoucherTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Kód slevového poukazu:.
        /// </summary>
        public static string VoucherItemsContentDiscountVoucherCode {
            get {
                return ResourceManager.GetString("VoucherItemsContentDiscountVoucherCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Minimální výše objednávky je {0} {1}..
        /// </summary>
        public static string VoucherItemsContentDiscountVoucherMinimalOrderText {
            get {
                return ResourceManager.GetString("VoucherItemsContentDiscountVoucherMinimalOrderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Kód prodejního poukazu:.
        /// </summary>
        public static string VoucherItemsContentSaleVoucherCode {
            get {
                return ResourceManager.GetString("VoucherItemsContentSaleVoucherCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Minimální výše objednávky je {0} {1}..
        /// </summary>
        public static string VoucherItemsContentSaleVoucherMinimalOrderText {
            get {
                return ResourceManager.GetString("VoucherItemsContentSaleVoucherMinimalOrderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Tento slevový poukaz je platný nejpozději do {0}..
        /// </summary>
        public static string VoucherItemsContentValidDiscountVoucherText {
            get {
                return ResourceManager.GetString("VoucherItemsContentValidDiscountVoucherText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Tento prodejní poukaz je platný nejpozději do {0}..
        /// </summary>
        public static string VoucherItemsContentValidSaleVoucherText {
            get {
                return ResourceManager.GetString("VoucherItemsContentValidSaleVoucherText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Na položku v hodnotě až (o hodnotě {0} {1}).
        /// </summary>
        public static string VoucherItemsContentVoucherDiscountItemVoucherValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherDiscountItemVoucherValueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Poukaz můžete použít nejvýše {0}× .
        /// </summary>
        public static string VoucherItemsContentVoucherDiscountVoucherMaxCountText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherDiscountVoucherMaxCountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec, který je podobný Poukaz můžete použít na nejvýše {0} {1}.
        /// </summary>
        public static string VoucherItemsContentVoucherDiscountVoucherValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherDiscountVoucherValueText", resourceCulture);
            }
        }
    }
}
