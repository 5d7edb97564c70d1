#pragma warning disable 1591

namespace Artemis.Localization {
    
    
    public partial class ArtemisLang {
        
        public static string CallPOSImportCsvGoodsEExportGoodsTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsEExportGoodsTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportAllGoodsJoins {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportAllGoodsJoins", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportCategorySchema {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportCategorySchema", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportCsvGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportCsvGoods", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabase {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabase", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabaseGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabaseGoods", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabaseOutputType {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabaseOutputType", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabaseOutputTypeTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabaseOutputTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabaseTitle {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabaseTitle", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDatabaseTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDatabaseTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDataSelectTitle {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDataSelectTitle", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDataTypeSql {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDataTypeSql", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDataTypeXml {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDataTypeXml", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDeleteZIPFile {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDeleteZIPFile", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportDeleteZIPFileTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportDeleteZIPFileTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportExtendSettTitle {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportExtendSettTitle", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGoods", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGoodsCampaignJoined {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGoodsCampaignJoined", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGoodsDocuments {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGoodsDocuments", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGoodsJoins {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGoodsJoins", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGoodsVals {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGoodsVals", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGroupDocuments {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGroupDocuments", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGroupsAll {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGroupsAll", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGroupsSelectTitle {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGroupsSelectTitle", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportGuidUpdates {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportGuidUpdates", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsExportRoomsAndTables {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsExportRoomsAndTables", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFile {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFile", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFilePrices {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFilePrices", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFilePricesQ {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFilePricesQ", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFilePricesTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFilePricesTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFileQuestion {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFileQuestion", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFileTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFileTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFileUDNameHolder {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFileUDNameHolder", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportFileUDNameTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportFileUDNameTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportMenuType {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportMenuType", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsImportMenuTypeTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsImportMenuTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsLogTitle {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsLogTitle", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsLogTitleTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsLogTitleTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsNoFileNotSupported {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsNoFileNotSupported", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsNoFileSelected {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsNoFileSelected", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsNoTextInput {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsNoTextInput", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsNotProcesseedAllGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsNotProcesseedAllGoods", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectFileTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectFileTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportFileCsv {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportFileCsv", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportFileFromOtherPOSMobile {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportFileFromOtherPOSMobile", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportFileFromOtherPOSMobileTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportFileFromOtherPOSMobileTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportFileFromPredajca {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportFileFromPredajca", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportFileFromPredajcaTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportFileFromPredajcaTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsSelectImportTextCsv {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsSelectImportTextCsv", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsTT {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsTT", resourceCulture);
            }
        }
        
        public static string CallPOSImportCsvGoodsWaitForImportGoods {
            get {
                return ResourceManager.GetString("CallPOSImportCsvGoodsWaitForImportGoods", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCatalogPapers {
            get {
                return ResourceManager.GetString("CallPOSMenuCatalogPapers", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategories {
            get {
                return ResourceManager.GetString("CallPOSMenuCategories", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesAddCategory {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesAddCategory", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesHidePublicGroupTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesHidePublicGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesMenuTitle {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesMenuTitle", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareGroup {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareGroup", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareGroupTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnFacebookTab {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnFacebookTab", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnYourPage {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnYourPage", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnYourPageDesc {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnYourPageDesc", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnYourPageDescDescTmp {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnYourPageDescDescTmp", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnYourPageTab {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnYourPageTab", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShareOnYourPageTmp {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShareOnYourPageTmp", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShowGoods {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShowGoods", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesShowGoodsTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesShowGoodsTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUpdateGroup {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUpdateGroup", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUpdateGroupDesc {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUpdateGroupDesc", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUpdateGroupDescTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUpdateGroupDescTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUpdateGroupOrderTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUpdateGroupOrderTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUpdateGroupTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUpdateGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUploadGroupImg {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUploadGroupImg", resourceCulture);
            }
        }
        
        public static string CallPOSMenuCategoriesUploadGroupImgTT {
            get {
                return ResourceManager.GetString("CallPOSMenuCategoriesUploadGroupImgTT", resourceCulture);
            }
        }
        
        public static string CallPOSMenuStore {
            get {
                return ResourceManager.GetString("CallPOSMenuStore", resourceCulture);
            }
        }
        
        public static string CallPOSOrderDeliveryBoyTypeIgnoreDeliveryBoy {
            get {
                return ResourceManager.GetString("CallPOSOrderDeliveryBoyTypeIgnoreDeliveryBoy", resourceCulture);
            }
        }
        
        public static string CallPOSOrderDeliveryBoyTypeNone {
            get {
                return ResourceManager.GetString("CallPOSOrderDeliveryBoyTypeNone", resourceCulture);
            }
        }
        
        public static string CallPOSOrderDeliveryBoyTypeOwnDelivery {
            get {
                return ResourceManager.GetString("CallPOSOrderDeliveryBoyTypeOwnDelivery", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressDeliveryAndPapers {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressDeliveryAndPapers", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressDeliveryPapers {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressDeliveryPapers", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressInvoice {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressInvoice", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressInvoiceAndDeliveryAndPapers {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressInvoiceAndDeliveryAndPapers", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressNone {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressNone", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressResidence {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressResidence", resourceCulture);
            }
        }
        
        public static string CallPOSPersonAddressAddressStore {
            get {
                return ResourceManager.GetString("CallPOSPersonAddressAddressStore", resourceCulture);
            }
        }
        
        public static string CallPOSPersonCreditTabInternalAccount {
            get {
                return ResourceManager.GetString("CallPOSPersonCreditTabInternalAccount", resourceCulture);
            }
        }
        
        public static string CallPOSPersonCreditTabOwnAccountType {
            get {
                return ResourceManager.GetString("CallPOSPersonCreditTabOwnAccountType", resourceCulture);
            }
        }
        
        public static string CallPOSPersonCreditTabOwnAccountTypeTT {
            get {
                return ResourceManager.GetString("CallPOSPersonCreditTabOwnAccountTypeTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonCreditTabPublicAccount {
            get {
                return ResourceManager.GetString("CallPOSPersonCreditTabPublicAccount", resourceCulture);
            }
        }
        
        public static string CallPOSPersonDetailShowFinPapers {
            get {
                return ResourceManager.GetString("CallPOSPersonDetailShowFinPapers", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAccessLevel {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAccessLevel", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddAddress {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddAddress", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddAddressTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddAddressTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddBankAccount {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddBankAccount", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddBankAccountTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddBankAccountTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddInternalLoyalityProgram {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddInternalLoyalityProgram", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddInternalLoyalityProgramTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddInternalLoyalityProgramTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAddress {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAddress", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAdminsGroupsSeparator {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAdminsGroupsSeparator", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAnyCustomerCatalog {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAnyCustomerCatalog", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAnyNextWaiterRatings {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAnyNextWaiterRatings", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESCompanyIsBankrupt {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESCompanyIsBankrupt", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESCompanyIsInCompetition {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESCompanyIsInCompetition", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESInfo {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESInfo", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESInfoTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESInfoTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESRegister {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESRegister", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESRegisterTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESRegisterTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditARESUndefinedException {
            get {
                return ResourceManager.GetString("CallPOSPersonEditARESUndefinedException", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditAverageRatingVal {
            get {
                return ResourceManager.GetString("CallPOSPersonEditAverageRatingVal", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditBankAccounts {
            get {
                return ResourceManager.GetString("CallPOSPersonEditBankAccounts", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditBenefits {
            get {
                return ResourceManager.GetString("CallPOSPersonEditBenefits", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditBuyBan {
            get {
                return ResourceManager.GetString("CallPOSPersonEditBuyBan", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditBuyBanTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditBuyBanTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCancelRequestToRemoveSuccess {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCancelRequestToRemoveSuccess", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCannotEditHigher {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCannotEditHigher", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCatalogs {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCatalogs", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditChangePermissionsForCurrentUSerWarning {
            get {
                return ResourceManager.GetString("CallPOSPersonEditChangePermissionsForCurrentUSerWarning", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditChangePermissionsIsForAllUsersInGroup {
            get {
                return ResourceManager.GetString("CallPOSPersonEditChangePermissionsIsForAllUsersInGroup", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompany {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompany", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyChangeName {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyChangeName", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyChangeNameTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyChangeNameTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyCustomerGroup {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyCustomerGroup", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyCustomerGroupTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyCustomerGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyDic {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyDic", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyDicTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyDicTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyIcDph {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyIcDph", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyIcDphTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyIcDphTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyIco {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyIco", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyIcoRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyIcoRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyIcoTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyIcoTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyName {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyName", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyNamePlaceHolder {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyNamePlaceHolder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyNameRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyNameRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyNameTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyNameTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyOffice {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyOffice", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanyOfficeTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanyOfficeTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanySupplierGroup {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanySupplierGroup", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCompanySupplierGroupTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCompanySupplierGroupTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditContactCannotBeEdited {
            get {
                return ResourceManager.GetString("CallPOSPersonEditContactCannotBeEdited", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomer {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomer", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCard {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCard", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCardOrEmailOrPhoneNoRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCardOrEmailOrPhoneNoRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCardOrEmailRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCardOrEmailRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCardPlaceholder {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCardPlaceholder", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCardRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCardRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerCardTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerCardTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerNumber {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerNumber", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerNumberRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerNumberRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditCustomerNumberTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditCustomerNumberTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditDeleteOnlyBuyBan {
            get {
                return ResourceManager.GetString("CallPOSPersonEditDeleteOnlyBuyBan", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditDeletePersonQ {
            get {
                return ResourceManager.GetString("CallPOSPersonEditDeletePersonQ", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditDeleteSuccess {
            get {
                return ResourceManager.GetString("CallPOSPersonEditDeleteSuccess", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditDownloadDataFromARESSuccess {
            get {
                return ResourceManager.GetString("CallPOSPersonEditDownloadDataFromARESSuccess", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditEmail {
            get {
                return ResourceManager.GetString("CallPOSPersonEditEmail", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditEmailRequiredErrorText {
            get {
                return ResourceManager.GetString("CallPOSPersonEditEmailRequiredErrorText", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditEmailTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditEmailTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditGroups {
            get {
                return ResourceManager.GetString("CallPOSPersonEditGroups", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoBuysLastHalfYear {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoBuysLastHalfYear", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoBuysLastHalfYearTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoBuysLastHalfYearTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoCurrentCredit {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoCurrentCredit", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoCurrentCreditTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoCurrentCreditTT", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoSaleLastHalfYear {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoSaleLastHalfYear", resourceCulture);
            }
        }
        
        public static string CallPOSPersonEditInfoSaleLastHalfYearTT {
            get {
                return ResourceManager.GetString("CallPOSPersonEditInfoSaleLastHalfYearTT", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
