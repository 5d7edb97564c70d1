namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string VoucherItemsContentVoucherFullDiscountVoucherValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherFullDiscountVoucherValueText", resourceCulture);
            }
        }
        
        public static string VoucherItemsContentVoucherPercentageDiscountVoucherMaxValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherPercentageDiscountVoucherMaxValueText", resourceCulture);
            }
        }
        
        public static string VoucherItemsContentVoucherPercentageDiscountVoucherValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherPercentageDiscountVoucherValueText", resourceCulture);
            }
        }
        
        public static string VoucherItemsContentVoucherSaleVoucherMaxCountText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherSaleVoucherMaxCountText", resourceCulture);
            }
        }
        
        public static string VoucherItemsContentVoucherSaleVoucherValueText {
            get {
                return ResourceManager.GetString("VoucherItemsContentVoucherSaleVoucherValueText", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailSendAsEmail {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailSendAsEmail", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailSendAsNotification {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailSendAsNotification", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailSendTestEmailDesc {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailSendTestEmailDesc", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailSendToCustomer {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailSendToCustomer", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailShowDetail {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailShowDetail", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailShowTestNotification {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailShowTestNotification", resourceCulture);
            }
        }
        
        public static string VoucherItemShareDetailTitle {
            get {
                return ResourceManager.GetString("VoucherItemShareDetailTitle", resourceCulture);
            }
        }
        
        public static string VoucherItemUseCountTT {
            get {
                return ResourceManager.GetString("VoucherItemUseCountTT", resourceCulture);
            }
        }
        
        public static string VoucherItemValidDaysTT {
            get {
                return ResourceManager.GetString("VoucherItemValidDaysTT", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesDefaultName {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesDefaultName", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesDialogTitle {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesDialogTitle", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesFirstOrder {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesFirstOrder", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesFirstOrderDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesFirstOrderDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesLoaylityCampaignVoucher {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesLoaylityCampaignVoucher", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesLoaylityCampaignVoucherDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesLoaylityCampaignVoucherDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesManualCreate {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesManualCreate", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesManualCreateDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesManualCreateDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesNewsletter {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesNewsletter", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesNewsletterDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesNewsletterDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesOrderValue {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesOrderValue", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesOrderValueDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesOrderValueDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesRegister {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesRegister", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesRegisterDesc {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesRegisterDesc", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoAddingRulesTitle {
            get {
                return ResourceManager.GetString("VoucherKindAutoAddingRulesTitle", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoRuleRecordMinOrderValue {
            get {
                return ResourceManager.GetString("VoucherKindAutoRuleRecordMinOrderValue", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoRuleRecordMinOrderValueTT {
            get {
                return ResourceManager.GetString("VoucherKindAutoRuleRecordMinOrderValueTT", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoRuleRecordRuleNameTT {
            get {
                return ResourceManager.GetString("VoucherKindAutoRuleRecordRuleNameTT", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoRuleRecordVoucherPointsValue {
            get {
                return ResourceManager.GetString("VoucherKindAutoRuleRecordVoucherPointsValue", resourceCulture);
            }
        }
        
        public static string VoucherKindAutoRuleRecordVoucherPointsValueTT {
            get {
                return ResourceManager.GetString("VoucherKindAutoRuleRecordVoucherPointsValueTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsCustomerSelectDiscount {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsCustomerSelectDiscount", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsCustomerSelectDiscountTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsCustomerSelectDiscountTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsCustomerVoucherName {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsCustomerVoucherName", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsCustomerVoucherNameTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsCustomerVoucherNameTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountAllItems {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountAllItems", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountAllItemsTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountAllItemsTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountItems {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountItems", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountQuantity {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountQuantity", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountQuantityTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountQuantityTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountSetQuantity {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountSetQuantity", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountSetQuantityTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountSetQuantityTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountVoucherValue {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountVoucherValue", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsDiscountVoucherValueTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsDiscountVoucherValueTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsItemsQuantity {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsItemsQuantity", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsItemsQuantityTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsItemsQuantityTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsSelectedDiscountSame {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsSelectedDiscountSame", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsSelectedDiscountSameTT {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsSelectedDiscountSameTT", resourceCulture);
            }
        }
        
        public static string VoucherKindDiscountItemsSelectedItems {
            get {
                return ResourceManager.GetString("VoucherKindDiscountItemsSelectedItems", resourceCulture);
            }
        }
        
        public static string VoucherKindEditActiveTT {
            get {
                return ResourceManager.GetString("VoucherKindEditActiveTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaign {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaign", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaignChangeImage {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaignChangeImage", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaignChangeImageTT {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaignChangeImageTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaignImage {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaignImage", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaignImageMessageText {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaignImageMessageText", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCampaignImageTT {
            get {
                return ResourceManager.GetString("VoucherKindEditCampaignImageTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCode {
            get {
                return ResourceManager.GetString("VoucherKindEditCode", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodePrefix {
            get {
                return ResourceManager.GetString("VoucherKindEditCodePrefix", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodePrefixTT {
            get {
                return ResourceManager.GetString("VoucherKindEditCodePrefixTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTT {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTypeAlfaNumEight {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTypeAlfaNumEight", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTypeAlfanumSix {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTypeAlfanumSix", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTypeCustom {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTypeCustom", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTypeNumbersEight {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTypeNumbersEight", resourceCulture);
            }
        }
        
        public static string VoucherKindEditCodeTypeNumbersSix {
            get {
                return ResourceManager.GetString("VoucherKindEditCodeTypeNumbersSix", resourceCulture);
            }
        }
        
        public static string VoucherKindEditDiscountAsChildRecord {
            get {
                return ResourceManager.GetString("VoucherKindEditDiscountAsChildRecord", resourceCulture);
            }
        }
        
        public static string VoucherKindEditDiscountAsChildRecordPerItem {
            get {
                return ResourceManager.GetString("VoucherKindEditDiscountAsChildRecordPerItem", resourceCulture);
            }
        }
        
        public static string VoucherKindEditDiscountAsChildRecordPerItemTT {
            get {
                return ResourceManager.GetString("VoucherKindEditDiscountAsChildRecordPerItemTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditDiscountAsChildRecordTT {
            get {
                return ResourceManager.GetString("VoucherKindEditDiscountAsChildRecordTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditEnableHalfQuantItems {
            get {
                return ResourceManager.GetString("VoucherKindEditEnableHalfQuantItems", resourceCulture);
            }
        }
        
        public static string VoucherKindEditEnableHalfQuantItemsTT {
            get {
                return ResourceManager.GetString("VoucherKindEditEnableHalfQuantItemsTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditEnableUser {
            get {
                return ResourceManager.GetString("VoucherKindEditEnableUser", resourceCulture);
            }
        }
        
        public static string VoucherKindEditEnableUserTT {
            get {
                return ResourceManager.GetString("VoucherKindEditEnableUserTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditExpireTT {
            get {
                return ResourceManager.GetString("VoucherKindEditExpireTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditForAllUsers {
            get {
                return ResourceManager.GetString("VoucherKindEditForAllUsers", resourceCulture);
            }
        }
        
        public static string VoucherKindEditName {
            get {
                return ResourceManager.GetString("VoucherKindEditName", resourceCulture);
            }
        }
        
        public static string VoucherKindEditNameTT {
            get {
                return ResourceManager.GetString("VoucherKindEditNameTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShare {
            get {
                return ResourceManager.GetString("VoucherKindEditShare", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShareTT {
            get {
                return ResourceManager.GetString("VoucherKindEditShareTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShareViaEmail {
            get {
                return ResourceManager.GetString("VoucherKindEditShareViaEmail", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShareViaEmailTT {
            get {
                return ResourceManager.GetString("VoucherKindEditShareViaEmailTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShareViaNotification {
            get {
                return ResourceManager.GetString("VoucherKindEditShareViaNotification", resourceCulture);
            }
        }
        
        public static string VoucherKindEditShareViaNotificationTT {
            get {
                return ResourceManager.GetString("VoucherKindEditShareViaNotificationTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditValidDatesTT {
            get {
                return ResourceManager.GetString("VoucherKindEditValidDatesTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditValidDaysTT {
            get {
                return ResourceManager.GetString("VoucherKindEditValidDaysTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherEnableVoucherInsert {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherEnableVoucherInsert", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherEnableVoucherInsertTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherEnableVoucherInsertTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherOneTimeVoucher {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherOneTimeVoucher", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherOneTimeVoucherTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherOneTimeVoucherTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRules {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRules", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRulesAddPerson {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRulesAddPerson", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRulesAddPersonTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRulesAddPersonTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRulesRequirePerson {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRulesRequirePerson", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRulesRequirePersonTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRulesRequirePersonTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSaleRulesTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSaleRulesTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherSave {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherSave", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherShowAddGoodsAndCategories {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherShowAddGoodsAndCategories", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherShowAddGoodsAndCategoriesTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherShowAddGoodsAndCategoriesTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUse {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUse", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseOnlyCustomer {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseOnlyCustomer", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseOnlyDelivery {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseOnlyDelivery", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseOnlySale {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseOnlySale", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseOnlyTable {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseOnlyTable", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseOnlyWaiter {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseOnlyWaiter", resourceCulture);
            }
        }
        
        public static string VoucherKindEditVoucherUseTT {
            get {
                return ResourceManager.GetString("VoucherKindEditVoucherUseTT", resourceCulture);
            }
        }
        
        public static string VoucherKindEditWithoutRestictions {
            get {
                return ResourceManager.GetString("VoucherKindEditWithoutRestictions", resourceCulture);
            }
        }
        
        public static string VoucherKindGoodsItemsDefaultRuleCustomerText {
            get {
                return ResourceManager.GetString("VoucherKindGoodsItemsDefaultRuleCustomerText", resourceCulture);
            }
        }
        
        public static string VoucherKindGoodsItemsDefaultRuleName {
            get {
                return ResourceManager.GetString("VoucherKindGoodsItemsDefaultRuleName", resourceCulture);
            }
        }
        
        public static string VoucherKindListItemDeactivedTT {
            get {
                return ResourceManager.GetString("VoucherKindListItemDeactivedTT", resourceCulture);
            }
        }
        
        public static string VoucherKindListVUP {
            get {
                return ResourceManager.GetString("VoucherKindListVUP", resourceCulture);
            }
        }
        
        public static string VoucherKindSaleItems {
            get {
                return ResourceManager.GetString("VoucherKindSaleItems", resourceCulture);
            }
        }
        
        public static string VoucherKindSaleItemsVouchers {
            get {
                return ResourceManager.GetString("VoucherKindSaleItemsVouchers", resourceCulture);
            }
        }
        
        public static string VoucherKindsList {
            get {
                return ResourceManager.GetString("VoucherKindsList", resourceCulture);
            }
        }
        
        public static string VoucherKindsListActions {
            get {
                return ResourceManager.GetString("VoucherKindsListActions", resourceCulture);
            }
        }
        
        public static string VoucherKindsListActionsTT {
            get {
                return ResourceManager.GetString("VoucherKindsListActionsTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListLoyalitySettings {
            get {
                return ResourceManager.GetString("VoucherKindsListLoyalitySettings", resourceCulture);
            }
        }
        
        public static string VoucherKindsListLoyalitySettingsTT {
            get {
                return ResourceManager.GetString("VoucherKindsListLoyalitySettingsTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListNewCampaignTitle {
            get {
                return ResourceManager.GetString("VoucherKindsListNewCampaignTitle", resourceCulture);
            }
        }
        
        public static string VoucherKindsListNewVouchersKindTT {
            get {
                return ResourceManager.GetString("VoucherKindsListNewVouchersKindTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListPersonWorkflow {
            get {
                return ResourceManager.GetString("VoucherKindsListPersonWorkflow", resourceCulture);
            }
        }
        
        public static string VoucherKindsListPersonWorkflowTT {
            get {
                return ResourceManager.GetString("VoucherKindsListPersonWorkflowTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListRulesList {
            get {
                return ResourceManager.GetString("VoucherKindsListRulesList", resourceCulture);
            }
        }
        
        public static string VoucherKindsListRulesListTT {
            get {
                return ResourceManager.GetString("VoucherKindsListRulesListTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListTT {
            get {
                return ResourceManager.GetString("VoucherKindsListTT", resourceCulture);
            }
        }
        
        public static string VoucherKindsListValidKindsList {
            get {
                return ResourceManager.GetString("VoucherKindsListValidKindsList", resourceCulture);
            }
        }
        
        public static string VoucherName {
            get {
                return ResourceManager.GetString("VoucherName", resourceCulture);
            }
        }
        
        public static string VoucherNotFoundMsgDetail {
            get {
                return ResourceManager.GetString("VoucherNotFoundMsgDetail", resourceCulture);
            }
        }
        
        public static string VoucherNotFoundMsgMessage {
            get {
                return ResourceManager.GetString("VoucherNotFoundMsgMessage", resourceCulture);
            }
        }
        
        public static string VoucherNotFoundMsgTitle {
            get {
                return ResourceManager.GetString("VoucherNotFoundMsgTitle", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordBasicPrice {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordBasicPrice", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordBasicPriceTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordBasicPriceTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordMaxCountUse {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordMaxCountUse", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordMaxCountUseTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordMaxCountUseTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordSaleFixedPrice {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordSaleFixedPrice", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordSaleFixedPriceTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordSaleFixedPriceTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordUseMultiple {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordUseMultiple", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordUseMultipleTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordUseMultipleTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherDiscountValue {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherDiscountValue", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherDiscountValueTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherDiscountValueTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherStoreCard {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherStoreCard", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherStoreCardTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherStoreCardTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherUnitPrice {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherUnitPrice", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherUnitPriceTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherUnitPriceTT", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherValue {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherValue", resourceCulture);
            }
        }
        
        public static string VoucherSaleRuleRecordVoucherValueTT {
            get {
                return ResourceManager.GetString("VoucherSaleRuleRecordVoucherValueTT", resourceCulture);
            }
        }
        
        public static string VoucherServiceSendVoucherAnyEmailTo {
            get {
                return ResourceManager.GetString("VoucherServiceSendVoucherAnyEmailTo", resourceCulture);
            }
        }
        
        public static string VouchersImport {
            get {
                return ResourceManager.GetString("VouchersImport", resourceCulture);
            }
        }
        
        public static string VouchersImportFromFile {
            get {
                return ResourceManager.GetString("VouchersImportFromFile", resourceCulture);
            }
        }
        
        public static string VouchersImportFromText {
            get {
                return ResourceManager.GetString("VouchersImportFromText", resourceCulture);
            }
        }
        
        public static string VouchersImportImportFromFileCsv {
            get {
                return ResourceManager.GetString("VouchersImportImportFromFileCsv", resourceCulture);
            }
        }
        
        public static string VouchersImportTextAsCSV {
            get {
                return ResourceManager.GetString("VouchersImportTextAsCSV", resourceCulture);
            }
        }
        
        public static string VouchersImportTT {
            get {
                return ResourceManager.GetString("VouchersImportTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsAllVouchersNoSetText {
            get {
                return ResourceManager.GetString("VouchersItemsAllVouchersNoSetText", resourceCulture);
            }
        }
        
        public static string VouchersItemsFilterDatesTT {
            get {
                return ResourceManager.GetString("VouchersItemsFilterDatesTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsFilterPaperAdminNameTT {
            get {
                return ResourceManager.GetString("VouchersItemsFilterPaperAdminNameTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsFilterPersonNameTT {
            get {
                return ResourceManager.GetString("VouchersItemsFilterPersonNameTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsGeneratedVouchers {
            get {
                return ResourceManager.GetString("VouchersItemsGeneratedVouchers", resourceCulture);
            }
        }
        
        public static string VouchersItemsSearchVoucherCodePlaceHolder {
            get {
                return ResourceManager.GetString("VouchersItemsSearchVoucherCodePlaceHolder", resourceCulture);
            }
        }
        
        public static string VouchersItemsSearchVoucherCodeTT {
            get {
                return ResourceManager.GetString("VouchersItemsSearchVoucherCodeTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsStateTT {
            get {
                return ResourceManager.GetString("VouchersItemsStateTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsTitle {
            get {
                return ResourceManager.GetString("VouchersItemsTitle", resourceCulture);
            }
        }
        
        public static string VouchersItemsTitleTT {
            get {
                return ResourceManager.GetString("VouchersItemsTitleTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsVouchersForSelectedCompanyTT {
            get {
                return ResourceManager.GetString("VouchersItemsVouchersForSelectedCompanyTT", resourceCulture);
            }
        }
        
        public static string VouchersItemsVouchersKindTT {
            get {
                return ResourceManager.GetString("VouchersItemsVouchersKindTT", resourceCulture);
            }
        }
        
        public static string VouchersSendEmailToEmptyEmailsMessage {
            get {
                return ResourceManager.GetString("VouchersSendEmailToEmptyEmailsMessage", resourceCulture);
            }
        }
        
        public static string VouchersSendEmailToForbidenCampaign {
            get {
                return ResourceManager.GetString("VouchersSendEmailToForbidenCampaign", resourceCulture);
            }
        }
        
        public static string VouchersSendEmailToForbidenContactEmail {
            get {
                return ResourceManager.GetString("VouchersSendEmailToForbidenContactEmail", resourceCulture);
            }
        }
        
        public static string VouchersServiceDefaultEmailSubject {
            get {
                return ResourceManager.GetString("VouchersServiceDefaultEmailSubject", resourceCulture);
            }
        }
        
        public static string VouchersServiceDefaultEmailSubjectNoCompany {
            get {
                return ResourceManager.GetString("VouchersServiceDefaultEmailSubjectNoCompany", resourceCulture);
            }
        }
        
        public static string VouchersServiceDefaultNotificationBody {
            get {
                return ResourceManager.GetString("VouchersServiceDefaultNotificationBody", resourceCulture);
            }
        }
        
        public static string VouchersServiceEmailCannotBeSent {
            get {
                return ResourceManager.GetString("VouchersServiceEmailCannotBeSent", resourceCulture);
            }
        }
    }
}
