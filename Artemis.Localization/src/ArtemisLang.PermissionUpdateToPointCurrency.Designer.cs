namespace Artemis.Localization {
    using System;
    
    
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Update person TT.
        /// </summary>
        public static string PermissionUpdatePersonTT {
            get {
                return ResourceManager.GetString("PermissionUpdatePersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating the status of POS rooms.
        /// </summary>
        public static string PermissionUpdatePOSRooms {
            get {
                return ResourceManager.GetString("PermissionUpdatePOSRooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = Updating the POS room status and entering them as unoccupied.
        /// </summary>
        public static string PermissionUpdatePOSRoomsTT {
            get {
                return ResourceManager.GetString("PermissionUpdatePOSRoomsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouchers delete.
        /// </summary>
        public static string PermissionVouchersDelete {
            get {
                return ResourceManager.GetString("PermissionVouchersDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = deleting invoices.
        /// </summary>
        public static string PermissionVouchersDeleteTT {
            get {
                return ResourceManager.GetString("PermissionVouchersDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouchers insert.
        /// </summary>
        public static string PermissionVouchersInsert {
            get {
                return ResourceManager.GetString("PermissionVouchersInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = making invoices.
        /// </summary>
        public static string PermissionVouchersInsertTT {
            get {
                return ResourceManager.GetString("PermissionVouchersInsertTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouchers select.
        /// </summary>
        public static string PermissionVouchersSelect {
            get {
                return ResourceManager.GetString("PermissionVouchersSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = browsing invoices.
        /// </summary>
        public static string PermissionVouchersSelectTT {
            get {
                return ResourceManager.GetString("PermissionVouchersSelectTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouchers settings.
        /// </summary>
        public static string PermissionVouchersSettings {
            get {
                return ResourceManager.GetString("PermissionVouchersSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = defining default invoices settings.
        /// </summary>
        public static string PermissionVouchersSettingsTT {
            get {
                return ResourceManager.GetString("PermissionVouchersSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouchers update.
        /// </summary>
        public static string PermissionVouchersUpdate {
            get {
                return ResourceManager.GetString("PermissionVouchersUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Enables functionality) = updating invoices.
        /// </summary>
        public static string PermissionVouchersUpdateTT {
            get {
                return ResourceManager.GetString("PermissionVouchersUpdateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /person.
        /// </summary>
        public static string Person {
            get {
                return ResourceManager.GetString("Person", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is locked from purchasing.
        /// </summary>
        public static string PersonBuyBan {
            get {
                return ResourceManager.GetString("PersonBuyBan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Puchase ban..
        /// </summary>
        public static string PersonBuyBanShort {
            get {
                return ResourceManager.GetString("PersonBuyBanShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is locked from purchasing, it is not allowed to buy anything.
        /// </summary>
        public static string PersonBuyBanToolTip {
            get {
                return ResourceManager.GetString("PersonBuyBanToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request canceled {0}
        ///
        ///
        ///
        ///Have a nice day, sincerely,{1}.
        /// </summary>
        public static string PersonCancelRequestToRemoveUserEmailBody {
            get {
                return ResourceManager.GetString("PersonCancelRequestToRemoveUserEmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request to delete authentication user canceled by client.
        /// </summary>
        public static string PersonCancelRequestToRemoveUserEmailSubject {
            get {
                return ResourceManager.GetString("PersonCancelRequestToRemoveUserEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reworking personal data.
        /// </summary>
        public static string PersonDataProcess {
            get {
                return ResourceManager.GetString("PersonDataProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approvement of using personal data.
        /// </summary>
        public static string PersonDataProcessGDPR {
            get {
                return ResourceManager.GetString("PersonDataProcessGDPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not approved, the client does not allow to work with their data.
        /// </summary>
        public static string PersonDataProcessNotAllowed {
            get {
                return ResourceManager.GetString("PersonDataProcessNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More.
        /// </summary>
        public static string PersonEditCustomerCataloquesTab {
            get {
                return ResourceManager.GetString("PersonEditCustomerCataloquesTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string PersonEditCustomerOwnAccountAccount {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any account.
        /// </summary>
        public static string PersonEditCustomerOwnAccountAnyOwnAccount {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountAnyOwnAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For the maximum value of one deposit, the maximum value of the amount of installation. If the value of 0 is set, the restriction is ignored.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMaxRemoval {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMaxRemoval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum amount of one deposit transaction.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMaxRemovalTT {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMaxRemovalTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount limit.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMaxValue {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum postpaid amount. After exceeding the amount, it will not be possible to withdraw the amount.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMaxValueTT {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMaxValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum amount of settlement.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMinValue {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMinValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The amount will be saved only if it is higher or equal to the amount in FA shown. Also, the discrepancy is automatically lowered to the minimum value 0.
        /// </summary>
        public static string PersonEditCustomerOwnAccountMinValueTT {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountMinValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Own account.
        /// </summary>
        public static string PersonEditCustomerOwnAccountOwnAccountsAnyRule {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountOwnAccountsAnyRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Has the customer an own account (Prepaid Card)?.
        /// </summary>
        public static string PersonEditCustomerOwnAccountOwnAccountsRule {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountOwnAccountsRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string PersonEditCustomerOwnAccountValue {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The actual amount of the deposit balance. Automatically is frequent after a specified number of seconds.
        /// </summary>
        public static string PersonEditCustomerOwnAccountValueTT {
            get {
                return ResourceManager.GetString("PersonEditCustomerOwnAccountValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licences.
        /// </summary>
        public static string PersonEditLinkLicences {
            get {
                return ResourceManager.GetString("PersonEditLinkLicences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse and manage person on-the-fly licences.
        /// </summary>
        public static string PersonEditLinkLicencesTT {
            get {
                return ResourceManager.GetString("PersonEditLinkLicencesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Links.
        /// </summary>
        public static string PersonEditLinks {
            get {
                return ResourceManager.GetString("PersonEditLinks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string PersonEditLinksDashboard {
            get {
                return ResourceManager.GetString("PersonEditLinksDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard of this person.
        /// </summary>
        public static string PersonEditLinksDashboardTT {
            get {
                return ResourceManager.GetString("PersonEditLinksDashboardTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance papers.
        /// </summary>
        public static string PersonEditLinksFinPapers {
            get {
                return ResourceManager.GetString("PersonEditLinksFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance papers of this person.
        /// </summary>
        public static string PersonEditLinksFinPapersTT {
            get {
                return ResourceManager.GetString("PersonEditLinksFinPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orders.
        /// </summary>
        public static string PersonEditLinksOrders {
            get {
                return ResourceManager.GetString("PersonEditLinksOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale orders of this person.
        /// </summary>
        public static string PersonEditLinksOrdersTT {
            get {
                return ResourceManager.GetString("PersonEditLinksOrdersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only what can be shown according to advanced settings.
        /// </summary>
        public static string PersonEditLinksTT {
            get {
                return ResourceManager.GetString("PersonEditLinksTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OwnAccount.
        /// </summary>
        public static string PersonEditOwnAccountTab {
            get {
                return ResourceManager.GetString("PersonEditOwnAccountTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person detail.
        /// </summary>
        public static string PersonEditShow {
            get {
                return ResourceManager.GetString("PersonEditShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request canceled {0}
        ///
        ///
        ///
        ///Have a nice day, sincerely,{1}.
        /// </summary>
        public static string PersonFailedRemoveUserEmailBody {
            get {
                return ResourceManager.GetString("PersonFailedRemoveUserEmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request to delete authentication user canceling with problem.
        /// </summary>
        public static string PersonFailedRemoveUserEmailSubject {
            get {
                return ResourceManager.GetString("PersonFailedRemoveUserEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance reports.
        /// </summary>
        public static string PersonFinanceReport {
            get {
                return ResourceManager.GetString("PersonFinanceReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All customer papers.
        /// </summary>
        public static string PersonFinanceReportAllCustomerPapers {
            get {
                return ResourceManager.GetString("PersonFinanceReportAllCustomerPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter is disabled.
        /// </summary>
        public static string PersonFinanceReportAllCustomerPapersTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportAllCustomerPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AAll supplier papers.
        /// </summary>
        public static string PersonFinanceReportAllSupplierPapers {
            get {
                return ResourceManager.GetString("PersonFinanceReportAllSupplierPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter is disabled.
        /// </summary>
        public static string PersonFinanceReportAllSupplierPapersTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportAllSupplierPapersTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by firm.
        /// </summary>
        public static string PersonFinanceReportCompanyFilter {
            get {
                return ResourceManager.GetString("PersonFinanceReportCompanyFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can set the contact (person) with which it can carry out business.
        /// </summary>
        public static string PersonFinanceReportCompanyFilterTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportCompanyFilterTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value of papers.
        /// </summary>
        public static string PersonFinanceReportPapersValue {
            get {
                return ResourceManager.GetString("PersonFinanceReportPapersValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You may set the total value of finance papers.
        /// </summary>
        public static string PersonFinanceReportPapersValueTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportPapersValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of the client.
        /// </summary>
        public static string PersonFinanceReportPersonName {
            get {
                return ResourceManager.GetString("PersonFinanceReportPersonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of undercharter or by knowing the seal insert the ID.
        /// </summary>
        public static string PersonFinanceReportPersonNameTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportPersonNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records with a value only .
        /// </summary>
        public static string PersonFinanceReportRecordsOnlyWithValue {
            get {
                return ResourceManager.GetString("PersonFinanceReportRecordsOnlyWithValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch only the values ​​that pass controls (filled in income (sold orders) in sales and expenses (delivery papers) in purchases).
        /// </summary>
        public static string PersonFinanceReportRecordsOnlyWithValueTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportRecordsOnlyWithValueTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report of finance papers.
        /// </summary>
        public static string PersonFinanceReportReportName {
            get {
                return ResourceManager.GetString("PersonFinanceReportReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance reports (delivery papers, orders, receipts, loans, invoices, evidence cargo, complaints and more). The browser for the output browser overview of the finance reports.
        /// </summary>
        public static string PersonFinanceReportTT {
            get {
                return ResourceManager.GetString("PersonFinanceReportTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In credit.
        /// </summary>
        public static string PersonKreditStateToolTip {
            get {
                return ResourceManager.GetString("PersonKreditStateToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current state of deposit account in points.
        /// </summary>
        public static string PersonLoyalityTabAccountPointsValue {
            get {
                return ResourceManager.GetString("PersonLoyalityTabAccountPointsValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceeded.
        /// </summary>
        public static string PersonMaxKreditOverflow {
            get {
                return ResourceManager.GetString("PersonMaxKreditOverflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crossing the credit limit.
        /// </summary>
        public static string PersonMaxKreditOverflowToolTip {
            get {
                return ResourceManager.GetString("PersonMaxKreditOverflowToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License.
        /// </summary>
        public static string PersonName {
            get {
                return ResourceManager.GetString("PersonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order e-mail.
        /// </summary>
        public static string PersonOrderEmailToolTip {
            get {
                return ResourceManager.GetString("PersonOrderEmailToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string PersonProfil {
            get {
                return ResourceManager.GetString("PersonProfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add delivery address.
        /// </summary>
        public static string PersonProfilAddDeliveryAddress {
            get {
                return ResourceManager.GetString("PersonProfilAddDeliveryAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the delivery address.
        /// </summary>
        public static string PersonProfilDeleteDeliveryAddressQuestion {
            get {
                return ResourceManager.GetString("PersonProfilDeleteDeliveryAddressQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        public static string PersonProfilDescription {
            get {
                return ResourceManager.GetString("PersonProfilDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data saved successfully.
        /// </summary>
        public static string PersonProfileSaved {
            get {
                return ResourceManager.GetString("PersonProfileSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PersonProfilName {
            get {
                return ResourceManager.GetString("PersonProfilName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password must be at least 6 characters long.
        /// </summary>
        public static string PersonProfilPasswordTip {
            get {
                return ResourceManager.GetString("PersonProfilPasswordTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registered by an external provider {0}.
        /// </summary>
        public static string PersonProfilRegisterByExternProvider {
            get {
                return ResourceManager.GetString("PersonProfilRegisterByExternProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save changes.
        /// </summary>
        public static string PersonProfilSaveToolTip {
            get {
                return ResourceManager.GetString("PersonProfilSaveToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update delivery address.
        /// </summary>
        public static string PersonProfilUpdateDeliveryAddress {
            get {
                return ResourceManager.GetString("PersonProfilUpdateDeliveryAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next time, please choose a longer password, which offers more security.
        ///
        ///Your password is short.
        /// </summary>
        public static string PersonRegistrationChangePasswordDetail {
            get {
                return ResourceManager.GetString("PersonRegistrationChangePasswordDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is too short.
        /// </summary>
        public static string PersonRegistrationChangePasswordMessage {
            get {
                return ResourceManager.GetString("PersonRegistrationChangePasswordMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your password is too short..
        /// </summary>
        public static string PersonRegistrationChangePasswordTitle {
            get {
                return ResourceManager.GetString("PersonRegistrationChangePasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register.
        /// </summary>
        public static string PersonRegistrationShort {
            get {
                return ResourceManager.GetString("PersonRegistrationShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persons.
        /// </summary>
        public static string Persons {
            get {
                return ResourceManager.GetString("Persons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persons.
        /// </summary>
        public static string PersonsBrowser {
            get {
                return ResourceManager.GetString("PersonsBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a person.
        /// </summary>
        public static string PersonsBrowserAddPerson {
            get {
                return ResourceManager.GetString("PersonsBrowserAddPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to work with this person.
        /// </summary>
        public static string PersonsBrowserNotAllowedGroup {
            get {
                return ResourceManager.GetString("PersonsBrowserNotAllowedGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browser of a persons.
        /// </summary>
        public static string PersonsBrowserTT {
            get {
                return ResourceManager.GetString("PersonsBrowserTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are trying to remove client that has a link to some documents.
        ///
        ///The person will not be deleted from the database, but will remain labeled as inactive..
        /// </summary>
        public static string PersonsDeletePersonWrg {
            get {
                return ResourceManager.GetString("PersonsDeletePersonWrg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        public static string PersonSearchBoxClearSearchBoxTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxClearSearchBoxTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New company.
        /// </summary>
        public static string PersonSearchBoxNewCompanyTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxNewCompanyTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New person.
        /// </summary>
        public static string PersonSearchBoxNewPersonTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxNewPersonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery Address.
        /// </summary>
        public static string PersonSearchBoxSearchAddress {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery Address.
        /// </summary>
        public static string PersonSearchBoxSearchAddressTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchAddressTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string PersonSearchBoxSearchAll {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notice! Enlarges the query.
        /// </summary>
        public static string PersonSearchBoxSearchAllTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchAllTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Props.
        /// </summary>
        public static string PersonSearchBoxSearchProps {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string PersonSearchBoxSearchPropsTT {
            get {
                return ResourceManager.GetString("PersonSearchBoxSearchPropsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered text is invalid. To search for numbers, use only decimal (0-9) the numbers..
        /// </summary>
        public static string PersonSearchBoxValidError {
            get {
                return ResourceManager.GetString("PersonSearchBoxValidError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered text is invalid. To search for numbers, use only decimal (0-9) the numbers..{0}
        /// </summary>
        public static string PersonSearchBoxValidErrorNamed {
            get {
                return ResourceManager.GetString("PersonSearchBoxValidErrorNamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string PersonSearchDashBoard {
            get {
                return ResourceManager.GetString("PersonSearchDashBoard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial documents.
        /// </summary>
        public static string PersonSearchFinPapers {
            get {
                return ResourceManager.GetString("PersonSearchFinPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock movements.
        /// </summary>
        public static string PersonSearchMktPapers {
            get {
                return ResourceManager.GetString("PersonSearchMktPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SmithField.
        /// </summary>
        public static string PersonSearchSmithfield {
            get {
                return ResourceManager.GetString("PersonSearchSmithfield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hello admin,
        ///
        ///User with email address, {0} and name {1} request to delete the authentication account...
        ///
        ///
        ///
        ///Best regards, the service of the {2}..
        /// </summary>
        public static string PersonSentRequestToRemoveUserEmailBody {
            get {
                return ResourceManager.GetString("PersonSentRequestToRemoveUserEmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request to delete from the application for authentication.
        /// </summary>
        public static string PersonSentRequestToRemoveUserEmailSubject {
            get {
                return ResourceManager.GetString("PersonSentRequestToRemoveUserEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /person group from application name.
        /// </summary>
        public static string PersonsGroupFromAppName {
            get {
                return ResourceManager.GetString("PersonsGroupFromAppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DIC.
        /// </summary>
        public static string PersonSmartInfoCompanyDic {
            get {
                return ResourceManager.GetString("PersonSmartInfoCompanyDic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IC DPH.
        /// </summary>
        public static string PersonSmartInfoCompanyIcDph {
            get {
                return ResourceManager.GetString("PersonSmartInfoCompanyIcDph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IC.
        /// </summary>
        public static string PersonSmartInfoCompanyIco {
            get {
                return ResourceManager.GetString("PersonSmartInfoCompanyIco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PersonSmartInfoCompanyName {
            get {
                return ResourceManager.GetString("PersonSmartInfoCompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication.
        /// </summary>
        public static string PersonSmartInfoEmailLogin {
            get {
                return ResourceManager.GetString("PersonSmartInfoEmailLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery papers.
        /// </summary>
        public static string PersonSmartInfoEmailPapers {
            get {
                return ResourceManager.GetString("PersonSmartInfoEmailPapers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        public static string PersonSmartInfoGroups {
            get {
                return ResourceManager.GetString("PersonSmartInfoGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last login.
        /// </summary>
        public static string PersonSmartInfoLastLoginAndCount {
            get {
                return ResourceManager.GetString("PersonSmartInfoLastLoginAndCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PersonSmartInfoName {
            get {
                return ResourceManager.GetString("PersonSmartInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /card/person Bronze-colored.
        /// </summary>
        public static string PersonsProecssingBronzeGroup {
            get {
                return ResourceManager.GetString("PersonsProecssingBronzeGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /card/person Gold-colored.
        /// </summary>
        public static string PersonsProecssingGoldGroup {
            get {
                return ResourceManager.GetString("PersonsProecssingGoldGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /card/person Silver color.
        /// </summary>
        public static string PersonsProecssingSilverGroup {
            get {
                return ResourceManager.GetString("PersonsProecssingSilverGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string PersonsSearch {
            get {
                return ResourceManager.GetString("PersonsSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search people in a database.
        /// </summary>
        public static string PersonsSearchToolTip {
            get {
                return ResourceManager.GetString("PersonsSearchToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person Type Indicates the type of person, whether it is a person, company or acting as both.
        /// </summary>
        public static string PersonTypeToolTip {
            get {
                return ResourceManager.GetString("PersonTypeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The contact person is in contact with certificates.
        /// </summary>
        public static string PersonViewCertification {
            get {
                return ResourceManager.GetString("PersonViewCertification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /person.
        /// </summary>
        public static string PersonViewer {
            get {
                return ResourceManager.GetString("PersonViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string PersonViewerAdress {
            get {
                return ResourceManager.GetString("PersonViewerAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string PersonViewerEmail {
            get {
                return ResourceManager.GetString("PersonViewerEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fax.
        /// </summary>
        public static string PersonViewerFax {
            get {
                return ResourceManager.GetString("PersonViewerFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IC - UIC number is not allowed.
        /// </summary>
        public static string PersonViewerNotAllowedPerson {
            get {
                return ResourceManager.GetString("PersonViewerNotAllowedPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to work with this contact (person in database), which is protected.
        /// </summary>
        public static string PersonViewerNotAllowedPersonDesc {
            get {
                return ResourceManager.GetString("PersonViewerNotAllowedPersonDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request access from an administrator.
        /// </summary>
        public static string PersonViewerNotAllowedPersonRequest {
            get {
                return ResourceManager.GetString("PersonViewerNotAllowedPersonRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person not found.
        /// </summary>
        public static string PersonViewerNotFound {
            get {
                return ResourceManager.GetString("PersonViewerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact (person in database) with the identifier was not found.
        /// </summary>
        public static string PersonViewerNotFoundDesc {
            get {
                return ResourceManager.GetString("PersonViewerNotFoundDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QR code for person.
        /// </summary>
        public static string PersonViewerQrCodeAltText {
            get {
                return ResourceManager.GetString("PersonViewerQrCodeAltText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string PersonViewerTel {
            get {
                return ResourceManager.GetString("PersonViewerTel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person detail.
        /// </summary>
        public static string PersonViewerTT {
            get {
                return ResourceManager.GetString("PersonViewerTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The given person is marked as inactive..
        /// </summary>
        public static string PersonViewerUnactivePersonWarning {
            get {
                return ResourceManager.GetString("PersonViewerUnactivePersonWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string PersonViewerWeb {
            get {
                return ResourceManager.GetString("PersonViewerWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Maps.
        /// </summary>
        public static string PersonViewMapsTT {
            get {
                return ResourceManager.GetString("PersonViewMapsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process.
        /// </summary>
        public static string PersonWorkflowKindName {
            get {
                return ResourceManager.GetString("PersonWorkflowKindName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process settings.
        /// </summary>
        public static string PersonWorkflowSettings {
            get {
                return ResourceManager.GetString("PersonWorkflowSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer&apos;s card.
        /// </summary>
        public static string PersonWorkflowSettingsCustomerCardTabName {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsCustomerCardTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple authentication (not recommended).
        /// </summary>
        public static string PersonWorkflowSettingsLoginSimpleLogin {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsLoginSimpleLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login setting.
        /// </summary>
        public static string PersonWorkflowSettingsLoginTabName {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsLoginTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved and the process will rerun.
        /// </summary>
        public static string PersonWorkflowSettingsSavedAndRUnWorkflow {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsSavedAndRUnWorkflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General settings.
        /// </summary>
        public static string PersonWorkflowSettingsTabName {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person workflow Settings.
        /// </summary>
        public static string PersonWorkflowSettingsTT {
            get {
                return ResourceManager.GetString("PersonWorkflowSettingsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tel.
        /// </summary>
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone number.
        /// </summary>
        public static string PhoneShortCut {
            get {
                return ResourceManager.GetString("PhoneShortCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture gallery.
        /// </summary>
        public static string PicturesGalery {
            get {
                return ResourceManager.GetString("PicturesGalery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is the &quot;Other payment-methods&quot;?.
        /// </summary>
        public static string PleaseSelectOtherPaymentType {
            get {
                return ResourceManager.GetString("PleaseSelectOtherPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not chosen a payment-method, or this payment-method from the list is not provided.
        ///
        ///This status (Other payment-methods) will be filled only if experiments with settings are realized, especially if it is associated with payment-methods, which is not in the program yet.
        /// </summary>
        public static string PleaseSelectOtherPaymentTypeDescription {
            get {
                return ResourceManager.GetString("PleaseSelectOtherPaymentTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please selct Pragment-method.
        /// </summary>
        public static string PleaseSelectPaymentType {
            get {
                return ResourceManager.GetString("PleaseSelectPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a payment-method.
        /// </summary>
        public static string PleaseSelectPaymentTypeDescription {
            get {
                return ResourceManager.GetString("PleaseSelectPaymentTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill half.
        /// </summary>
        public static string PleaseSelectPaymentTypeWarning01 {
            get {
                return ResourceManager.GetString("PleaseSelectPaymentTypeWarning01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose the type of transport.
        /// </summary>
        public static string PleaseSelectTransportType {
            get {
                return ResourceManager.GetString("PleaseSelectTransportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string PluReportClose {
            get {
                return ResourceManager.GetString("PluReportClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the preview.
        /// </summary>
        public static string PluReportCloseTT {
            get {
                return ResourceManager.GetString("PluReportCloseTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With VAT.
        /// </summary>
        public static string PluReportColItemPriceDph {
            get {
                return ResourceManager.GetString("PluReportColItemPriceDph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PluReportColName {
            get {
                return ResourceManager.GetString("PluReportColName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string PluReportColNo {
            get {
                return ResourceManager.GetString("PluReportColNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        public static string PluReportColQuantity {
            get {
                return ResourceManager.GetString("PluReportColQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU report created.
        /// </summary>
        public static string PluReportCreatedMsg {
            get {
                return ResourceManager.GetString("PluReportCreatedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string PluReportDelete {
            get {
                return ResourceManager.GetString("PluReportDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the PLU report?.
        /// </summary>
        public static string PluReportDeleteConfirm {
            get {
                return ResourceManager.GetString("PluReportDeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU report deleted.
        /// </summary>
        public static string PluReportDeletedMsg {
            get {
                return ResourceManager.GetString("PluReportDeletedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only the most recent report can be deleted.
        /// </summary>
        public static string PluReportDeleteOnlyNewest {
            get {
                return ResourceManager.GetString("PluReportDeleteOnlyNewest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string PluReportDeleteTT {
            get {
                return ResourceManager.GetString("PluReportDeleteTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string PluReportDetailCreated {
            get {
                return ResourceManager.GetString("PluReportDetailCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Papers.
        /// </summary>
        public static string PluReportDetailPapersCount {
            get {
                return ResourceManager.GetString("PluReportDetailPapersCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper numbers.
        /// </summary>
        public static string PluReportDetailPapersRange {
            get {
                return ResourceManager.GetString("PluReportDetailPapersRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        public static string PluReportDetailTax {
            get {
                return ResourceManager.GetString("PluReportDetailTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU report.
        /// </summary>
        public static string PluReportDetailTitle {
            get {
                return ResourceManager.GetString("PluReportDetailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string PluReportDetailTotal {
            get {
                return ResourceManager.GetString("PluReportDetailTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No PLU reports available yet.
        /// </summary>
        public static string PluReportEmptyList {
            get {
                return ResourceManager.GetString("PluReportEmptyList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export CSV.
        /// </summary>
        public static string PluReportExportCsv {
            get {
                return ResourceManager.GetString("PluReportExportCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export the selected report as CSV file.
        /// </summary>
        public static string PluReportExportCsvTT {
            get {
                return ResourceManager.GetString("PluReportExportCsvTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV content built.
        /// </summary>
        public static string PluReportExportedMsg {
            get {
                return ResourceManager.GetString("PluReportExportedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export XML.
        /// </summary>
        public static string PluReportExportXml {
            get {
                return ResourceManager.GetString("PluReportExportXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export the selected report as BandedDataTable XML file.
        /// </summary>
        public static string PluReportExportXmlTT {
            get {
                return ResourceManager.GetString("PluReportExportXmlTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to plu-report.csv.
        /// </summary>
        public static string PluReportFileName {
            get {
                return ResourceManager.GetString("PluReportFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optionally limit the report to a date range. Leave empty to include every day since the last report..
        /// </summary>
        public static string PluReportFilterDatesTT {
            get {
                return ResourceManager.GetString("PluReportFilterDatesTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal.
        /// </summary>
        public static string PluReportGroupSubtotal {
            get {
                return ResourceManager.GetString("PluReportGroupSubtotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only PLU reports up to 15 days are listed, please contact DALRABEX.
        /// </summary>
        public static string PluReportItemsMaxShowingDaysError {
            get {
                return ResourceManager.GetString("PluReportItemsMaxShowingDaysError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No new sales records to report..
        /// </summary>
        public static string PluReportNoNewSales {
            get {
                return ResourceManager.GetString("PluReportNoNewSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build report.
        /// </summary>
        public static string PluReportRunButton {
            get {
                return ResourceManager.GetString("PluReportRunButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build a PLU (programme summary) report from the cashier sales closed since the last report (optionally bounded by the date filter). It also records the VAT rates used as dimension values..
        /// </summary>
        public static string PluReportRunButtonTT {
            get {
                return ResourceManager.GetString("PluReportRunButtonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build a new PLU report from the unreported sales (optionally limited by the date range)?.
        /// </summary>
        public static string PluReportRunConfirm {
            get {
                return ResourceManager.GetString("PluReportRunConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (optional) vouchers no..
        /// </summary>
        public static string PluReportSearchNoPlaceholder {
            get {
                return ResourceManager.GetString("PluReportSearchNoPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter the report by voucher number.
        /// </summary>
        public static string PluReportSearchNoTT {
            get {
                return ResourceManager.GetString("PluReportSearchNoTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fiscal report.
        /// </summary>
        public static string PluReportShareTitle {
            get {
                return ResourceManager.GetString("PluReportShareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU reports.
        /// </summary>
        public static string PluReportsTitle {
            get {
                return ResourceManager.GetString("PluReportsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV file exported.
        /// </summary>
        public static string PluReportSyncStateExported {
            get {
                return ResourceManager.GetString("PluReportSyncStateExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent to DALRABEX.
        /// </summary>
        public static string PluReportSyncStateSent {
            get {
                return ResourceManager.GetString("PluReportSyncStateSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned.
        /// </summary>
        public static string PluReportUnassignedCategory {
            get {
                return ResourceManager.GetString("PluReportUnassignedCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base.
        /// </summary>
        public static string PluReportVatColBase {
            get {
                return ResourceManager.GetString("PluReportVatColBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate.
        /// </summary>
        public static string PluReportVatColRate {
            get {
                return ResourceManager.GetString("PluReportVatColRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        public static string PluReportVatColTax {
            get {
                return ResourceManager.GetString("PluReportVatColTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string PluReportVatColTotal {
            get {
                return ResourceManager.GetString("PluReportVatColTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recoverable VAT.
        /// </summary>
        public static string PluReportVatReturnable {
            get {
                return ResourceManager.GetString("PluReportVatReturnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT summary.
        /// </summary>
        public static string PluReportVatSummaryTitle {
            get {
                return ResourceManager.GetString("PluReportVatSummaryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open from.
        /// </summary>
        public static string POAAbouUsOpeningFrom {
            get {
                return ResourceManager.GetString("POAAbouUsOpeningFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of the service can not be changed. Please choose a different service name.
        /// </summary>
        public static string PODServiceChangeNameError {
            get {
                return ResourceManager.GetString("PODServiceChangeNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points.
        /// </summary>
        public static string PointCurrencyName {
            get {
                return ResourceManager.GetString("PointCurrencyName", resourceCulture);
            }
        }
    }
}
