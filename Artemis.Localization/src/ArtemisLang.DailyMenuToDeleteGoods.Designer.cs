namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        public static string DailyMenuShareFacebookPostTT {
            get {
                return ResourceManager.GetString("DailyMenuShareFacebookPostTT", resourceCulture);
            }
        }
        
        public static string DailyMenuShareFacebookTab {
            get {
                return ResourceManager.GetString("DailyMenuShareFacebookTab", resourceCulture);
            }
        }
        
        public static string DailyMenuShareFacebookTabTT {
            get {
                return ResourceManager.GetString("DailyMenuShareFacebookTabTT", resourceCulture);
            }
        }
        
        public static string DailyMenuShareIframe {
            get {
                return ResourceManager.GetString("DailyMenuShareIframe", resourceCulture);
            }
        }
        
        public static string DailyMenuShareIframeTT {
            get {
                return ResourceManager.GetString("DailyMenuShareIframeTT", resourceCulture);
            }
        }
        
        public static string DailyMenuShareMenuTitle {
            get {
                return ResourceManager.GetString("DailyMenuShareMenuTitle", resourceCulture);
            }
        }
        
        public static string DailyMenuShareOn {
            get {
                return ResourceManager.GetString("DailyMenuShareOn", resourceCulture);
            }
        }
        
        public static string DailyMenuShareOnFacebookTab {
            get {
                return ResourceManager.GetString("DailyMenuShareOnFacebookTab", resourceCulture);
            }
        }
        
        public static string DailyMenuShareOnFacebooPost {
            get {
                return ResourceManager.GetString("DailyMenuShareOnFacebooPost", resourceCulture);
            }
        }
        
        public static string DailyMenuShareOnYourPage {
            get {
                return ResourceManager.GetString("DailyMenuShareOnYourPage", resourceCulture);
            }
        }
        
        public static string DailyMenuShareOnYourPageDesc {
            get {
                return ResourceManager.GetString("DailyMenuShareOnYourPageDesc", resourceCulture);
            }
        }
        
        public static string DailyMenuShareSendEmail {
            get {
                return ResourceManager.GetString("DailyMenuShareSendEmail", resourceCulture);
            }
        }
        
        public static string DailyMenuShareTextOnPage {
            get {
                return ResourceManager.GetString("DailyMenuShareTextOnPage", resourceCulture);
            }
        }
        
        public static string DailyMenuSheduleFacebookPost {
            get {
                return ResourceManager.GetString("DailyMenuSheduleFacebookPost", resourceCulture);
            }
        }
        
        public static string DailyMenuSheduleFacebookPostTT {
            get {
                return ResourceManager.GetString("DailyMenuSheduleFacebookPostTT", resourceCulture);
            }
        }
        
        public static string DailyMenuSignWithFacebookToCreatePosts {
            get {
                return ResourceManager.GetString("DailyMenuSignWithFacebookToCreatePosts", resourceCulture);
            }
        }
        
        public static string DailyMenuSoupGroupName {
            get {
                return ResourceManager.GetString("DailyMenuSoupGroupName", resourceCulture);
            }
        }
        
        public static string DailyMenuTodayMenu {
            get {
                return ResourceManager.GetString("DailyMenuTodayMenu", resourceCulture);
            }
        }
        
        public static string DailyMenuTodayMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuTodayMenuTT", resourceCulture);
            }
        }
        
        public static string DailyMenuTomorowMenu {
            get {
                return ResourceManager.GetString("DailyMenuTomorowMenu", resourceCulture);
            }
        }
        
        public static string DailyMenuTomorowMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuTomorowMenuTT", resourceCulture);
            }
        }
        
        public static string DailyMenuWeekMenu {
            get {
                return ResourceManager.GetString("DailyMenuWeekMenu", resourceCulture);
            }
        }
        
        public static string DailyMenuWeekMenuTitleTemplate {
            get {
                return ResourceManager.GetString("DailyMenuWeekMenuTitleTemplate", resourceCulture);
            }
        }
        
        public static string DailyMenuWeekMenuTT {
            get {
                return ResourceManager.GetString("DailyMenuWeekMenuTT", resourceCulture);
            }
        }
        
        public static string DashBoardChartCount {
            get {
                return ResourceManager.GetString("DashBoardChartCount", resourceCulture);
            }
        }
        
        public static string DashBoardChartDay {
            get {
                return ResourceManager.GetString("DashBoardChartDay", resourceCulture);
            }
        }
        
        public static string DashBoardChartDessertsProfit {
            get {
                return ResourceManager.GetString("DashBoardChartDessertsProfit", resourceCulture);
            }
        }
        
        public static string DashBoardChartDessertsQuantity {
            get {
                return ResourceManager.GetString("DashBoardChartDessertsQuantity", resourceCulture);
            }
        }
        
        public static string DashBoardChartFullTablesTitle {
            get {
                return ResourceManager.GetString("DashBoardChartFullTablesTitle", resourceCulture);
            }
        }
        
        public static string DashBoardChartHour {
            get {
                return ResourceManager.GetString("DashBoardChartHour", resourceCulture);
            }
        }
        
        public static string DashBoardChartMenuProfit {
            get {
                return ResourceManager.GetString("DashBoardChartMenuProfit", resourceCulture);
            }
        }
        
        public static string DashBoardChartMenuQuantity {
            get {
                return ResourceManager.GetString("DashBoardChartMenuQuantity", resourceCulture);
            }
        }
        
        public static string DashBoardChartMinute {
            get {
                return ResourceManager.GetString("DashBoardChartMinute", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreIncomeInDates {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreIncomeInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreIncomeInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreIncomeInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreOutcomeInDates {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreOutcomeInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreOutcomeInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreOutcomeInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreQuantityInDates {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreQuantityInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreQuantityInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreQuantityInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthGoodsStoreQuantityThisMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonthGoodsStoreQuantityThisMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthInDates {
            get {
                return ResourceManager.GetString("DashBoardChartMonthInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartMonthInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartMonthInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersAvarageValue {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersAvarageValue", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersCount {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersCount", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersCountVsAverage {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersCountVsAverage", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersCountWeek {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersCountWeek", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersCountWeekTT {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersCountWeekTT", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersMonthInDates {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersMonthInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartOrdersMonthInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartOrdersMonthInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartProfit {
            get {
                return ResourceManager.GetString("DashBoardChartProfit", resourceCulture);
            }
        }
        
        public static string DashBoardChartSoupProfit {
            get {
                return ResourceManager.GetString("DashBoardChartSoupProfit", resourceCulture);
            }
        }
        
        public static string DashBoardChartSoupQuantity {
            get {
                return ResourceManager.GetString("DashBoardChartSoupQuantity", resourceCulture);
            }
        }
        
        public static string DashBoardChartToday {
            get {
                return ResourceManager.GetString("DashBoardChartToday", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGoods {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGoods", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGoodsToday {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGoodsToday", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGroups {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGroups", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGroupsInDates {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGroupsInDates", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGroupsInDay {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGroupsInDay", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGroupsInMonth {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGroupsInMonth", resourceCulture);
            }
        }
        
        public static string DashBoardChartTopSalesGroupsToday {
            get {
                return ResourceManager.GetString("DashBoardChartTopSalesGroupsToday", resourceCulture);
            }
        }
        
        public static string DashboardLicenceViewerChargeMonth {
            get {
                return ResourceManager.GetString("DashboardLicenceViewerChargeMonth", resourceCulture);
            }
        }
        
        public static string DashboardLicenceViewerLicenceTitle {
            get {
                return ResourceManager.GetString("DashboardLicenceViewerLicenceTitle", resourceCulture);
            }
        }
        
        public static string DashboardLicenceViewerMonth {
            get {
                return ResourceManager.GetString("DashboardLicenceViewerMonth", resourceCulture);
            }
        }
        
        public static string DashboardLicenceViewerShowBuyCreditTT {
            get {
                return ResourceManager.GetString("DashboardLicenceViewerShowBuyCreditTT", resourceCulture);
            }
        }
        
        public static string DashboardLicenceViewerWarningText {
            get {
                return ResourceManager.GetString("DashboardLicenceViewerWarningText", resourceCulture);
            }
        }
        
        public static string DashBoardNewRegsiteredPersons {
            get {
                return ResourceManager.GetString("DashBoardNewRegsiteredPersons", resourceCulture);
            }
        }
        
        public static string DashBoardNewRegsiteredPersonsInDates {
            get {
                return ResourceManager.GetString("DashBoardNewRegsiteredPersonsInDates", resourceCulture);
            }
        }
        
        public static string DashBoardNewRegsiteredPersonsInDay {
            get {
                return ResourceManager.GetString("DashBoardNewRegsiteredPersonsInDay", resourceCulture);
            }
        }
        
        public static string DashBoardNewRegsiteredPersonsToday {
            get {
                return ResourceManager.GetString("DashBoardNewRegsiteredPersonsToday", resourceCulture);
            }
        }
        
        public static string DashBoardPOSMobileRemoveUser {
            get {
                return ResourceManager.GetString("DashBoardPOSMobileRemoveUser", resourceCulture);
            }
        }
        
        public static string DashBoardPOSMobileRemoveUserLink {
            get {
                return ResourceManager.GetString("DashBoardPOSMobileRemoveUserLink", resourceCulture);
            }
        }
        
        public static string DashBoardPOSMobileRemoveUserLinkTT {
            get {
                return ResourceManager.GetString("DashBoardPOSMobileRemoveUserLinkTT", resourceCulture);
            }
        }
        
        public static string DashBoardTablesUseTitle {
            get {
                return ResourceManager.GetString("DashBoardTablesUseTitle", resourceCulture);
            }
        }
        
        public static string DashBoardUsers {
            get {
                return ResourceManager.GetString("DashBoardUsers", resourceCulture);
            }
        }
        
        public static string DashBoardUsersThisMonth {
            get {
                return ResourceManager.GetString("DashBoardUsersThisMonth", resourceCulture);
            }
        }
        
        public static string DashBoardUsersToday {
            get {
                return ResourceManager.GetString("DashBoardUsersToday", resourceCulture);
            }
        }
        
        public static string DashBoardWaiters {
            get {
                return ResourceManager.GetString("DashBoardWaiters", resourceCulture);
            }
        }
        
        public static string DashBoardWaitersThisMonth {
            get {
                return ResourceManager.GetString("DashBoardWaitersThisMonth", resourceCulture);
            }
        }
        
        public static string DashBoardWaitersToday {
            get {
                return ResourceManager.GetString("DashBoardWaitersToday", resourceCulture);
            }
        }
        
        public static string DatabaseNotConnectedDetail {
            get {
                return ResourceManager.GetString("DatabaseNotConnectedDetail", resourceCulture);
            }
        }
        
        public static string DatabaseNotConnectedText {
            get {
                return ResourceManager.GetString("DatabaseNotConnectedText", resourceCulture);
            }
        }
        
        public static string DatabaseUpdatePosMobileHasNotEnterSupplierData {
            get {
                return ResourceManager.GetString("DatabaseUpdatePosMobileHasNotEnterSupplierData", resourceCulture);
            }
        }
        
        public static string DataType {
            get {
                return ResourceManager.GetString("DataType", resourceCulture);
            }
        }
        
        public static string DataWasNotReadedPleasTryAgain {
            get {
                return ResourceManager.GetString("DataWasNotReadedPleasTryAgain", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateFromLower {
            get {
                return ResourceManager.GetString("DateFromLower", resourceCulture);
            }
        }
        
        public static string DateFromShort {
            get {
                return ResourceManager.GetString("DateFromShort", resourceCulture);
            }
        }
        
        public static string DateFromWithDate {
            get {
                return ResourceManager.GetString("DateFromWithDate", resourceCulture);
            }
        }
        
        public static string DateToLower {
            get {
                return ResourceManager.GetString("DateToLower", resourceCulture);
            }
        }
        
        public static string DateToShort {
            get {
                return ResourceManager.GetString("DateToShort", resourceCulture);
            }
        }
        
        public static string DateToWithDate {
            get {
                return ResourceManager.GetString("DateToWithDate", resourceCulture);
            }
        }
        
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        public static string DayAcr {
            get {
                return ResourceManager.GetString("DayAcr", resourceCulture);
            }
        }
        
        public static string DayMenuEditAfterText {
            get {
                return ResourceManager.GetString("DayMenuEditAfterText", resourceCulture);
            }
        }
        
        public static string DayMenuEditBeforeText {
            get {
                return ResourceManager.GetString("DayMenuEditBeforeText", resourceCulture);
            }
        }
        
        public static string DayMenuEditPublishedMenu {
            get {
                return ResourceManager.GetString("DayMenuEditPublishedMenu", resourceCulture);
            }
        }
        
        public static string DayMenuEditPublishedMenuTT {
            get {
                return ResourceManager.GetString("DayMenuEditPublishedMenuTT", resourceCulture);
            }
        }
        
        public static string DayMenuEditSendDailyMenuAsEmail {
            get {
                return ResourceManager.GetString("DayMenuEditSendDailyMenuAsEmail", resourceCulture);
            }
        }
        
        public static string DayMenuEditSendDailyMenuAsEmailTT {
            get {
                return ResourceManager.GetString("DayMenuEditSendDailyMenuAsEmailTT", resourceCulture);
            }
        }
        
        public static string DayMenuEditTimeShowAtTable {
            get {
                return ResourceManager.GetString("DayMenuEditTimeShowAtTable", resourceCulture);
            }
        }
        
        public static string DayMenuEditTimeShowAtTableTT {
            get {
                return ResourceManager.GetString("DayMenuEditTimeShowAtTableTT", resourceCulture);
            }
        }
        
        public static string DayMenuEditTimeShowAtWeb {
            get {
                return ResourceManager.GetString("DayMenuEditTimeShowAtWeb", resourceCulture);
            }
        }
        
        public static string DayMenuEditTimeShowAtWebTT {
            get {
                return ResourceManager.GetString("DayMenuEditTimeShowAtWebTT", resourceCulture);
            }
        }
        
        public static string DayMenuEditValiedDays {
            get {
                return ResourceManager.GetString("DayMenuEditValiedDays", resourceCulture);
            }
        }
        
        public static string DayMenuEditValiedDaysTT {
            get {
                return ResourceManager.GetString("DayMenuEditValiedDaysTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemAfterText {
            get {
                return ResourceManager.GetString("DayMenuItemAfterText", resourceCulture);
            }
        }
        
        public static string DayMenuItemAfterTextTT {
            get {
                return ResourceManager.GetString("DayMenuItemAfterTextTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemBeforeText {
            get {
                return ResourceManager.GetString("DayMenuItemBeforeText", resourceCulture);
            }
        }
        
        public static string DayMenuItemBeforeTextTT {
            get {
                return ResourceManager.GetString("DayMenuItemBeforeTextTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemBeforeTextWithSoup {
            get {
                return ResourceManager.GetString("DayMenuItemBeforeTextWithSoup", resourceCulture);
            }
        }
        
        public static string DayMenuItemBeforeTextWithSoupTT {
            get {
                return ResourceManager.GetString("DayMenuItemBeforeTextWithSoupTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemChangeOpeningHours {
            get {
                return ResourceManager.GetString("DayMenuItemChangeOpeningHours", resourceCulture);
            }
        }
        
        public static string DayMenuItemEatDay {
            get {
                return ResourceManager.GetString("DayMenuItemEatDay", resourceCulture);
            }
        }
        
        public static string DayMenuItemEatDayTT {
            get {
                return ResourceManager.GetString("DayMenuItemEatDayTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemMenuRecords {
            get {
                return ResourceManager.GetString("DayMenuItemMenuRecords", resourceCulture);
            }
        }
        
        public static string DayMenuItemMsgText {
            get {
                return ResourceManager.GetString("DayMenuItemMsgText", resourceCulture);
            }
        }
        
        public static string DayMenuItemMsgTextTT {
            get {
                return ResourceManager.GetString("DayMenuItemMsgTextTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoEatDay {
            get {
                return ResourceManager.GetString("DayMenuItemNoEatDay", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoEatDayDesc {
            get {
                return ResourceManager.GetString("DayMenuItemNoEatDayDesc", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoEatDayTT {
            get {
                return ResourceManager.GetString("DayMenuItemNoEatDayTT", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoShowDay {
            get {
                return ResourceManager.GetString("DayMenuItemNoShowDay", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoShowDayDesc {
            get {
                return ResourceManager.GetString("DayMenuItemNoShowDayDesc", resourceCulture);
            }
        }
        
        public static string DayMenuItemNoShowDayTT {
            get {
                return ResourceManager.GetString("DayMenuItemNoShowDayTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordAllergensTT {
            get {
                return ResourceManager.GetString("DayMenuRecordAllergensTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordAutoJoinedMenuItem {
            get {
                return ResourceManager.GetString("DayMenuRecordAutoJoinedMenuItem", resourceCulture);
            }
        }
        
        public static string DayMenuRecordAutoJoinedMenuItemAcr {
            get {
                return ResourceManager.GetString("DayMenuRecordAutoJoinedMenuItemAcr", resourceCulture);
            }
        }
        
        public static string DayMenuRecordAutoJoinedMenuItemTT {
            get {
                return ResourceManager.GetString("DayMenuRecordAutoJoinedMenuItemTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordCancelCardJoining {
            get {
                return ResourceManager.GetString("DayMenuRecordCancelCardJoining", resourceCulture);
            }
        }
        
        public static string DayMenuRecordCancelCardJoiningTT {
            get {
                return ResourceManager.GetString("DayMenuRecordCancelCardJoiningTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordDayMenuNameTT {
            get {
                return ResourceManager.GetString("DayMenuRecordDayMenuNameTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordGoodsItem {
            get {
                return ResourceManager.GetString("DayMenuRecordGoodsItem", resourceCulture);
            }
        }
        
        public static string DayMenuRecordGoodsItemTT {
            get {
                return ResourceManager.GetString("DayMenuRecordGoodsItemTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordImageUpload {
            get {
                return ResourceManager.GetString("DayMenuRecordImageUpload", resourceCulture);
            }
        }
        
        public static string DayMenuRecordJoinedItemDelPriceAcr {
            get {
                return ResourceManager.GetString("DayMenuRecordJoinedItemDelPriceAcr", resourceCulture);
            }
        }
        
        public static string DayMenuRecordJoinedItemDelPriceTT {
            get {
                return ResourceManager.GetString("DayMenuRecordJoinedItemDelPriceTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordJoinedItemSalePrice {
            get {
                return ResourceManager.GetString("DayMenuRecordJoinedItemSalePrice", resourceCulture);
            }
        }
        
        public static string DayMenuRecordJoinedItemSalePriceAcr {
            get {
                return ResourceManager.GetString("DayMenuRecordJoinedItemSalePriceAcr", resourceCulture);
            }
        }
        
        public static string DayMenuRecordJoinedItemSalePriceTT {
            get {
                return ResourceManager.GetString("DayMenuRecordJoinedItemSalePriceTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen1 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen1", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen10 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen10", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen11 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen11", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen12 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen12", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen13 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen13", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen14 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen14", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen2 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen2", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen3 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen3", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen4 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen4", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen5 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen5", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen6 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen6", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen7 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen7", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen8 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen8", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuAllergen9 {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuAllergen9", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuDeliveryItemPriceTT {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuDeliveryItemPriceTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuItemPriceTT {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuItemPriceTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuQuantity {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuQuantity", resourceCulture);
            }
        }
        
        public static string DayMenuRecordMenuQuantityTT {
            get {
                return ResourceManager.GetString("DayMenuRecordMenuQuantityTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordOriginalMenuNameTT {
            get {
                return ResourceManager.GetString("DayMenuRecordOriginalMenuNameTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordSearchGoodsNameInCatalogTT {
            get {
                return ResourceManager.GetString("DayMenuRecordSearchGoodsNameInCatalogTT", resourceCulture);
            }
        }
        
        public static string DayMenuRecordSearchingText {
            get {
                return ResourceManager.GetString("DayMenuRecordSearchingText", resourceCulture);
            }
        }
        
        public static string DayMenuRecordUpdateRecordImageTT {
            get {
                return ResourceManager.GetString("DayMenuRecordUpdateRecordImageTT", resourceCulture);
            }
        }
        
        public static string DdlDateDateFrom {
            get {
                return ResourceManager.GetString("DdlDateDateFrom", resourceCulture);
            }
        }
        
        public static string DdlDateDaysBack {
            get {
                return ResourceManager.GetString("DdlDateDaysBack", resourceCulture);
            }
        }
        
        public static string DdlDateHalfYearBack {
            get {
                return ResourceManager.GetString("DdlDateHalfYearBack", resourceCulture);
            }
        }
        
        public static string DdlDateNone {
            get {
                return ResourceManager.GetString("DdlDateNone", resourceCulture);
            }
        }
        
        public static string DdlDateToday {
            get {
                return ResourceManager.GetString("DdlDateToday", resourceCulture);
            }
        }
        
        public static string DdlDateToolTip {
            get {
                return ResourceManager.GetString("DdlDateToolTip", resourceCulture);
            }
        }
        
        public static string DdlDateYearBack {
            get {
                return ResourceManager.GetString("DdlDateYearBack", resourceCulture);
            }
        }
        
        public static string DdlDateYesterday {
            get {
                return ResourceManager.GetString("DdlDateYesterday", resourceCulture);
            }
        }
        
        public static string Dealer {
            get {
                return ResourceManager.GetString("Dealer", resourceCulture);
            }
        }
        
        public static string DealerName {
            get {
                return ResourceManager.GetString("DealerName", resourceCulture);
            }
        }
        
        public static string Dealers {
            get {
                return ResourceManager.GetString("Dealers", resourceCulture);
            }
        }
        
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        public static string DefaultCreditSettings {
            get {
                return ResourceManager.GetString("DefaultCreditSettings", resourceCulture);
            }
        }
        
        public static string DefaultCreditSettingsTT {
            get {
                return ResourceManager.GetString("DefaultCreditSettingsTT", resourceCulture);
            }
        }
        
        public static string DefaultFormTitle {
            get {
                return ResourceManager.GetString("DefaultFormTitle", resourceCulture);
            }
        }
        
        public static string DefaultGoods {
            get {
                return ResourceManager.GetString("DefaultGoods", resourceCulture);
            }
        }
        
        public static string DefaultKindPageAlias {
            get {
                return ResourceManager.GetString("DefaultKindPageAlias", resourceCulture);
            }
        }
        
        public static string DefaultValue {
            get {
                return ResourceManager.GetString("DefaultValue", resourceCulture);
            }
        }
        
        public static string DeferredQuantity {
            get {
                return ResourceManager.GetString("DeferredQuantity", resourceCulture);
            }
        }
        
        public static string DeferredQuantityRecord {
            get {
                return ResourceManager.GetString("DeferredQuantityRecord", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteAllGoodsCache {
            get {
                return ResourceManager.GetString("DeleteAllGoodsCache", resourceCulture);
            }
        }
        
        public static string DeleteAllGoodsCacheToolTip {
            get {
                return ResourceManager.GetString("DeleteAllGoodsCacheToolTip", resourceCulture);
            }
        }
        
        public static string DeleteAllPriceCache {
            get {
                return ResourceManager.GetString("DeleteAllPriceCache", resourceCulture);
            }
        }
        
        public static string DeleteAllPriceCacheToolTip {
            get {
                return ResourceManager.GetString("DeleteAllPriceCacheToolTip", resourceCulture);
            }
        }
        
        public static string DeleteBasketItem {
            get {
                return ResourceManager.GetString("DeleteBasketItem", resourceCulture);
            }
        }
        
        public static string DeleteCallCustomerAccountHasJoins {
            get {
                return ResourceManager.GetString("DeleteCallCustomerAccountHasJoins", resourceCulture);
            }
        }
        
        public static string DeleteChildAlert {
            get {
                return ResourceManager.GetString("DeleteChildAlert", resourceCulture);
            }
        }
        
        public static string DeleteChildAlertRoom {
            get {
                return ResourceManager.GetString("DeleteChildAlertRoom", resourceCulture);
            }
        }
        
        public static string DeleteChildAlertTable {
            get {
                return ResourceManager.GetString("DeleteChildAlertTable", resourceCulture);
            }
        }
        
        public static string DeleteCommand {
            get {
                return ResourceManager.GetString("DeleteCommand", resourceCulture);
            }
        }
        
        public static string DeleteConfirm {
            get {
                return ResourceManager.GetString("DeleteConfirm", resourceCulture);
            }
        }
        
        public static string DeleteConfirmMenuGroups {
            get {
                return ResourceManager.GetString("DeleteConfirmMenuGroups", resourceCulture);
            }
        }
        
        public static string DeleteConfirmMenuRoom {
            get {
                return ResourceManager.GetString("DeleteConfirmMenuRoom", resourceCulture);
            }
        }
        
        public static string DeleteConfirmMenuTable {
            get {
                return ResourceManager.GetString("DeleteConfirmMenuTable", resourceCulture);
            }
        }
        
        public static string DeleteGoodsCacheConfirm {
            get {
                return ResourceManager.GetString("DeleteGoodsCacheConfirm", resourceCulture);
            }
        }
    }
}
