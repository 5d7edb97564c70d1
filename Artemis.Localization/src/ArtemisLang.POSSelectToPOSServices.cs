/*
 * Exposes a set of text resources as read-only static string properties of the partial ArtemisLang
 * class. Every getter here makes exactly one call, ResourceManager.GetString, passing a string
 * literal identical to the property's own name together with the class member resourceCulture, and
 * returns whatever that call yields without checking or changing it. Nothing is stored between
 * reads, so each access performs a fresh lookup and reflects the value resourceCulture holds at
 * that moment. The properties depend only on those two shared members and never on one another, so
 * they can be read in any order and from any caller.
 */
namespace Artemis.Localization {
    public partial class ArtemisLang {
        
        /// <summary>
        /// The resource is chosen by the string literal inside the getter, not by the property
        /// name. Renaming the property leaves the lookup intact, but editing the literal points it
        /// at a different entry in the resource store.
        /// </summary>
        public static string POSSelectTransportCustomerTakeAwayTT {
            get {
                // resourceCulture is read on every call, so assigning it a new value changes what
                // this and every other getter returns on their next read. The GetString result,
                // null included, goes back to the caller as is, with no fallback text.
                return ResourceManager.GetString("POSSelectTransportCustomerTakeAwayTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the stem of a group with Desc and TT suffixed siblings just below. Each of
        /// the three is a separate lookup with its own literal, so a missing sibling does not fall
        /// back to this stem.
        /// </summary>
        public static string POSSelectTransportDeliveryOnHour {
            get {
                return ResourceManager.GetString("POSSelectTransportDeliveryOnHour", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key only extends the DeliveryOnHour stem with Desc. The getter reads it with the
        /// same resourceCulture as the stem, so both strings come from the same culture as long as
        /// resourceCulture is not changed between the two reads.
        /// </summary>
        public static string POSSelectTransportDeliveryOnHourDesc {
            get {
                return ResourceManager.GetString("POSSelectTransportDeliveryOnHourDesc", resourceCulture);
            }
        }
        
        public static string POSSelectTransportDeliveryOnHourTT {
            get {
                return ResourceManager.GetString("POSSelectTransportDeliveryOnHourTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FastestDelivery stem has Desc, InTime and TT siblings below. Which of the four a
        /// caller reads decides the text, because the getters share no logic beyond the lookup
        /// itself.
        /// </summary>
        public static string POSSelectTransportFastestDelivery {
            get {
                return ResourceManager.GetString("POSSelectTransportFastestDelivery", resourceCulture);
            }
        }
        
        public static string POSSelectTransportFastestDeliveryDesc {
            get {
                return ResourceManager.GetString("POSSelectTransportFastestDeliveryDesc", resourceCulture);
            }
        }
        
        /// <summary>
        /// This InTime variant is a key of its own, not a composition of the FastestDelivery text
        /// plus a suffix. Changing the stem's resource value therefore does not alter what this
        /// getter returns.
        /// </summary>
        public static string POSSelectTransportFastestDeliveryInTime {
            get {
                return ResourceManager.GetString("POSSelectTransportFastestDeliveryInTime", resourceCulture);
            }
        }
        
        public static string POSSelectTransportFastestDeliveryTT {
            get {
                return ResourceManager.GetString("POSSelectTransportFastestDeliveryTT", resourceCulture);
            }
        }
        
        public static string POSSelectTransportPreselectedDeliveryTimeTT {
            get {
                return ResourceManager.GetString("POSSelectTransportPreselectedDeliveryTimeTT", resourceCulture);
            }
        }
        
        public static string POSSelectTransportSelectDeliveryDayTT {
            get {
                return ResourceManager.GetString("POSSelectTransportSelectDeliveryDayTT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from POSSelectTransportCustomerTakeAwayTT above by the extra word Table
        /// and the missing TT suffix. The two getters read unrelated entries even though their
        /// names overlap.
        /// </summary>
        public static string POSSelectTransportTableCustomerTakeAway {
            get {
                return ResourceManager.GetString("POSSelectTransportTableCustomerTakeAway", resourceCulture);
            }
        }
        
        public static string POSSelectTransportType {
            get {
                return ResourceManager.GetString("POSSelectTransportType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the spelling Selest exactly as the property name does. The stored
        /// resource name must carry that same spelling for this lookup to find its entry.
        /// </summary>
        public static string POSSelestPaperToPay {
            get {
                return ResourceManager.GetString("POSSelestPaperToPay", resourceCulture);
            }
        }
        
        public static string POSSeparatingRecordsQ {
            get {
                return ResourceManager.GetString("POSSeparatingRecordsQ", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the keys begin with POSServcesRemove or POSServcies rather than POSService.
        /// Because the literal is matched as written, those letters are part of the key, and a
        /// sibling added to this group must copy the prefix character for character.
        /// </summary>
        public static string POSServcesRemoveCustomerGoodsImageUpload {
            get {
                return ResourceManager.GetString("POSServcesRemoveCustomerGoodsImageUpload", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four GoodsIsNotAtStore keys pair an InDailyMenu and an InPlan form, each with a
        /// MaxQuantity variant. Picking between them is left to the caller, since every getter
        /// returns only its own entry.
        /// </summary>
        public static string POSServciesGoodsIsNotAtStoreInDailyMenu {
            get {
                return ResourceManager.GetString("POSServciesGoodsIsNotAtStoreInDailyMenu", resourceCulture);
            }
        }
        
        public static string POSServciesGoodsIsNotAtStoreInDailyMenuMaxQuantity {
            get {
                return ResourceManager.GetString("POSServciesGoodsIsNotAtStoreInDailyMenuMaxQuantity", resourceCulture);
            }
        }
        
        public static string POSServciesGoodsIsNotAtStoreInPlan {
            get {
                return ResourceManager.GetString("POSServciesGoodsIsNotAtStoreInPlan", resourceCulture);
            }
        }
        
        public static string POSServciesGoodsIsNotAtStoreInPlanMaxQuantity {
            get {
                return ResourceManager.GetString("POSServciesGoodsIsNotAtStoreInPlanMaxQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MktPaper keys in this POSServcies group are separate from the POSServiceMktPaper
        /// keys further down. Their prefixes differ, so editing one set of resource values leaves
        /// the other untouched.
        /// </summary>
        public static string POSServciesMktPaperWasDeleted {
            get {
                return ResourceManager.GetString("POSServciesMktPaperWasDeleted", resourceCulture);
            }
        }
        
        public static string POSServciesMktPaperWasProcesses {
            get {
                return ResourceManager.GetString("POSServciesMktPaperWasProcesses", resourceCulture);
            }
        }
        
        public static string POSServciesMktToFin {
            get {
                return ResourceManager.GetString("POSServciesMktToFin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The casing COntact is part of the literal. The stored resource name has to match it as
        /// written for the lookup to succeed.
        /// </summary>
        public static string POSServciesMktToFinCOntactAllowOnlyDeliveryList {
            get {
                return ResourceManager.GetString("POSServciesMktToFinCOntactAllowOnlyDeliveryList", resourceCulture);
            }
        }
        
        public static string POSServciesOnlinePrintIsNotPossible {
            get {
                return ResourceManager.GetString("POSServciesOnlinePrintIsNotPossible", resourceCulture);
            }
        }
        
        public static string POSServciesPaperDiscountMustBePositiveNumber {
            get {
                return ResourceManager.GetString("POSServciesPaperDiscountMustBePositiveNumber", resourceCulture);
            }
        }
        
        public static string POSServciesPOSRootGoodsWasGenerated {
            get {
                return ResourceManager.GetString("POSServciesPOSRootGoodsWasGenerated", resourceCulture);
            }
        }
        
        public static string POSServciesPOSRootGoodsWasNotGenerated {
            get {
                return ResourceManager.GetString("POSServciesPOSRootGoodsWasNotGenerated", resourceCulture);
            }
        }
        
        public static string POSServciesRatingWasSuccessAdded {
            get {
                return ResourceManager.GetString("POSServciesRatingWasSuccessAdded", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the UpperMaxValue key below are two separate entries, not one shared
        /// message. A caller reporting a value on either side of a range has to read the matching
        /// getter itself.
        /// </summary>
        public static string POSServiceAccountValueUnderMinValue {
            get {
                return ResourceManager.GetString("POSServiceAccountValueUnderMinValue", resourceCulture);
            }
        }
        
        public static string POSServiceAccountValueUpperMaxValue {
            get {
                return ResourceManager.GetString("POSServiceAccountValueUpperMaxValue", resourceCulture);
            }
        }
        
        public static string POSServiceAddContactWithBuyBan {
            get {
                return ResourceManager.GetString("POSServiceAddContactWithBuyBan", resourceCulture);
            }
        }
        
        public static string POSServiceAutomaticPluReportNotSelectedStore {
            get {
                return ResourceManager.GetString("POSServiceAutomaticPluReportNotSelectedStore", resourceCulture);
            }
        }
        
        public static string POSServiceAutoPluReportFailed {
            get {
                return ResourceManager.GetString("POSServiceAutoPluReportFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This singular Paper key and the Papers key that follows are distinct lookups. Choosing
        /// the singular or plural text, for example by the count of affected records, happens in
        /// the caller, not in these getters.
        /// </summary>
        public static string POSServiceCannotCreateDayReportHasWarningNotSentPaper {
            get {
                return ResourceManager.GetString("POSServiceCannotCreateDayReportHasWarningNotSentPaper", resourceCulture);
            }
        }
        
        public static string POSServiceCannotCreateDayReportHasWarningNotSentPapers {
            get {
                return ResourceManager.GetString("POSServiceCannotCreateDayReportHasWarningNotSentPapers", resourceCulture);
            }
        }
        
        public static string POSServiceCannotCreateDayReportHasWarningPayments {
            get {
                return ResourceManager.GetString("POSServiceCannotCreateDayReportHasWarningPayments", resourceCulture);
            }
        }
        
        public static string POSServiceCartContainsCreditItemAndYouCouldntPayByCredit {
            get {
                return ResourceManager.GetString("POSServiceCartContainsCreditItemAndYouCouldntPayByCredit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Eng suffix is only part of the key. This getter passes the same resourceCulture as
        /// its unsuffixed sibling above, so the culture argument is identical for both and only the
        /// key literal differs.
        /// </summary>
        public static string POSServiceCartContainsCreditItemAndYouCouldntPayByCreditEng {
            get {
                return ResourceManager.GetString("POSServiceCartContainsCreditItemAndYouCouldntPayByCreditEng", resourceCulture);
            }
        }
        
        public static string POSServiceCashInOutKindIsNotAllowed {
            get {
                return ResourceManager.GetString("POSServiceCashInOutKindIsNotAllowed", resourceCulture);
            }
        }
        
        public static string POSServiceCashInSuccessful {
            get {
                return ResourceManager.GetString("POSServiceCashInSuccessful", resourceCulture);
            }
        }
        
        public static string POSServiceCashOutSuccessful {
            get {
                return ResourceManager.GetString("POSServiceCashOutSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling Qunatity is part of the literal. Renaming the property does not change it,
        /// and the resource store must hold an entry under this exact name.
        /// </summary>
        public static string POSServiceCreateEcrOnlineBadRecordQunatity {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrOnlineBadRecordQunatity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five CreateEcrPaper keys starting here split into an InternalOwnAccountParialPayment
        /// case and NoInvoiceContact or NoOwnAccount, each for ChargeCredit or PayByCredit. Every
        /// combination is its own entry, so adding a case means adding both a property and a
        /// resource.
        /// </summary>
        public static string POSServiceCreateEcrPaperDisabledInternalOwnAccountParialPayment {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrPaperDisabledInternalOwnAccountParialPayment", resourceCulture);
            }
        }
        
        public static string POSServiceCreateEcrPaperNoInvoiceContactForChargeCredit {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrPaperNoInvoiceContactForChargeCredit", resourceCulture);
            }
        }
        
        public static string POSServiceCreateEcrPaperNoInvoiceContactForPayByCredit {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrPaperNoInvoiceContactForPayByCredit", resourceCulture);
            }
        }
        
        public static string POSServiceCreateEcrPaperNoOwnAccountForChargeCredit {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrPaperNoOwnAccountForChargeCredit", resourceCulture);
            }
        }
        
        public static string POSServiceCreateEcrPaperNoOwnAccountForPayByCredit {
            get {
                return ResourceManager.GetString("POSServiceCreateEcrPaperNoOwnAccountForPayByCredit", resourceCulture);
            }
        }
        
        public static string POSServiceCreateFinAnyKindState {
            get {
                return ResourceManager.GetString("POSServiceCreateFinAnyKindState", resourceCulture);
            }
        }
        
        public static string POSServiceCreateFinAnyPaymentState {
            get {
                return ResourceManager.GetString("POSServiceCreateFinAnyPaymentState", resourceCulture);
            }
        }
        
        public static string POSServiceCreateFinEcrNotAllowed {
            get {
                return ResourceManager.GetString("POSServiceCreateFinEcrNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal reads DayRemort and is distinct from POSServiceDayReportFailed and
        /// POSServiceDayReportSuccessful below. Any lookup needs this exact spelling in the
        /// resource store.
        /// </summary>
        public static string POSServiceDayRemortNoDeviceSelected {
            get {
                return ResourceManager.GetString("POSServiceDayRemortNoDeviceSelected", resourceCulture);
            }
        }
        
        public static string POSServiceDayReportFailed {
            get {
                return ResourceManager.GetString("POSServiceDayReportFailed", resourceCulture);
            }
        }
        
        public static string POSServiceDayReportSuccessful {
            get {
                return ResourceManager.GetString("POSServiceDayReportSuccessful", resourceCulture);
            }
        }
        
        public static string POSServiceDefaultCashDeskName {
            get {
                return ResourceManager.GetString("POSServiceDefaultCashDeskName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four DefautlCashRegsiter keys share that stem exactly as spelled in the literals. A
        /// new sibling must copy the stem character for character to sit in the same group of
        /// resource names.
        /// </summary>
        public static string POSServiceDefautlCashRegsiterCode {
            get {
                return ResourceManager.GetString("POSServiceDefautlCashRegsiterCode", resourceCulture);
            }
        }
        
        public static string POSServiceDefautlCashRegsiterDepositCode {
            get {
                return ResourceManager.GetString("POSServiceDefautlCashRegsiterDepositCode", resourceCulture);
            }
        }
        
        public static string POSServiceDefautlCashRegsiterTipCode {
            get {
                return ResourceManager.GetString("POSServiceDefautlCashRegsiterTipCode", resourceCulture);
            }
        }
        
        public static string POSServiceDefautlCashRegsiterTipName {
            get {
                return ResourceManager.GetString("POSServiceDefautlCashRegsiterTipName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DeleteOldPOSOrders and DeleteOldShoppingCarts keys each come as a Start and End
        /// pair. Each half is read on its own, so a caller that brackets work with both reads them
        /// at two separate times, and resourceCulture may differ between those reads.
        /// </summary>
        public static string POSServiceDeleteOldPOSOrdersEnd {
            get {
                return ResourceManager.GetString("POSServiceDeleteOldPOSOrdersEnd", resourceCulture);
            }
        }
        
        public static string POSServiceDeleteOldPOSOrdersStart {
            get {
                return ResourceManager.GetString("POSServiceDeleteOldPOSOrdersStart", resourceCulture);
            }
        }
        
        public static string POSServiceDeleteOldShoppingCartsEnd {
            get {
                return ResourceManager.GetString("POSServiceDeleteOldShoppingCartsEnd", resourceCulture);
            }
        }
        
        public static string POSServiceDeleteOldShoppingCartsStart {
            get {
                return ResourceManager.GetString("POSServiceDeleteOldShoppingCartsStart", resourceCulture);
            }
        }
        
        public static string POSServiceDeviceZurnalStateCheckNoDevice {
            get {
                return ResourceManager.GetString("POSServiceDeviceZurnalStateCheckNoDevice", resourceCulture);
            }
        }
        
        public static string POSServiceDocumentNotFound {
            get {
                return ResourceManager.GetString("POSServiceDocumentNotFound", resourceCulture);
            }
        }
        
        public static string POSServiceEcrBillNoIsZero {
            get {
                return ResourceManager.GetString("POSServiceEcrBillNoIsZero", resourceCulture);
            }
        }
        
        public static string POSServiceEcrPaperSpecSymIsNotEmpty {
            get {
                return ResourceManager.GetString("POSServiceEcrPaperSpecSymIsNotEmpty", resourceCulture);
            }
        }
        
        public static string POSServiceEcrPaperWithuoutAnyRecord {
            get {
                return ResourceManager.GetString("POSServiceEcrPaperWithuoutAnyRecord", resourceCulture);
            }
        }
        
        public static string POSServiceEETFiskalCheckFailed {
            get {
                return ResourceManager.GetString("POSServiceEETFiskalCheckFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three EKasaResponse keys are a base form and OKP and UID variants. None of the
        /// getters falls back to another when its own entry is absent.
        /// </summary>
        public static string POSServiceEKasaResponseIsNull {
            get {
                return ResourceManager.GetString("POSServiceEKasaResponseIsNull", resourceCulture);
            }
        }
        
        public static string POSServiceEKasaResponseOKPIsNull {
            get {
                return ResourceManager.GetString("POSServiceEKasaResponseOKPIsNull", resourceCulture);
            }
        }
        
        public static string POSServiceEKasaResponseUIDIsNull {
            get {
                return ResourceManager.GetString("POSServiceEKasaResponseUIDIsNull", resourceCulture);
            }
        }
        
        public static string POSServiceEmptySelectError {
            get {
                return ResourceManager.GetString("POSServiceEmptySelectError", resourceCulture);
            }
        }
        
        public static string POSServiceFinPaperSendAsPostpone {
            get {
                return ResourceManager.GetString("POSServiceFinPaperSendAsPostpone", resourceCulture);
            }
        }
        
        public static string POSServiceFinPaperStatusChange {
            get {
                return ResourceManager.GetString("POSServiceFinPaperStatusChange", resourceCulture);
            }
        }
        
        public static string POSServiceHelpLinkCategory {
            get {
                return ResourceManager.GetString("POSServiceHelpLinkCategory", resourceCulture);
            }
        }
        
        public static string POSServiceIntervalReportSuccessful {
            get {
                return ResourceManager.GetString("POSServiceIntervalReportSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Ekasa suffix makes this key independent of POSServiceIntervalReportSuccessful just
        /// above. Updating one resource value does not update the other.
        /// </summary>
        public static string POSServiceIntervalReportSuccessfulEkasa {
            get {
                return ResourceManager.GetString("POSServiceIntervalReportSuccessfulEkasa", resourceCulture);
            }
        }
        
        public static string POSServiceIsNotEnabledChangeDeliveryVatChangeGroup {
            get {
                return ResourceManager.GetString("POSServiceIsNotEnabledChangeDeliveryVatChangeGroup", resourceCulture);
            }
        }
        
        public static string POSServiceLogoutQ {
            get {
                return ResourceManager.GetString("POSServiceLogoutQ", resourceCulture);
            }
        }
        
        public static string POSServiceMktPaperWasArchived {
            get {
                return ResourceManager.GetString("POSServiceMktPaperWasArchived", resourceCulture);
            }
        }
        
        public static string POSServiceMktPaperWasAutoDeleted {
            get {
                return ResourceManager.GetString("POSServiceMktPaperWasAutoDeleted", resourceCulture);
            }
        }
        
        public static string POSServiceMktPaperWasClosed {
            get {
                return ResourceManager.GetString("POSServiceMktPaperWasClosed", resourceCulture);
            }
        }
        
        public static string POSServiceMktPaperWasClosedAuto {
            get {
                return ResourceManager.GetString("POSServiceMktPaperWasClosedAuto", resourceCulture);
            }
        }
        
        public static string POSServiceMktPaperWasRestoreFromArchive {
            get {
                return ResourceManager.GetString("POSServiceMktPaperWasRestoreFromArchive", resourceCulture);
            }
        }
        
        public static string POSServiceMonthMustBeSetCorrect {
            get {
                return ResourceManager.GetString("POSServiceMonthMustBeSetCorrect", resourceCulture);
            }
        }
        
        public static string POSServiceMovedPaperSuccessfully {
            get {
                return ResourceManager.GetString("POSServiceMovedPaperSuccessfully", resourceCulture);
            }
        }
        
        public static string POSServiceMovePaperToTableTableNoExist {
            get {
                return ResourceManager.GetString("POSServiceMovePaperToTableTableNoExist", resourceCulture);
            }
        }
        
        public static string POSServiceNoDayReportKind {
            get {
                return ResourceManager.GetString("POSServiceNoDayReportKind", resourceCulture);
            }
        }
        
        public static string POSServiceNoDeviceSelected {
            get {
                return ResourceManager.GetString("POSServiceNoDeviceSelected", resourceCulture);
            }
        }
        
        public static string POSServiceNoKindForAddingAccount {
            get {
                return ResourceManager.GetString("POSServiceNoKindForAddingAccount", resourceCulture);
            }
        }
        
        public static string POSServiceNoPayedPaymentState {
            get {
                return ResourceManager.GetString("POSServiceNoPayedPaymentState", resourceCulture);
            }
        }
        
        public static string POSServiceNoPayedValidatePaperPaymentState {
            get {
                return ResourceManager.GetString("POSServiceNoPayedValidatePaperPaymentState", resourceCulture);
            }
        }
        
        public static string POSServiceNoProceedPaperState {
            get {
                return ResourceManager.GetString("POSServiceNoProceedPaperState", resourceCulture);
            }
        }
        
        public static string POSServiceNotAllowedCombineTerminalPayments {
            get {
                return ResourceManager.GetString("POSServiceNotAllowedCombineTerminalPayments", resourceCulture);
            }
        }
        
        public static string POSServiceNotAllowedConfirmOrder {
            get {
                return ResourceManager.GetString("POSServiceNotAllowedConfirmOrder", resourceCulture);
            }
        }
        
        public static string POSServiceNotAllowedPOsMobileCashRegister {
            get {
                return ResourceManager.GetString("POSServiceNotAllowedPOsMobileCashRegister", resourceCulture);
            }
        }
        
        public static string POSServiceNotAllowedUserAccessStoreOnline {
            get {
                return ResourceManager.GetString("POSServiceNotAllowedUserAccessStoreOnline", resourceCulture);
            }
        }
        
        public static string POSServiceNotificationWasSuccessSent {
            get {
                return ResourceManager.GetString("POSServiceNotificationWasSuccessSent", resourceCulture);
            }
        }
        
        public static string POSServiceNotPermissionToStornoInvoice {
            get {
                return ResourceManager.GetString("POSServiceNotPermissionToStornoInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling Wnough is part of this literal and of its Eng sibling below. Both lookups
        /// depend on the resource store using the same spelling.
        /// </summary>
        public static string POSServiceNotWnoughCreditToPayWholeorder {
            get {
                return ResourceManager.GetString("POSServiceNotWnoughCreditToPayWholeorder", resourceCulture);
            }
        }
        
        public static string POSServiceNotWnoughCreditToPayWholeorderEng {
            get {
                return ResourceManager.GetString("POSServiceNotWnoughCreditToPayWholeorderEng", resourceCulture);
            }
        }
        
        public static string POSServiceOpenCashDrawerNoDevice {
            get {
                return ResourceManager.GetString("POSServiceOpenCashDrawerNoDevice", resourceCulture);
            }
        }
        
        public static string POSServiceOrderIsNotInEditMode {
            get {
                return ResourceManager.GetString("POSServiceOrderIsNotInEditMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OrderIsNotInEditMode stem and its OrderIsClosed and OrderIsDeleted variants are
        /// three independent entries. The caller selects the one matching the order's condition.
        /// </summary>
        public static string POSServiceOrderIsNotInEditModeOrderIsClosed {
            get {
                return ResourceManager.GetString("POSServiceOrderIsNotInEditModeOrderIsClosed", resourceCulture);
            }
        }
        
        public static string POSServiceOrderIsNotInEditModeOrderIsDeleted {
            get {
                return ResourceManager.GetString("POSServiceOrderIsNotInEditModeOrderIsDeleted", resourceCulture);
            }
        }
        
        public static string POSServiceOwnAccountFewMoney {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountFewMoney", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Adding key and POSServiceOwnAccountOverflowMaxValueAdding further down parallel
        /// their unsuffixed siblings as separate entries. Neither pair shares a value at lookup
        /// time.
        /// </summary>
        public static string POSServiceOwnAccountFewMoneyAdding {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountFewMoneyAdding", resourceCulture);
            }
        }
        
        public static string POSServiceOwnAccountHasNoValue {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountHasNoValue", resourceCulture);
            }
        }
        
        public static string POSServiceOwnAccountMaxRemovalValue {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountMaxRemovalValue", resourceCulture);
            }
        }
        
        public static string POSServiceOwnAccountOverflowMaxValue {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountOverflowMaxValue", resourceCulture);
            }
        }
        
        public static string POSServiceOwnAccountOverflowMaxValueAdding {
            get {
                return ResourceManager.GetString("POSServiceOwnAccountOverflowMaxValueAdding", resourceCulture);
            }
        }
        
        public static string POSServicePaperAddPersonToPaper {
            get {
                return ResourceManager.GetString("POSServicePaperAddPersonToPaper", resourceCulture);
            }
        }
        
        public static string POSServicePaperGroupSameRecords {
            get {
                return ResourceManager.GetString("POSServicePaperGroupSameRecords", resourceCulture);
            }
        }
        
        public static string POSServicePaperIsNotEcrOnline {
            get {
                return ResourceManager.GetString("POSServicePaperIsNotEcrOnline", resourceCulture);
            }
        }
        
        public static string POSServicePaperIsSystemLock {
            get {
                return ResourceManager.GetString("POSServicePaperIsSystemLock", resourceCulture);
            }
        }
        
        public static string POSServicePaperMoveToTable {
            get {
                return ResourceManager.GetString("POSServicePaperMoveToTable", resourceCulture);
            }
        }
        
        public static string POSServicePaperRemoveContact {
            get {
                return ResourceManager.GetString("POSServicePaperRemoveContact", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase p after POSService is part of the literal. This entry sits between the
        /// Paper and PayCustomer keys because, compared without regard to case, paper sorts before
        /// payby and payby before paycu.
        /// </summary>
        public static string POSServicepayByCreditPaperHasNotTotalDph {
            get {
                return ResourceManager.GetString("POSServicepayByCreditPaperHasNotTotalDph", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one begin the PayCustomerInvoice group, which runs down to the
        /// SentToEET key. Each member reads its own entry, and the literal FinskalDevice in the
        /// next getter must match the stored name exactly.
        /// </summary>
        public static string POSServicePayCustomerInvoiceCashDeskIsNotInFiskal {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceCashDeskIsNotInFiskal", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceFinskalDeviceNotExist {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceFinskalDeviceNotExist", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceIsPayed {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceIsPayed", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceNotSameCurrency {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceNotSameCurrency", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceOnDeviceSuccess {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceOnDeviceSuccess", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoicePaymentIsTooBig {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoicePaymentIsTooBig", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoicePaymentNotFound {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoicePaymentNotFound", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoicePaymentStateNotExist {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoicePaymentStateNotExist", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceReturnPaymentIsTooSmall {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceReturnPaymentIsTooSmall", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceSelectValueToPay {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceSelectValueToPay", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceSentOnDeviceNotSuccess {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceSentOnDeviceNotSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// This ButSaved variant and the plain SentOnDeviceNotSuccess key above are separate
        /// entries. A caller distinguishing the two outcomes must read the matching getter, since
        /// neither text is built from the other.
        /// </summary>
        public static string POSServicePayCustomerInvoiceSentOnDeviceNotSuccessButSaved {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceSentOnDeviceNotSuccessButSaved", resourceCulture);
            }
        }
        
        public static string POSServicePayCustomerInvoiceSentToEETNotSuccessButSaved {
            get {
                return ResourceManager.GetString("POSServicePayCustomerInvoiceSentToEETNotSuccessButSaved", resourceCulture);
            }
        }
        
        public static string POSServicePluReportNoDeviceSelected {
            get {
                return ResourceManager.GetString("POSServicePluReportNoDeviceSelected", resourceCulture);
            }
        }
        
        public static string POSServicePrintFiskalCopyOfPaper {
            get {
                return ResourceManager.GetString("POSServicePrintFiskalCopyOfPaper", resourceCulture);
            }
        }
        
        public static string POSServiceRefreshPaperOrderPrices {
            get {
                return ResourceManager.GetString("POSServiceRefreshPaperOrderPrices", resourceCulture);
            }
        }
        
        public static string POSServiceRefreshPaperOrderPricesDenied {
            get {
                return ResourceManager.GetString("POSServiceRefreshPaperOrderPricesDenied", resourceCulture);
            }
        }
        
        public static string POSServiceRemoveMktPaperPayment {
            get {
                return ResourceManager.GetString("POSServiceRemoveMktPaperPayment", resourceCulture);
            }
        }
        
        public static string POSServiceRemoveTerminalTransactionPayment {
            get {
                return ResourceManager.GetString("POSServiceRemoveTerminalTransactionPayment", resourceCulture);
            }
        }
        
        public static string POSServiceRemoveTerminalTransactionPaymentSuccess {
            get {
                return ResourceManager.GetString("POSServiceRemoveTerminalTransactionPaymentSuccess", resourceCulture);
            }
        }
        
        public static string POSServiceResetRoomsTablePositionsWasSuccessFully {
            get {
                return ResourceManager.GetString("POSServiceResetRoomsTablePositionsWasSuccessFully", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on, keys start with POSServices rather than POSService. The extra s is matched
        /// as part of the key, and since uppercase R sorts before lowercase s in an ordinal
        /// comparison, the block follows the POSServiceResetRooms entry.
        /// </summary>
        public static string POSServicesAbortAddPlu {
            get {
                return ResourceManager.GetString("POSServicesAbortAddPlu", resourceCulture);
            }
        }
        
        public static string POSServicesAbortChangeDiscount {
            get {
                return ResourceManager.GetString("POSServicesAbortChangeDiscount", resourceCulture);
            }
        }
        
        public static string POSServicesAbortChangePrice {
            get {
                return ResourceManager.GetString("POSServicesAbortChangePrice", resourceCulture);
            }
        }
        
        public static string POSServicesAddingGoodsToCartIsNotAllowed {
            get {
                return ResourceManager.GetString("POSServicesAddingGoodsToCartIsNotAllowed", resourceCulture);
            }
        }
        
        public static string POSServicesAddPaperItemArgsIsNull {
            get {
                return ResourceManager.GetString("POSServicesAddPaperItemArgsIsNull", resourceCulture);
            }
        }
        
        public static string POSServicesAllDeliveryOrdersWasSuccessPrinted {
            get {
                return ResourceManager.GetString("POSServicesAllDeliveryOrdersWasSuccessPrinted", resourceCulture);
            }
        }
        
        public static string POSServicesAnyDeviceForPrintOrder {
            get {
                return ResourceManager.GetString("POSServicesAnyDeviceForPrintOrder", resourceCulture);
            }
        }
        
        public static string POSServicesAnyJoinedGoodsForItem {
            get {
                return ResourceManager.GetString("POSServicesAnyJoinedGoodsForItem", resourceCulture);
            }
        }
        
        public static string POSServicesAutoConfirmDeliveryOrder {
            get {
                return ResourceManager.GetString("POSServicesAutoConfirmDeliveryOrder", resourceCulture);
            }
        }
        
        public static string POSServicesCannotRunPaperActionTryAgain {
            get {
                return ResourceManager.GetString("POSServicesCannotRunPaperActionTryAgain", resourceCulture);
            }
        }
        
        public static string POSServicesCannotSendCampaignMailForMultipleEmails {
            get {
                return ResourceManager.GetString("POSServicesCannotSendCampaignMailForMultipleEmails", resourceCulture);
            }
        }
        
        public static string POSServicesChangeOrderDeliveryBoyType {
            get {
                return ResourceManager.GetString("POSServicesChangeOrderDeliveryBoyType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys ChangePrintQuantityErr and ChangePrintQuantitysErr differ only by one letter.
        /// They are two distinct entries, so a caller must name the one it needs exactly.
        /// </summary>
        public static string POSServicesChangePrintQuantityErr {
            get {
                return ResourceManager.GetString("POSServicesChangePrintQuantityErr", resourceCulture);
            }
        }
        
        public static string POSServicesChangePrintQuantitysErr {
            get {
                return ResourceManager.GetString("POSServicesChangePrintQuantitysErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four CloseDelOrder keys each cover a separate condition: EmptyAction, IsConfirmed,
        /// IsPrcessed and IsRejected. The literal IsPrcessed must keep that spelling to match its
        /// stored entry.
        /// </summary>
        public static string POSServicesCloseDelOrderEmptyAction {
            get {
                return ResourceManager.GetString("POSServicesCloseDelOrderEmptyAction", resourceCulture);
            }
        }
        
        public static string POSServicesCloseDelOrderIsConfirmed {
            get {
                return ResourceManager.GetString("POSServicesCloseDelOrderIsConfirmed", resourceCulture);
            }
        }
        
        public static string POSServicesCloseDelOrderIsPrcessed {
            get {
                return ResourceManager.GetString("POSServicesCloseDelOrderIsPrcessed", resourceCulture);
            }
        }
        
        public static string POSServicesCloseDelOrderIsRejected {
            get {
                return ResourceManager.GetString("POSServicesCloseDelOrderIsRejected", resourceCulture);
            }
        }
        
        public static string POSServicesCompleteOrderOutAutoCreateFinFiskalNotFound {
            get {
                return ResourceManager.GetString("POSServicesCompleteOrderOutAutoCreateFinFiskalNotFound", resourceCulture);
            }
        }
        
        public static string POSServicesCompleteOrderOutAutoCreatePaperIsNotPayed {
            get {
                return ResourceManager.GetString("POSServicesCompleteOrderOutAutoCreatePaperIsNotPayed", resourceCulture);
            }
        }
        
        public static string POSServicesConfirmDeliveryOrder {
            get {
                return ResourceManager.GetString("POSServicesConfirmDeliveryOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EmptyDate and OldPredictedDate variants extend the ConfirmDeliveryOrder stem just
        /// above. Each is looked up on its own, with no fallback to the stem text.
        /// </summary>
        public static string POSServicesConfirmDeliveryOrderEmptyDate {
            get {
                return ResourceManager.GetString("POSServicesConfirmDeliveryOrderEmptyDate", resourceCulture);
            }
        }
        
        public static string POSServicesConfirmDeliveryOrderOldPredictedDate {
            get {
                return ResourceManager.GetString("POSServicesConfirmDeliveryOrderOldPredictedDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling Oredr is part of the literal. It has to match the resource name exactly for
        /// the lookup to find the entry.
        /// </summary>
        public static string POSServicesConfirmOredrBeforeCashOut {
            get {
                return ResourceManager.GetString("POSServicesConfirmOredrBeforeCashOut", resourceCulture);
            }
        }
        
        public static string POSServicesCustomerUploadImageSuccess {
            get {
                return ResourceManager.GetString("POSServicesCustomerUploadImageSuccess", resourceCulture);
            }
        }
        
        public static string POSServicesDailyMenuWasSuccessfulUnsubscribe {
            get {
                return ResourceManager.GetString("POSServicesDailyMenuWasSuccessfulUnsubscribe", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two JobText keys mirror the POSServiceDeleteOld pairs earlier in the class but use
        /// the POSServices prefix. They are unrelated entries in the resource store.
        /// </summary>
        public static string POSServicesDeleteOldPOSOrdersJobText {
            get {
                return ResourceManager.GetString("POSServicesDeleteOldPOSOrdersJobText", resourceCulture);
            }
        }
        
        public static string POSServicesDeleteOldShoppingCartsJobText {
            get {
                return ResourceManager.GetString("POSServicesDeleteOldShoppingCartsJobText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final getter follows the same single-lookup pattern as the rest. A new entry added
        /// after it needs its own property with a literal equal to the stored resource name, read
        /// with the shared resourceCulture.
        /// </summary>
        public static string POSServicesDiscountWasSuccessFullyAppliedOnPaper {
            get {
                return ResourceManager.GetString("POSServicesDiscountWasSuccessFullyAppliedOnPaper", resourceCulture);
            }
        }
    }
}
