namespace Artemis.Localization.Dalretix {
    public partial class DalretixLang {

        public static string ManualsDifficult100 {
            get {
                return ResourceManager.GetString("ManualsDifficult100", resourceCulture);
            }
        }
        
        public static string ManualsDifficult200 {
            get {
                return ResourceManager.GetString("ManualsDifficult200", resourceCulture);
            }
        }
        
        public static string ManualsDifficult300 {
            get {
                return ResourceManager.GetString("ManualsDifficult300", resourceCulture);
            }
        }
        
        public static string ManualsDifficult400 {
            get {
                return ResourceManager.GetString("ManualsDifficult400", resourceCulture);
            }
        }
        
        public static string ManualsDifficult500 {
            get {
                return ResourceManager.GetString("ManualsDifficult500", resourceCulture);
            }
        }
        
        public static string ManualsSearchToolTip {
            get {
                return ResourceManager.GetString("ManualsSearchToolTip", resourceCulture);
            }
        }
        
        public static string ManualsSortToolTip {
            get {
                return ResourceManager.GetString("ManualsSortToolTip", resourceCulture);
            }
        }
        
        public static string MapingDalretixColumn {
            get {
                return ResourceManager.GetString("MapingDalretixColumn", resourceCulture);
            }
        }
        
        public static string MarketingAgreementFormEndApprovalSuccess {
            get {
                return ResourceManager.GetString("MarketingAgreementFormEndApprovalSuccess", resourceCulture);
            }
        }
        
        public static string MarketingAgreementFormRemoveApproval {
            get {
                return ResourceManager.GetString("MarketingAgreementFormRemoveApproval", resourceCulture);
            }
        }
        
        public static string MarketingAgreementFormRemoveApprovalQ {
            get {
                return ResourceManager.GetString("MarketingAgreementFormRemoveApprovalQ", resourceCulture);
            }
        }
        
        public static string MarketingAgreementFormRemoveApprovalTT {
            get {
                return ResourceManager.GetString("MarketingAgreementFormRemoveApprovalTT", resourceCulture);
            }
        }
        
        public static string MasicMenuModuleDescription {
            get {
                return ResourceManager.GetString("MasicMenuModuleDescription", resourceCulture);
            }
        }
        
        public static string MasterTitle {
            get {
                return ResourceManager.GetString("MasterTitle", resourceCulture);
            }
        }
        
        public static string MaxCount {
            get {
                return ResourceManager.GetString("MaxCount", resourceCulture);
            }
        }
        
        public static string MaxCountToolTip {
            get {
                return ResourceManager.GetString("MaxCountToolTip", resourceCulture);
            }
        }
        
        public static string MdfFileSize {
            get {
                return ResourceManager.GetString("MdfFileSize", resourceCulture);
            }
        }
        
        public static string MdfFileSizeToolTip {
            get {
                return ResourceManager.GetString("MdfFileSizeToolTip", resourceCulture);
            }
        }
        
        public static string Menu {
            get {
                return ResourceManager.GetString("Menu", resourceCulture);
            }
        }
        
        public static string MenuAllowedGroups {
            get {
                return ResourceManager.GetString("MenuAllowedGroups", resourceCulture);
            }
        }
        
        public static string MenuAllowedGroupsTT {
            get {
                return ResourceManager.GetString("MenuAllowedGroupsTT", resourceCulture);
            }
        }
        
        public static string MenuAllText {
            get {
                return ResourceManager.GetString("MenuAllText", resourceCulture);
            }
        }
        
        public static string MenuBasicSettings {
            get {
                return ResourceManager.GetString("MenuBasicSettings", resourceCulture);
            }
        }
        
        public static string MenuConnectorFullLink {
            get {
                return ResourceManager.GetString("MenuConnectorFullLink", resourceCulture);
            }
        }
        
        public static string MenuConnectorFullLinkDescription {
            get {
                return ResourceManager.GetString("MenuConnectorFullLinkDescription", resourceCulture);
            }
        }
        
        public static string MenuConnectorPermanentLink {
            get {
                return ResourceManager.GetString("MenuConnectorPermanentLink", resourceCulture);
            }
        }
        
        public static string MenuConnectorPermanentLinkDescription {
            get {
                return ResourceManager.GetString("MenuConnectorPermanentLinkDescription", resourceCulture);
            }
        }
        
        public static string MenuEditGroupsLikePage {
            get {
                return ResourceManager.GetString("MenuEditGroupsLikePage", resourceCulture);
            }
        }
        
        public static string MenuEditGroupsLikePageTT {
            get {
                return ResourceManager.GetString("MenuEditGroupsLikePageTT", resourceCulture);
            }
        }
        
        public static string MenuEditModuleDesc {
            get {
                return ResourceManager.GetString("MenuEditModuleDesc", resourceCulture);
            }
        }
        
        public static string MenuEditModuleName {
            get {
                return ResourceManager.GetString("MenuEditModuleName", resourceCulture);
            }
        }
        
        public static string MenuEditRefMenuError {
            get {
                return ResourceManager.GetString("MenuEditRefMenuError", resourceCulture);
            }
        }
        
        public static string MenuEditSectionNoSelect {
            get {
                return ResourceManager.GetString("MenuEditSectionNoSelect", resourceCulture);
            }
        }
        
        public static string MenuEditTemplateNoSelect {
            get {
                return ResourceManager.GetString("MenuEditTemplateNoSelect", resourceCulture);
            }
        }
        
        public static string MenuFileNotFoundDesc {
            get {
                return ResourceManager.GetString("MenuFileNotFoundDesc", resourceCulture);
            }
        }
        
        public static string MenuFileNotFoundTitle {
            get {
                return ResourceManager.GetString("MenuFileNotFoundTitle", resourceCulture);
            }
        }
        
        public static string MenuModulSettings {
            get {
                return ResourceManager.GetString("MenuModulSettings", resourceCulture);
            }
        }
        
        public static string MenuOpenNewWindow {
            get {
                return ResourceManager.GetString("MenuOpenNewWindow", resourceCulture);
            }
        }
        
        public static string MenuOpenNewWindowTT {
            get {
                return ResourceManager.GetString("MenuOpenNewWindowTT", resourceCulture);
            }
        }
        
        public static string MenuRedirectorBreadcrumbs {
            get {
                return ResourceManager.GetString("MenuRedirectorBreadcrumbs", resourceCulture);
            }
        }
        
        public static string MenuRedirectorBreadcrumbsActualMenu {
            get {
                return ResourceManager.GetString("MenuRedirectorBreadcrumbsActualMenu", resourceCulture);
            }
        }
        
        public static string MenuRedirectorBreadcrumbsTT {
            get {
                return ResourceManager.GetString("MenuRedirectorBreadcrumbsTT", resourceCulture);
            }
        }
        
        public static string MenuRedirectorRobots {
            get {
                return ResourceManager.GetString("MenuRedirectorRobots", resourceCulture);
            }
        }
        
        public static string MenuRedirectorRobotsTT {
            get {
                return ResourceManager.GetString("MenuRedirectorRobotsTT", resourceCulture);
            }
        }
        
        public static string MenuRedirectorSelect {
            get {
                return ResourceManager.GetString("MenuRedirectorSelect", resourceCulture);
            }
        }
        
        public static string MenuRedirectorSitemap {
            get {
                return ResourceManager.GetString("MenuRedirectorSitemap", resourceCulture);
            }
        }
        
        public static string MenuRedirectorSitemapTT {
            get {
                return ResourceManager.GetString("MenuRedirectorSitemapTT", resourceCulture);
            }
        }
        
        public static string MenuRedirectorUrl {
            get {
                return ResourceManager.GetString("MenuRedirectorUrl", resourceCulture);
            }
        }
        
        public static string MenuRedirectorUrlTT {
            get {
                return ResourceManager.GetString("MenuRedirectorUrlTT", resourceCulture);
            }
        }
        
        public static string MenuRedirectTitle {
            get {
                return ResourceManager.GetString("MenuRedirectTitle", resourceCulture);
            }
        }
        
        public static string Menus {
            get {
                return ResourceManager.GetString("Menus", resourceCulture);
            }
        }
        
        public static string MenuSection {
            get {
                return ResourceManager.GetString("MenuSection", resourceCulture);
            }
        }
        
        public static string MenusModuleDesc {
            get {
                return ResourceManager.GetString("MenusModuleDesc", resourceCulture);
            }
        }
        
        public static string MenusModuleName {
            get {
                return ResourceManager.GetString("MenusModuleName", resourceCulture);
            }
        }
        
        public static string MenuType {
            get {
                return ResourceManager.GetString("MenuType", resourceCulture);
            }
        }
        
        public static string MenuTypeAction {
            get {
                return ResourceManager.GetString("MenuTypeAction", resourceCulture);
            }
        }
        
        public static string MenuTypeEmpty {
            get {
                return ResourceManager.GetString("MenuTypeEmpty", resourceCulture);
            }
        }
        
        public static string MenuTypeFile {
            get {
                return ResourceManager.GetString("MenuTypeFile", resourceCulture);
            }
        }
        
        public static string MenuTypeFileToolTip {
            get {
                return ResourceManager.GetString("MenuTypeFileToolTip", resourceCulture);
            }
        }
        
        public static string MenuTypeLink {
            get {
                return ResourceManager.GetString("MenuTypeLink", resourceCulture);
            }
        }
        
        public static string MenuTypeModul {
            get {
                return ResourceManager.GetString("MenuTypeModul", resourceCulture);
            }
        }
        
        public static string MenuTypeNone {
            get {
                return ResourceManager.GetString("MenuTypeNone", resourceCulture);
            }
        }
        
        public static string MenuTypeOtherMenu {
            get {
                return ResourceManager.GetString("MenuTypeOtherMenu", resourceCulture);
            }
        }
        
        public static string MenuTypeOtherMenuTT {
            get {
                return ResourceManager.GetString("MenuTypeOtherMenuTT", resourceCulture);
            }
        }
        
        public static string MenuTypePage {
            get {
                return ResourceManager.GetString("MenuTypePage", resourceCulture);
            }
        }
        
        public static string MenuTypeSelect {
            get {
                return ResourceManager.GetString("MenuTypeSelect", resourceCulture);
            }
        }
        
        public static string MenuTypeSeparator {
            get {
                return ResourceManager.GetString("MenuTypeSeparator", resourceCulture);
            }
        }
        
        public static string MessageBoxModuleDesc {
            get {
                return ResourceManager.GetString("MessageBoxModuleDesc", resourceCulture);
            }
        }
        
        public static string MessageBoxModuleName {
            get {
                return ResourceManager.GetString("MessageBoxModuleName", resourceCulture);
            }
        }
        
        public static string Modul {
            get {
                return ResourceManager.GetString("Modul", resourceCulture);
            }
        }
        
        public static string ModulAllowedPersonGroups {
            get {
                return ResourceManager.GetString("ModulAllowedPersonGroups", resourceCulture);
            }
        }
        
        public static string ModulAllowedPersonGroupsAll {
            get {
                return ResourceManager.GetString("ModulAllowedPersonGroupsAll", resourceCulture);
            }
        }
        
        public static string ModulAllowedPersonGroupsAllToolTip {
            get {
                return ResourceManager.GetString("ModulAllowedPersonGroupsAllToolTip", resourceCulture);
            }
        }
        
        public static string ModulAllowedPersonGroupsToolTip {
            get {
                return ResourceManager.GetString("ModulAllowedPersonGroupsToolTip", resourceCulture);
            }
        }
        
        public static string ModulAllowedSections {
            get {
                return ResourceManager.GetString("ModulAllowedSections", resourceCulture);
            }
        }
        
        public static string ModulAllowedSectionsAll {
            get {
                return ResourceManager.GetString("ModulAllowedSectionsAll", resourceCulture);
            }
        }
        
        public static string ModulAllowedSectionsAllToolTip {
            get {
                return ResourceManager.GetString("ModulAllowedSectionsAllToolTip", resourceCulture);
            }
        }
        
        public static string ModulAllowedSectionsToolTip {
            get {
                return ResourceManager.GetString("ModulAllowedSectionsToolTip", resourceCulture);
            }
        }
        
        public static string ModulDeniedAllGroupsTT {
            get {
                return ResourceManager.GetString("ModulDeniedAllGroupsTT", resourceCulture);
            }
        }
        
        public static string ModulDeniedAllMenuItems {
            get {
                return ResourceManager.GetString("ModulDeniedAllMenuItems", resourceCulture);
            }
        }
        
        public static string ModulDeniedAllMenuItemsTT {
            get {
                return ResourceManager.GetString("ModulDeniedAllMenuItemsTT", resourceCulture);
            }
        }
        
        public static string ModulDeniedMenuItems {
            get {
                return ResourceManager.GetString("ModulDeniedMenuItems", resourceCulture);
            }
        }
        
        public static string ModulDeniedMenuItemsInfo {
            get {
                return ResourceManager.GetString("ModulDeniedMenuItemsInfo", resourceCulture);
            }
        }
        
        public static string ModulDeniedMenusAndGroupsTitle {
            get {
                return ResourceManager.GetString("ModulDeniedMenusAndGroupsTitle", resourceCulture);
            }
        }
        
        public static string ModulDeniedPersonGroupsToolTip {
            get {
                return ResourceManager.GetString("ModulDeniedPersonGroupsToolTip", resourceCulture);
            }
        }
        
        public static string ModulDeniedSelectedMenuItemsTT {
            get {
                return ResourceManager.GetString("ModulDeniedSelectedMenuItemsTT", resourceCulture);
            }
        }
        
        public static string ModuleAdvancedSettings {
            get {
                return ResourceManager.GetString("ModuleAdvancedSettings", resourceCulture);
            }
        }
        
        public static string ModuleAllowedSectionsAndGrouspTitle {
            get {
                return ResourceManager.GetString("ModuleAllowedSectionsAndGrouspTitle", resourceCulture);
            }
        }
        
        public static string ModuleColumnsVisibilityInheritRoot {
            get {
                return ResourceManager.GetString("ModuleColumnsVisibilityInheritRoot", resourceCulture);
            }
        }
        
        public static string ModuleColumnsVisibilityInheritRootToolTip {
            get {
                return ResourceManager.GetString("ModuleColumnsVisibilityInheritRootToolTip", resourceCulture);
            }
        }
        
        public static string ModuleColumnsVisibilityRoot {
            get {
                return ResourceManager.GetString("ModuleColumnsVisibilityRoot", resourceCulture);
            }
        }
        
        public static string ModuleColumnsVisibilityRootToolTip {
            get {
                return ResourceManager.GetString("ModuleColumnsVisibilityRootToolTip", resourceCulture);
            }
        }
        
        public static string ModuleCustomPath {
            get {
                return ResourceManager.GetString("ModuleCustomPath", resourceCulture);
            }
        }
        
        public static string ModuleCustomPathTT {
            get {
                return ResourceManager.GetString("ModuleCustomPathTT", resourceCulture);
            }
        }
        
        public static string ModuleDeniedForCurrentSection {
            get {
                return ResourceManager.GetString("ModuleDeniedForCurrentSection", resourceCulture);
            }
        }
        
        public static string ModuleDesignDefaultDescription {
            get {
                return ResourceManager.GetString("ModuleDesignDefaultDescription", resourceCulture);
            }
        }
        
        public static string ModuleDesignDefaultName {
            get {
                return ResourceManager.GetString("ModuleDesignDefaultName", resourceCulture);
            }
        }
        
        public static string ModuleDesignTitle {
            get {
                return ResourceManager.GetString("ModuleDesignTitle", resourceCulture);
            }
        }
        
        public static string ModuleDesignToolTip {
            get {
                return ResourceManager.GetString("ModuleDesignToolTip", resourceCulture);
            }
        }
        
        public static string ModuleGridSettings {
            get {
                return ResourceManager.GetString("ModuleGridSettings", resourceCulture);
            }
        }
        
        public static string ModuleGridsSettings {
            get {
                return ResourceManager.GetString("ModuleGridsSettings", resourceCulture);
            }
        }
        
        public static string ModuleGroupAdmin {
            get {
                return ResourceManager.GetString("ModuleGroupAdmin", resourceCulture);
            }
        }
        
        public static string ModuleGroupBasic {
            get {
                return ResourceManager.GetString("ModuleGroupBasic", resourceCulture);
            }
        }
        
        public static string ModuleGroupDefault {
            get {
                return ResourceManager.GetString("ModuleGroupDefault", resourceCulture);
            }
        }
        
        public static string ModuleGroupDocuments {
            get {
                return ResourceManager.GetString("ModuleGroupDocuments", resourceCulture);
            }
        }
        
        public static string ModuleGroupLogin {
            get {
                return ResourceManager.GetString("ModuleGroupLogin", resourceCulture);
            }
        }
        
        public static string ModuleGroupName {
            get {
                return ResourceManager.GetString("ModuleGroupName", resourceCulture);
            }
        }
        
        public static string ModuleGroupNameTT {
            get {
                return ResourceManager.GetString("ModuleGroupNameTT", resourceCulture);
            }
        }
        
        public static string ModuleGroupOthers {
            get {
                return ResourceManager.GetString("ModuleGroupOthers", resourceCulture);
            }
        }
        
        public static string ModuleHideIfAnyMenuActive {
            get {
                return ResourceManager.GetString("ModuleHideIfAnyMenuActive", resourceCulture);
            }
        }
        
        public static string ModuleHideIfAnyMenuActiveTT {
            get {
                return ResourceManager.GetString("ModuleHideIfAnyMenuActiveTT", resourceCulture);
            }
        }
        
        public static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        public static string ModuleNotInheritanceDeniedMenu {
            get {
                return ResourceManager.GetString("ModuleNotInheritanceDeniedMenu", resourceCulture);
            }
        }
        
        public static string ModuleNotInheritanceDeniedMenuTT {
            get {
                return ResourceManager.GetString("ModuleNotInheritanceDeniedMenuTT", resourceCulture);
            }
        }
        
        public static string ModuleNotInheritancePermitedMenu {
            get {
                return ResourceManager.GetString("ModuleNotInheritancePermitedMenu", resourceCulture);
            }
        }
        
        public static string ModuleNotInheritancePermitedMenuTT {
            get {
                return ResourceManager.GetString("ModuleNotInheritancePermitedMenuTT", resourceCulture);
            }
        }
        
        public static string ModulePrimarySettings {
            get {
                return ResourceManager.GetString("ModulePrimarySettings", resourceCulture);
            }
        }
        
        public static string ModuleSecondarySettings {
            get {
                return ResourceManager.GetString("ModuleSecondarySettings", resourceCulture);
            }
        }
        
        public static string ModuleSettingAddAfterTT {
            get {
                return ResourceManager.GetString("ModuleSettingAddAfterTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingAddNewModule {
            get {
                return ResourceManager.GetString("ModuleSettingAddNewModule", resourceCulture);
            }
        }
        
        public static string ModuleSettingAddNewModuleTT {
            get {
                return ResourceManager.GetString("ModuleSettingAddNewModuleTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingDeletedInfo {
            get {
                return ResourceManager.GetString("ModuleSettingDeletedInfo", resourceCulture);
            }
        }
        
        public static string ModuleSettingDeleteModuleTT {
            get {
                return ResourceManager.GetString("ModuleSettingDeleteModuleTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingMoveDownTT {
            get {
                return ResourceManager.GetString("ModuleSettingMoveDownTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingMoveUpTT {
            get {
                return ResourceManager.GetString("ModuleSettingMoveUpTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDbClientConfig {
            get {
                return ResourceManager.GetString("ModuleSettingsDbClientConfig", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDbClientConfigBasic {
            get {
                return ResourceManager.GetString("ModuleSettingsDbClientConfigBasic", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDbClientConfigBasicTT {
            get {
                return ResourceManager.GetString("ModuleSettingsDbClientConfigBasicTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDbClientConfigTT {
            get {
                return ResourceManager.GetString("ModuleSettingsDbClientConfigTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDBName {
            get {
                return ResourceManager.GetString("ModuleSettingsDBName", resourceCulture);
            }
        }
        
        public static string ModuleSettingsDBNameTT {
            get {
                return ResourceManager.GetString("ModuleSettingsDBNameTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilter {
            get {
                return ResourceManager.GetString("ModuleSettingsFilter", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterModuleUrlName {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterModuleUrlName", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterModuleUrlNameTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterModuleUrlNameTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterPath {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterPath", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterPathTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterPathTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterSection {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterSection", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterSectionTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterSectionTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterTemplate {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterTemplate", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterTemplateTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterTemplateTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterTitle {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterTitle", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterTitleTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterTitleTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterURLConditions {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterURLConditions", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterURLConditionsTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterURLConditionsTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNos {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNos", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNosPossible {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNosPossible", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNosPossibleTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNosPossibleTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNosTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNosTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNosUsed {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNosUsed", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterUseConditionNosUsedTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterUseConditionNosUsedTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterWarning01 {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterWarning01", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterWarning02 {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterWarning02", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterWebpart {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterWebpart", resourceCulture);
            }
        }
        
        public static string ModuleSettingsFilterWebpartTT {
            get {
                return ResourceManager.GetString("ModuleSettingsFilterWebpartTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsInsertDefault {
            get {
                return ResourceManager.GetString("ModuleSettingsInsertDefault", resourceCulture);
            }
        }
        
        public static string ModuleSettingsInsertDefaultTT {
            get {
                return ResourceManager.GetString("ModuleSettingsInsertDefaultTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsInsertLocal {
            get {
                return ResourceManager.GetString("ModuleSettingsInsertLocal", resourceCulture);
            }
        }
        
        public static string ModuleSettingsInsertLocalTT {
            get {
                return ResourceManager.GetString("ModuleSettingsInsertLocalTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingsOpenSettings {
            get {
                return ResourceManager.GetString("ModuleSettingsOpenSettings", resourceCulture);
            }
        }
        
        public static string ModuleSettingsPersonsGroupsNoExist {
            get {
                return ResourceManager.GetString("ModuleSettingsPersonsGroupsNoExist", resourceCulture);
            }
        }
        
        public static string ModuleSettingsPleaseSelectModuleInTree {
            get {
                return ResourceManager.GetString("ModuleSettingsPleaseSelectModuleInTree", resourceCulture);
            }
        }
        
        public static string ModuleSettingsPublicTitle {
            get {
                return ResourceManager.GetString("ModuleSettingsPublicTitle", resourceCulture);
            }
        }
        
        public static string ModuleSettingsShowFilter01 {
            get {
                return ResourceManager.GetString("ModuleSettingsShowFilter01", resourceCulture);
            }
        }
        
        public static string ModuleSettingsShowFilter02 {
            get {
                return ResourceManager.GetString("ModuleSettingsShowFilter02", resourceCulture);
            }
        }
        
        public static string ModuleSettingsShowFilter03 {
            get {
                return ResourceManager.GetString("ModuleSettingsShowFilter03", resourceCulture);
            }
        }
        
        public static string ModuleSettingsShowFilter04 {
            get {
                return ResourceManager.GetString("ModuleSettingsShowFilter04", resourceCulture);
            }
        }
        
        public static string ModuleSettingsShowFilter05 {
            get {
                return ResourceManager.GetString("ModuleSettingsShowFilter05", resourceCulture);
            }
        }
        
        public static string ModuleSettingsVisibility {
            get {
                return ResourceManager.GetString("ModuleSettingsVisibility", resourceCulture);
            }
        }
        
        public static string ModuleSettingsVisibilityNote {
            get {
                return ResourceManager.GetString("ModuleSettingsVisibilityNote", resourceCulture);
            }
        }
        
        public static string ModuleSettingType {
            get {
                return ResourceManager.GetString("ModuleSettingType", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleDefault {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleDefault", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleDefaultTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleDefaultTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleGlobal {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleGlobal", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleGlobalTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleGlobalTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleLocal {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleLocal", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleLocalTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleLocalTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleMenu {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleMenu", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleMenuTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleMenuTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleWebPart {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleWebPart", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeModuleWebPartTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeModuleWebPartTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingTypeTT {
            get {
                return ResourceManager.GetString("ModuleSettingTypeTT", resourceCulture);
            }
        }
        
        public static string ModuleSettingWarning01 {
            get {
                return ResourceManager.GetString("ModuleSettingWarning01", resourceCulture);
            }
        }
        
        public static string ModulesSettingDefaultList {
            get {
                return ResourceManager.GetString("ModulesSettingDefaultList", resourceCulture);
            }
        }
        
        public static string ModulesSettingDefaultSettngsShow {
            get {
                return ResourceManager.GetString("ModulesSettingDefaultSettngsShow", resourceCulture);
            }
        }
        
        public static string ModulesSettingLocalDesc {
            get {
                return ResourceManager.GetString("ModulesSettingLocalDesc", resourceCulture);
            }
        }
        
        public static string ModulesSettingLocalList {
            get {
                return ResourceManager.GetString("ModulesSettingLocalList", resourceCulture);
            }
        }
        
        public static string ModulesSettingMenuList {
            get {
                return ResourceManager.GetString("ModulesSettingMenuList", resourceCulture);
            }
        }
        
        public static string ModulesSettingsFilterBad {
            get {
                return ResourceManager.GetString("ModulesSettingsFilterBad", resourceCulture);
            }
        }
        
        public static string ModulesSettingsList {
            get {
                return ResourceManager.GetString("ModulesSettingsList", resourceCulture);
            }
        }
        
        public static string ModulesSettingsListToModule {
            get {
                return ResourceManager.GetString("ModulesSettingsListToModule", resourceCulture);
            }
        }
        
        public static string ModulesSettingsShowTypeFilter {
            get {
                return ResourceManager.GetString("ModulesSettingsShowTypeFilter", resourceCulture);
            }
        }
        
        public static string ModulesSettingWebpartList {
            get {
                return ResourceManager.GetString("ModulesSettingWebpartList", resourceCulture);
            }
        }
        
        public static string ModuleTitle {
            get {
                return ResourceManager.GetString("ModuleTitle", resourceCulture);
            }
        }
        
        public static string ModuleTitleTagSettings {
            get {
                return ResourceManager.GetString("ModuleTitleTagSettings", resourceCulture);
            }
        }
        
        public static string ModuleTitleToolTip {
            get {
                return ResourceManager.GetString("ModuleTitleToolTip", resourceCulture);
            }
        }
        
        public static string ModuleUrlAlias {
            get {
                return ResourceManager.GetString("ModuleUrlAlias", resourceCulture);
            }
        }
        
        public static string ModuleUrlAliasToolTip {
            get {
                return ResourceManager.GetString("ModuleUrlAliasToolTip", resourceCulture);
            }
        }
        
        public static string ModuleUrlName {
            get {
                return ResourceManager.GetString("ModuleUrlName", resourceCulture);
            }
        }
        
        public static string ModuleUseDefaultSettings {
            get {
                return ResourceManager.GetString("ModuleUseDefaultSettings", resourceCulture);
            }
        }
        
        public static string ModuleUseDefaultSettingsTT {
            get {
                return ResourceManager.GetString("ModuleUseDefaultSettingsTT", resourceCulture);
            }
        }
        
        public static string ModuleWebPartSettings {
            get {
                return ResourceManager.GetString("ModuleWebPartSettings", resourceCulture);
            }
        }
        
        public static string ModuleWebPartTagSettings {
            get {
                return ResourceManager.GetString("ModuleWebPartTagSettings", resourceCulture);
            }
        }
    }
}
