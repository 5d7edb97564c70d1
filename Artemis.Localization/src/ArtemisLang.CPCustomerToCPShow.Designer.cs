namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string CPCustomerDisplaysAvaibleDesc {
            get {
                return ResourceManager.GetString("CPCustomerDisplaysAvaibleDesc", resourceCulture);
            }
        }
        
        public static string CPCustomerDisplaysAvaibleTitle {
            get {
                return ResourceManager.GetString("CPCustomerDisplaysAvaibleTitle", resourceCulture);
            }
        }
        
        public static string CPCustomQrCodeTemplateDesc {
            get {
                return ResourceManager.GetString("CPCustomQrCodeTemplateDesc", resourceCulture);
            }
        }
        
        public static string CPCustomQrCodeTemplateTitle {
            get {
                return ResourceManager.GetString("CPCustomQrCodeTemplateTitle", resourceCulture);
            }
        }
        
        public static string CPDefaulShowCatalogueGoodsPriceDesc {
            get {
                return ResourceManager.GetString("CPDefaulShowCatalogueGoodsPriceDesc", resourceCulture);
            }
        }
        
        public static string CPDefaulShowCatalogueGoodsPriceTitle {
            get {
                return ResourceManager.GetString("CPDefaulShowCatalogueGoodsPriceTitle", resourceCulture);
            }
        }
        
        public static string CPDefaulShowSearchPluBoxDesc {
            get {
                return ResourceManager.GetString("CPDefaulShowSearchPluBoxDesc", resourceCulture);
            }
        }
        
        public static string CPDefaulShowSearchPluBoxTitle {
            get {
                return ResourceManager.GetString("CPDefaulShowSearchPluBoxTitle", resourceCulture);
            }
        }
        
        public static string CPDefaultAutoRefreshDesc {
            get {
                return ResourceManager.GetString("CPDefaultAutoRefreshDesc", resourceCulture);
            }
        }
        
        public static string CPDefaultAutoRefreshTitle {
            get {
                return ResourceManager.GetString("CPDefaultAutoRefreshTitle", resourceCulture);
            }
        }
        
        public static string CPDefaultGroupRootTreeGroupAliasDesc {
            get {
                return ResourceManager.GetString("CPDefaultGroupRootTreeGroupAliasDesc", resourceCulture);
            }
        }
        
        public static string CPDefaultGroupRootTreeGroupAliasTitle {
            get {
                return ResourceManager.GetString("CPDefaultGroupRootTreeGroupAliasTitle", resourceCulture);
            }
        }
        
        public static string CPDefaultGroupRootTreeIdDesc {
            get {
                return ResourceManager.GetString("CPDefaultGroupRootTreeIdDesc", resourceCulture);
            }
        }
        
        public static string CPDefaultGroupRootTreeIdTitle {
            get {
                return ResourceManager.GetString("CPDefaultGroupRootTreeIdTitle", resourceCulture);
            }
        }
        
        public static string CPDeliverectActiveDesc {
            get {
                return ResourceManager.GetString("CPDeliverectActiveDesc", resourceCulture);
            }
        }
        
        public static string CPDeliverectActiveTitle {
            get {
                return ResourceManager.GetString("CPDeliverectActiveTitle", resourceCulture);
            }
        }
        
        public static string CPDeliveryHeroActiveDesc {
            get {
                return ResourceManager.GetString("CPDeliveryHeroActiveDesc", resourceCulture);
            }
        }
        
        public static string CPDeliveryHeroActiveTitle {
            get {
                return ResourceManager.GetString("CPDeliveryHeroActiveTitle", resourceCulture);
            }
        }
        
        public static string CPDetailTableBottomTextDesc {
            get {
                return ResourceManager.GetString("CPDetailTableBottomTextDesc", resourceCulture);
            }
        }
        
        public static string CPDetailTableBottomTextTitle {
            get {
                return ResourceManager.GetString("CPDetailTableBottomTextTitle", resourceCulture);
            }
        }
        
        public static string CPDoesNotRedirectWhenShoppingDesc {
            get {
                return ResourceManager.GetString("CPDoesNotRedirectWhenShoppingDesc", resourceCulture);
            }
        }
        
        public static string CPDoesNotRedirectWhenShoppingTitle {
            get {
                return ResourceManager.GetString("CPDoesNotRedirectWhenShoppingTitle", resourceCulture);
            }
        }
        
        public static string CPEnableAITranslateDesc {
            get {
                return ResourceManager.GetString("CPEnableAITranslateDesc", resourceCulture);
            }
        }
        
        public static string CPEnableAITranslateTitle {
            get {
                return ResourceManager.GetString("CPEnableAITranslateTitle", resourceCulture);
            }
        }
        
        public static string CPFinPaperHideDphForDeliveryListDesc {
            get {
                return ResourceManager.GetString("CPFinPaperHideDphForDeliveryListDesc", resourceCulture);
            }
        }
        
        public static string CPFinPaperHideDphForDeliveryListTitle {
            get {
                return ResourceManager.GetString("CPFinPaperHideDphForDeliveryListTitle", resourceCulture);
            }
        }
        
        public static string CPFinPaperShowDphForProFormaInvoiceDesc {
            get {
                return ResourceManager.GetString("CPFinPaperShowDphForProFormaInvoiceDesc", resourceCulture);
            }
        }
        
        public static string CPFinPaperShowDphForProFormaInvoiceTitle {
            get {
                return ResourceManager.GetString("CPFinPaperShowDphForProFormaInvoiceTitle", resourceCulture);
            }
        }
        
        public static string CPForcedSubdomainNameDesc {
            get {
                return ResourceManager.GetString("CPForcedSubdomainNameDesc", resourceCulture);
            }
        }
        
        public static string CPForcedSubdomainNameTitle {
            get {
                return ResourceManager.GetString("CPForcedSubdomainNameTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlHeurekaDesc {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlHeurekaDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlHeurekaTitle {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlHeurekaTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlNajnakupDesc {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlNajnakupDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlNajnakupTitle {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlNajnakupTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlOnDesc {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlOnDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlOnTitle {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlOnTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlPricemaniaDesc {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlPricemaniaDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlPricemaniaTitle {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlPricemaniaTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlShippingDesc {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlShippingDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateGoodsXmlShippingTitle {
            get {
                return ResourceManager.GetString("CPGenerateGoodsXmlShippingTitle", resourceCulture);
            }
        }
        
        public static string CPGenerateQrCodeToMainPosMobileSiteDesc {
            get {
                return ResourceManager.GetString("CPGenerateQrCodeToMainPosMobileSiteDesc", resourceCulture);
            }
        }
        
        public static string CPGenerateQrCodeToMainPosMobileSiteTitle {
            get {
                return ResourceManager.GetString("CPGenerateQrCodeToMainPosMobileSiteTitle", resourceCulture);
            }
        }
        
        public static string CPGoodsBottomTextDesc {
            get {
                return ResourceManager.GetString("CPGoodsBottomTextDesc", resourceCulture);
            }
        }
        
        public static string CPGoodsBottomTextTitle {
            get {
                return ResourceManager.GetString("CPGoodsBottomTextTitle", resourceCulture);
            }
        }
        
        public static string CPGoodsUIControlIDDesc {
            get {
                return ResourceManager.GetString("CPGoodsUIControlIDDesc", resourceCulture);
            }
        }
        
        public static string CPGoodsUIControlIDTitle {
            get {
                return ResourceManager.GetString("CPGoodsUIControlIDTitle", resourceCulture);
            }
        }
        
        public static string CPGoodsUIListDesc {
            get {
                return ResourceManager.GetString("CPGoodsUIListDesc", resourceCulture);
            }
        }
        
        public static string CPGoodsUIListTitle {
            get {
                return ResourceManager.GetString("CPGoodsUIListTitle", resourceCulture);
            }
        }
        
        public static string CPGoodsViewerIdDesc {
            get {
                return ResourceManager.GetString("CPGoodsViewerIdDesc", resourceCulture);
            }
        }
        
        public static string CPGoodsViewerIdTitle {
            get {
                return ResourceManager.GetString("CPGoodsViewerIdTitle", resourceCulture);
            }
        }
        
        public static string CPGroupRecordsByDateDesc {
            get {
                return ResourceManager.GetString("CPGroupRecordsByDateDesc", resourceCulture);
            }
        }
        
        public static string CPGroupRecordsByDateTitle {
            get {
                return ResourceManager.GetString("CPGroupRecordsByDateTitle", resourceCulture);
            }
        }
        
        public static string CPGroupRootTreeGroupAliasDesc {
            get {
                return ResourceManager.GetString("CPGroupRootTreeGroupAliasDesc", resourceCulture);
            }
        }
        
        public static string CPGroupRootTreeGroupAliasTitle {
            get {
                return ResourceManager.GetString("CPGroupRootTreeGroupAliasTitle", resourceCulture);
            }
        }
        
        public static string CPGroupRootTreeIdDesc {
            get {
                return ResourceManager.GetString("CPGroupRootTreeIdDesc", resourceCulture);
            }
        }
        
        public static string CPGroupRootTreeIdTitle {
            get {
                return ResourceManager.GetString("CPGroupRootTreeIdTitle", resourceCulture);
            }
        }
        
        public static string CPGroupsTypeDesc {
            get {
                return ResourceManager.GetString("CPGroupsTypeDesc", resourceCulture);
            }
        }
        
        public static string CPGroupsTypeTitle {
            get {
                return ResourceManager.GetString("CPGroupsTypeTitle", resourceCulture);
            }
        }
        
        public static string CPGroupTreeIdDesc {
            get {
                return ResourceManager.GetString("CPGroupTreeIdDesc", resourceCulture);
            }
        }
        
        public static string CPGroupTreeIdTitle {
            get {
                return ResourceManager.GetString("CPGroupTreeIdTitle", resourceCulture);
            }
        }
        
        public static string CPGroupUserRootTreeIdDesc {
            get {
                return ResourceManager.GetString("CPGroupUserRootTreeIdDesc", resourceCulture);
            }
        }
        
        public static string CPGroupUserRootTreeIdTitle {
            get {
                return ResourceManager.GetString("CPGroupUserRootTreeIdTitle", resourceCulture);
            }
        }
        
        public static string CPHeurekaPrivateKeyDec {
            get {
                return ResourceManager.GetString("CPHeurekaPrivateKeyDec", resourceCulture);
            }
        }
        
        public static string CPHeurekaPrivateKeyTitle {
            get {
                return ResourceManager.GetString("CPHeurekaPrivateKeyTitle", resourceCulture);
            }
        }
        
        public static string CPHideWhenEmptyDesc {
            get {
                return ResourceManager.GetString("CPHideWhenEmptyDesc", resourceCulture);
            }
        }
        
        public static string CPHideWhenEmptyTitle {
            get {
                return ResourceManager.GetString("CPHideWhenEmptyTitle", resourceCulture);
            }
        }
        
        public static string CPImportExportPapersDesc {
            get {
                return ResourceManager.GetString("CPImportExportPapersDesc", resourceCulture);
            }
        }
        
        public static string CPImportExportPapersTitle {
            get {
                return ResourceManager.GetString("CPImportExportPapersTitle", resourceCulture);
            }
        }
        
        public static string CPInternalLoyalityProgramActiveDesc {
            get {
                return ResourceManager.GetString("CPInternalLoyalityProgramActiveDesc", resourceCulture);
            }
        }
        
        public static string CPInternalLoyalityProgramActiveTitle {
            get {
                return ResourceManager.GetString("CPInternalLoyalityProgramActiveTitle", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileOnlyForSaleDesc {
            get {
                return ResourceManager.GetString("CPIsPOSMobileOnlyForSaleDesc", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileOnlyForSaleTitle {
            get {
                return ResourceManager.GetString("CPIsPOSMobileOnlyForSaleTitle", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileParamNameDesc {
            get {
                return ResourceManager.GetString("CPIsPOSMobileParamNameDesc", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileParamNameTitle {
            get {
                return ResourceManager.GetString("CPIsPOSMobileParamNameTitle", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileWithStoreParamNameDesc {
            get {
                return ResourceManager.GetString("CPIsPOSMobileWithStoreParamNameDesc", resourceCulture);
            }
        }
        
        public static string CPIsPOSMobileWithStoreParamNameTitle {
            get {
                return ResourceManager.GetString("CPIsPOSMobileWithStoreParamNameTitle", resourceCulture);
            }
        }
        
        public static string CPJETActiveDesc {
            get {
                return ResourceManager.GetString("CPJETActiveDesc", resourceCulture);
            }
        }
        
        public static string CPJETActiveTitle {
            get {
                return ResourceManager.GetString("CPJETActiveTitle", resourceCulture);
            }
        }
        
        public static string CPKitchenDisplaysAvaibleDesc {
            get {
                return ResourceManager.GetString("CPKitchenDisplaysAvaibleDesc", resourceCulture);
            }
        }
        
        public static string CPKitchenDisplaysAvaibleTitle {
            get {
                return ResourceManager.GetString("CPKitchenDisplaysAvaibleTitle", resourceCulture);
            }
        }
        
        public static string CPLoadLicenceFromKelpDesc {
            get {
                return ResourceManager.GetString("CPLoadLicenceFromKelpDesc", resourceCulture);
            }
        }
        
        public static string CPLoadLicenceFromKelpTitle {
            get {
                return ResourceManager.GetString("CPLoadLicenceFromKelpTitle", resourceCulture);
            }
        }
        
        public static string CPMainPosMobileSiteUrlDesc {
            get {
                return ResourceManager.GetString("CPMainPosMobileSiteUrlDesc", resourceCulture);
            }
        }
        
        public static string CPMainPosMobileSiteUrlTitle {
            get {
                return ResourceManager.GetString("CPMainPosMobileSiteUrlTitle", resourceCulture);
            }
        }
        
        public static string CPMaxOrdersRecordsCountDesc {
            get {
                return ResourceManager.GetString("CPMaxOrdersRecordsCountDesc", resourceCulture);
            }
        }
        
        public static string CPMaxOrdersRecordsCountTitle {
            get {
                return ResourceManager.GetString("CPMaxOrdersRecordsCountTitle", resourceCulture);
            }
        }
        
        public static string CPMenuDisplaysAvaibleDesc {
            get {
                return ResourceManager.GetString("CPMenuDisplaysAvaibleDesc", resourceCulture);
            }
        }
        
        public static string CPMenuDisplaysAvaibleTitle {
            get {
                return ResourceManager.GetString("CPMenuDisplaysAvaibleTitle", resourceCulture);
            }
        }
        
        public static string CPMergeOrdersOnTableDesc {
            get {
                return ResourceManager.GetString("CPMergeOrdersOnTableDesc", resourceCulture);
            }
        }
        
        public static string CPMergeOrdersOnTableTitle {
            get {
                return ResourceManager.GetString("CPMergeOrdersOnTableTitle", resourceCulture);
            }
        }
        
        public static string CPMktPaperShowContactFormButtonDesc {
            get {
                return ResourceManager.GetString("CPMktPaperShowContactFormButtonDesc", resourceCulture);
            }
        }
        
        public static string CPMktPaperShowContactFormButtonTitle {
            get {
                return ResourceManager.GetString("CPMktPaperShowContactFormButtonTitle", resourceCulture);
            }
        }
        
        public static string CPOnlineScalesDesc {
            get {
                return ResourceManager.GetString("CPOnlineScalesDesc", resourceCulture);
            }
        }
        
        public static string CPOnlineScalesTitle {
            get {
                return ResourceManager.GetString("CPOnlineScalesTitle", resourceCulture);
            }
        }
        
        public static string CPOnlineTerminalsDesc {
            get {
                return ResourceManager.GetString("CPOnlineTerminalsDesc", resourceCulture);
            }
        }
        
        public static string CPOnlineTerminalsTitle {
            get {
                return ResourceManager.GetString("CPOnlineTerminalsTitle", resourceCulture);
            }
        }
        
        public static string CPOnlyBargainDesc {
            get {
                return ResourceManager.GetString("CPOnlyBargainDesc", resourceCulture);
            }
        }
        
        public static string CPOnlyBargainTitle {
            get {
                return ResourceManager.GetString("CPOnlyBargainTitle", resourceCulture);
            }
        }
        
        public static string CPOnlyNewsDesc {
            get {
                return ResourceManager.GetString("CPOnlyNewsDesc", resourceCulture);
            }
        }
        
        public static string CPOnlyNewsTitle {
            get {
                return ResourceManager.GetString("CPOnlyNewsTitle", resourceCulture);
            }
        }
        
        public static string CPOpenCustomerOrdersInCashResgiterDesc {
            get {
                return ResourceManager.GetString("CPOpenCustomerOrdersInCashResgiterDesc", resourceCulture);
            }
        }
        
        public static string CPOpenCustomerOrdersInCashResgiterTitle {
            get {
                return ResourceManager.GetString("CPOpenCustomerOrdersInCashResgiterTitle", resourceCulture);
            }
        }
        
        public static string CPOrdersDaysBackDesc {
            get {
                return ResourceManager.GetString("CPOrdersDaysBackDesc", resourceCulture);
            }
        }
        
        public static string CPOrdersDaysBackTitle {
            get {
                return ResourceManager.GetString("CPOrdersDaysBackTitle", resourceCulture);
            }
        }
        
        public static string CPOrderTipsAvaibleDest {
            get {
                return ResourceManager.GetString("CPOrderTipsAvaibleDest", resourceCulture);
            }
        }
        
        public static string CPOrderTipsAvaibleTitle {
            get {
                return ResourceManager.GetString("CPOrderTipsAvaibleTitle", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserHideOrderPropertyAsc {
            get {
                return ResourceManager.GetString("CPPersonBrowserHideOrderPropertyAsc", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserHideOrderPropertyAscDesc {
            get {
                return ResourceManager.GetString("CPPersonBrowserHideOrderPropertyAscDesc", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserHideTitle {
            get {
                return ResourceManager.GetString("CPPersonBrowserHideTitle", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserHideTitleDesc {
            get {
                return ResourceManager.GetString("CPPersonBrowserHideTitleDesc", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserOrderByPropXmlTagDesc {
            get {
                return ResourceManager.GetString("CPPersonBrowserOrderByPropXmlTagDesc", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserOrderByPropXmlTagTitle {
            get {
                return ResourceManager.GetString("CPPersonBrowserOrderByPropXmlTagTitle", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserTitle {
            get {
                return ResourceManager.GetString("CPPersonBrowserTitle", resourceCulture);
            }
        }
        
        public static string CPPersonBrowserTitleDesc {
            get {
                return ResourceManager.GetString("CPPersonBrowserTitleDesc", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserCPShowPersonsMapDesc {
            get {
                return ResourceManager.GetString("CPPersonsBrowserCPShowPersonsMapDesc", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserCPShowPersonsMapTitle {
            get {
                return ResourceManager.GetString("CPPersonsBrowserCPShowPersonsMapTitle", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserIncludeSubGroups {
            get {
                return ResourceManager.GetString("CPPersonsBrowserIncludeSubGroups", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserIncludeSubGroupsDesc {
            get {
                return ResourceManager.GetString("CPPersonsBrowserIncludeSubGroupsDesc", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserRootGroupId {
            get {
                return ResourceManager.GetString("CPPersonsBrowserRootGroupId", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserRootGroupIdDesc {
            get {
                return ResourceManager.GetString("CPPersonsBrowserRootGroupIdDesc", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserShowedLevels {
            get {
                return ResourceManager.GetString("CPPersonsBrowserShowedLevels", resourceCulture);
            }
        }
        
        public static string CPPersonsBrowserShowedLevelsDesc {
            get {
                return ResourceManager.GetString("CPPersonsBrowserShowedLevelsDesc", resourceCulture);
            }
        }
        
        public static string CPPersonVieverViewerPersonId {
            get {
                return ResourceManager.GetString("CPPersonVieverViewerPersonId", resourceCulture);
            }
        }
        
        public static string CPPersonVieverViewerPersonIdDesc {
            get {
                return ResourceManager.GetString("CPPersonVieverViewerPersonIdDesc", resourceCulture);
            }
        }
        
        public static string CPPHidePrimaryFilterDesc {
            get {
                return ResourceManager.GetString("CPPHidePrimaryFilterDesc", resourceCulture);
            }
        }
        
        public static string CPPHidePrimaryFilterTitle {
            get {
                return ResourceManager.GetString("CPPHidePrimaryFilterTitle", resourceCulture);
            }
        }
        
        public static string CPPosKioskActiveDesc {
            get {
                return ResourceManager.GetString("CPPosKioskActiveDesc", resourceCulture);
            }
        }
        
        public static string CPPosKioskActiveTitle {
            get {
                return ResourceManager.GetString("CPPosKioskActiveTitle", resourceCulture);
            }
        }
        
        public static string CPPOSPrepareItemsDesc {
            get {
                return ResourceManager.GetString("CPPOSPrepareItemsDesc", resourceCulture);
            }
        }
        
        public static string CPPOSPrepareItemsTitle {
            get {
                return ResourceManager.GetString("CPPOSPrepareItemsTitle", resourceCulture);
            }
        }
        
        public static string CPPOSRootTopSalesGoodsDesc {
            get {
                return ResourceManager.GetString("CPPOSRootTopSalesGoodsDesc", resourceCulture);
            }
        }
        
        public static string CPPOSRootTopSalesGoodsTitle {
            get {
                return ResourceManager.GetString("CPPOSRootTopSalesGoodsTitle", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootGoodsSelectionOnlySortDesc {
            get {
                return ResourceManager.GetString("CPPOSSaleRootGoodsSelectionOnlySortDesc", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootGoodsSelectionOnlySortTitle {
            get {
                return ResourceManager.GetString("CPPOSSaleRootGoodsSelectionOnlySortTitle", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootGoodsSelectionSortPropXmlTagDesc {
            get {
                return ResourceManager.GetString("CPPOSSaleRootGoodsSelectionSortPropXmlTagDesc", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootGoodsSelectionSortPropXmlTagTitle {
            get {
                return ResourceManager.GetString("CPPOSSaleRootGoodsSelectionSortPropXmlTagTitle", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootPOSGoodsSelectionSortPropXmlTagDesc {
            get {
                return ResourceManager.GetString("CPPOSSaleRootPOSGoodsSelectionSortPropXmlTagDesc", resourceCulture);
            }
        }
        
        public static string CPPOSSaleRootPOSGoodsSelectionSortPropXmlTagTitle {
            get {
                return ResourceManager.GetString("CPPOSSaleRootPOSGoodsSelectionSortPropXmlTagTitle", resourceCulture);
            }
        }
        
        public static string CPPrintEcrPaperProgramHeaderDesc {
            get {
                return ResourceManager.GetString("CPPrintEcrPaperProgramHeaderDesc", resourceCulture);
            }
        }
        
        public static string CPPrintEcrPaperProgramHeaderTitle {
            get {
                return ResourceManager.GetString("CPPrintEcrPaperProgramHeaderTitle", resourceCulture);
            }
        }
        
        public static string CPProhibitAddPersonToPaperDesc {
            get {
                return ResourceManager.GetString("CPProhibitAddPersonToPaperDesc", resourceCulture);
            }
        }
        
        public static string CPProhibitAddPersonToPaperTitle {
            get {
                return ResourceManager.GetString("CPProhibitAddPersonToPaperTitle", resourceCulture);
            }
        }
        
        public static string CPPublicDeliveryActiveDesc {
            get {
                return ResourceManager.GetString("CPPublicDeliveryActiveDesc", resourceCulture);
            }
        }
        
        public static string CPPublicDeliveryActiveTitle {
            get {
                return ResourceManager.GetString("CPPublicDeliveryActiveTitle", resourceCulture);
            }
        }
        
        public static string CPPublicDeliveryBoyActiveDesc {
            get {
                return ResourceManager.GetString("CPPublicDeliveryBoyActiveDesc", resourceCulture);
            }
        }
        
        public static string CPPublicDeliveryBoyActiveTitle {
            get {
                return ResourceManager.GetString("CPPublicDeliveryBoyActiveTitle", resourceCulture);
            }
        }
        
        public static string CPRedirectBlackListIdentsDesc {
            get {
                return ResourceManager.GetString("CPRedirectBlackListIdentsDesc", resourceCulture);
            }
        }
        
        public static string CPRedirectBlackListIdentsTitle {
            get {
                return ResourceManager.GetString("CPRedirectBlackListIdentsTitle", resourceCulture);
            }
        }
        
        public static string CPRedirectForcedIdentsDesc {
            get {
                return ResourceManager.GetString("CPRedirectForcedIdentsDesc", resourceCulture);
            }
        }
        
        public static string CPRedirectForcedIdentsTitle {
            get {
                return ResourceManager.GetString("CPRedirectForcedIdentsTitle", resourceCulture);
            }
        }
        
        public static string CPRedirectSameDomainDesc {
            get {
                return ResourceManager.GetString("CPRedirectSameDomainDesc", resourceCulture);
            }
        }
        
        public static string CPRedirectSameDomainTitle {
            get {
                return ResourceManager.GetString("CPRedirectSameDomainTitle", resourceCulture);
            }
        }
        
        public static string CPRenderedLevelsDesc {
            get {
                return ResourceManager.GetString("CPRenderedLevelsDesc", resourceCulture);
            }
        }
        
        public static string CPRenderedLevelsTitle {
            get {
                return ResourceManager.GetString("CPRenderedLevelsTitle", resourceCulture);
            }
        }
        
        public static string CPRenderModeULDesc {
            get {
                return ResourceManager.GetString("CPRenderModeULDesc", resourceCulture);
            }
        }
        
        public static string CPRenderModeULTitle {
            get {
                return ResourceManager.GetString("CPRenderModeULTitle", resourceCulture);
            }
        }
        
        public static string CPRequestedCategoryListIdsDesc {
            get {
                return ResourceManager.GetString("CPRequestedCategoryListIdsDesc", resourceCulture);
            }
        }
        
        public static string CPRequestedCategoryListIdsTitle {
            get {
                return ResourceManager.GetString("CPRequestedCategoryListIdsTitle", resourceCulture);
            }
        }
        
        public static string CPRequestedGoodsListIdsDesc {
            get {
                return ResourceManager.GetString("CPRequestedGoodsListIdsDesc", resourceCulture);
            }
        }
        
        public static string CPRequestedGoodsListIdsTitle {
            get {
                return ResourceManager.GetString("CPRequestedGoodsListIdsTitle", resourceCulture);
            }
        }
        
        public static string CPSelectedDefaulPaperTypeDesc {
            get {
                return ResourceManager.GetString("CPSelectedDefaulPaperTypeDesc", resourceCulture);
            }
        }
        
        public static string CPSelectedDefaulPaperTypeTitle {
            get {
                return ResourceManager.GetString("CPSelectedDefaulPaperTypeTitle", resourceCulture);
            }
        }
        
        public static string CPSelectedDefaultOrderTypeDesc {
            get {
                return ResourceManager.GetString("CPSelectedDefaultOrderTypeDesc", resourceCulture);
            }
        }
        
        public static string CPSelectedDefaultOrderTypeTitle {
            get {
                return ResourceManager.GetString("CPSelectedDefaultOrderTypeTitle", resourceCulture);
            }
        }
        
        public static string CPSendPaperWithDocumentsDesc {
            get {
                return ResourceManager.GetString("CPSendPaperWithDocumentsDesc", resourceCulture);
            }
        }
        
        public static string CPSendPaperWithDocumentsTitle {
            get {
                return ResourceManager.GetString("CPSendPaperWithDocumentsTitle", resourceCulture);
            }
        }
        
        public static string CPSetNotificationsToDoneStateDesc {
            get {
                return ResourceManager.GetString("CPSetNotificationsToDoneStateDesc", resourceCulture);
            }
        }
        
        public static string CPSetNotificationsToDoneStateTitle {
            get {
                return ResourceManager.GetString("CPSetNotificationsToDoneStateTitle", resourceCulture);
            }
        }
        
        public static string CPShiftWorkDayEndDesc {
            get {
                return ResourceManager.GetString("CPShiftWorkDayEndDesc", resourceCulture);
            }
        }
        
        public static string CPShiftWorkDayEndTitle {
            get {
                return ResourceManager.GetString("CPShiftWorkDayEndTitle", resourceCulture);
            }
        }
        
        public static string CPShoppingCardAddGoodsCodeDesc {
            get {
                return ResourceManager.GetString("CPShoppingCardAddGoodsCodeDesc", resourceCulture);
            }
        }
        
        public static string CPShoppingCardAddGoodsCodeTitle {
            get {
                return ResourceManager.GetString("CPShoppingCardAddGoodsCodeTitle", resourceCulture);
            }
        }
        
        public static string CPShoppingCardImportFileDesc {
            get {
                return ResourceManager.GetString("CPShoppingCardImportFileDesc", resourceCulture);
            }
        }
        
        public static string CPShoppingCardImportFileTitle {
            get {
                return ResourceManager.GetString("CPShoppingCardImportFileTitle", resourceCulture);
            }
        }
        
        public static string CPShoppingCardIncludeTransportDesc {
            get {
                return ResourceManager.GetString("CPShoppingCardIncludeTransportDesc", resourceCulture);
            }
        }
        
        public static string CPShoppingCardIncludeTransportTitle {
            get {
                return ResourceManager.GetString("CPShoppingCardIncludeTransportTitle", resourceCulture);
            }
        }
        
        public static string CPShoppingSkipAddressDesc {
            get {
                return ResourceManager.GetString("CPShoppingSkipAddressDesc", resourceCulture);
            }
        }
        
        public static string CPShoppingSkipAddressTitle {
            get {
                return ResourceManager.GetString("CPShoppingSkipAddressTitle", resourceCulture);
            }
        }
        
        public static string CPShowCallWaiterAtBottomBtnDesc {
            get {
                return ResourceManager.GetString("CPShowCallWaiterAtBottomBtnDesc", resourceCulture);
            }
        }
    }
}
