#pragma warning disable 1591

namespace Artemis.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Tato trida je automaticky generovana tridou StronglyTypedResourceBuilder.
    // To je trida pro zobrazovani prostredku s ohledem na jazyk,
    // napriklad vyhledavani pres System.Resources.ResourceManager.
    // Chcete-li pridat nebo odebrat clen, upravte soubor .ResX a znovu spustte nastroj ResGen.
    // (S vypnutou moznosti klavesa Shift pri pouziti aplikace Visual Studio.)
    // Pri prebuildovani projektu VS2019 automaticky spousti VS ResXFileCodeGenerator
    // což vygeneruje tuhle tridu
    public partial class ArtemisLang {
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Administractive name:.
        /// </summary>
        public static string FilterPaperAdminNameTT {
            get {
                return ResourceManager.GetString("FilterPaperAdminNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Personal name:.
        /// </summary>
        public static string FilterPersonName {
            get {
                return ResourceManager.GetString("FilterPersonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Administrative name:.
        /// </summary>
        public static string FilterPersonNameTT {
            get {
                return ResourceManager.GetString("FilterPersonNameTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Price from:.
        /// </summary>
        public static string FilterPriceFrom {
            get {
                return ResourceManager.GetString("FilterPriceFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny from.
        /// </summary>
        public static string FilterPriceFromTo {
            get {
                return ResourceManager.GetString("FilterPriceFromTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Unit price.
        /// </summary>
        public static string FilterPriceTitle {
            get {
                return ResourceManager.GetString("FilterPriceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny to.
        /// </summary>
        public static string FilterPriceTo {
            get {
                return ResourceManager.GetString("FilterPriceTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show less....
        /// </summary>
        public static string FilterShowless {
            get {
                return ResourceManager.GetString("FilterShowless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show more....
        /// </summary>
        public static string FilterShowMore {
            get {
                return ResourceManager.GetString("FilterShowMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Final paper quantity.
        /// </summary>
        public static string FinaPaperQuantity {
            get {
                return ResourceManager.GetString("FinaPaperQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Enter given text to search.
        /// </summary>
        public static string FindTextBoxToolTip {
            get {
                return ResourceManager.GetString("FindTextBoxToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Financial paper.
        /// </summary>
        public static string FinPaper {
            get {
                return ResourceManager.GetString("FinPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Nelze vytvořit faktura k zálohového listu s vystavené faktuře, ktera nieste nieje zaplaceny..
        /// </summary>
        public static string FinPaperCannotCreateInvoiceFromProFormaPaperIsNotPayed {
            get {
                return ResourceManager.GetString("FinPaperCannotCreateInvoiceFromProFormaPaperIsNotPayed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Nelze vytvořit faktura, když vystavené faktuře jiz byla spracovana, coz nejvice pravdepodobne znamena, ze jiz probehla jeji expedice, nebo nebola naskladnena. Ve ockakavani na timto jednanim neni moznost provest jakekolvyek upravy vystavene faktury a zde vystavene faktuře..
        /// </summary>
        public static string FinPaperCannotCreateInvoiceFromProFormaPaperIsProcessed {
            get {
                return ResourceManager.GetString("FinPaperCannotCreateInvoiceFromProFormaPaperIsProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Create.
        /// </summary>
        public static string FinPaperCreate {
            get {
                return ResourceManager.GetString("FinPaperCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Date:.
        /// </summary>
        public static string FinPaperDayDate {
            get {
                return ResourceManager.GetString("FinPaperDayDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Date:.
        /// </summary>
        public static string FinPaperDayDateTT {
            get {
                return ResourceManager.GetString("FinPaperDayDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Description:.
        /// </summary>
        public static string FinPaperDescription {
            get {
                return ResourceManager.GetString("FinPaperDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Download signed documents.
        /// </summary>
        public static string FinPaperDownloadSignedDocuments {
            get {
                return ResourceManager.GetString("FinPaperDownloadSignedDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Date of maturity:.
        /// </summary>
        public static string FinPaperDueDate {
            get {
                return ResourceManager.GetString("FinPaperDueDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payment deadline..
        /// </summary>
        public static string FinPaperDueDateToolTip {
            get {
                return ResourceManager.GetString("FinPaperDueDateToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Maturity date:.
        /// </summary>
        public static string FinPaperDueDateTT {
            get {
                return ResourceManager.GetString("FinPaperDueDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Filename:.
        /// </summary>
        public static string FinPaperFileName {
            get {
                return ResourceManager.GetString("FinPaperFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Financial documents.
        /// </summary>
        public static string FinPaperGridPapersTitle {
            get {
                return ResourceManager.GetString("FinPaperGridPapersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Records on the financial document.
        /// </summary>
        public static string FinPaperGridRecordsTitle {
            get {
                return ResourceManager.GetString("FinPaperGridRecordsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Instruction for payment on document no.
        /// </summary>
        public static string FinPaperInstructionsFileName {
            get {
                return ResourceManager.GetString("FinPaperInstructionsFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Dear .
        /// </summary>
        public static string FinPaperMailInstruction {
            get {
                return ResourceManager.GetString("FinPaperMailInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Invoice {0} from the {1} - Pokyny pro realizaci platby dokladem.
        /// </summary>
        public static string FinPaperMailPaymentInstructionSubject {
            get {
                return ResourceManager.GetString("FinPaperMailPaymentInstructionSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Invoice {0} from the {1}.
        /// </summary>
        public static string FinPaperMailSubject {
            get {
                return ResourceManager.GetString("FinPaperMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Financial paper:.
        /// </summary>
        public static string FinPaperName {
            get {
                return ResourceManager.GetString("FinPaperName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payment of this document is possible online..
        /// </summary>
        public static string FinPaperPaperIsPossiblePayOnline {
            get {
                return ResourceManager.GetString("FinPaperPaperIsPossiblePayOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Click here for payment..
        /// </summary>
        public static string FinPaperPaperIsPossiblePayOnlineClickHere {
            get {
                return ResourceManager.GetString("FinPaperPaperIsPossiblePayOnlineClickHere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payed all.
        /// </summary>
        public static string FinPaperPayedAll {
            get {
                return ResourceManager.GetString("FinPaperPayedAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payed part.
        /// </summary>
        public static string FinPaperPayedPart {
            get {
                return ResourceManager.GetString("FinPaperPayedPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payment status:.
        /// </summary>
        public static string FinPaperPayedState {
            get {
                return ResourceManager.GetString("FinPaperPayedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Payment status:.
        /// </summary>
        public static string FinPaperPayedStateTT {
            get {
                return ResourceManager.GetString("FinPaperPayedStateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Not payed.
        /// </summary>
        public static string FinPaperPayedZero {
            get {
                return ResourceManager.GetString("FinPaperPayedZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny I am not the superior to the person for whom I pay.
        /// </summary>
        public static string FinPaperPaymentChangePaperNoHolder {
            get {
                return ResourceManager.GetString("FinPaperPaymentChangePaperNoHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny &lt;b&gt;ATTENTION!&lt;/b&gt; Click only if you are not the responsible person (eg a law firm). Otherwise, you would mistakenly pay for your advance invoice..
        /// </summary>
        public static string FinPaperPaymentChangePaperNoHolderTT {
            get {
                return ResourceManager.GetString("FinPaperPaymentChangePaperNoHolderTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Refund.
        /// </summary>
        public static string FinPaperRefund {
            get {
                return ResourceManager.GetString("FinPaperRefund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Refund.
        /// </summary>
        public static string FinPaperRefundTT {
            get {
                return ResourceManager.GetString("FinPaperRefundTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Accumulating invoice.
        /// </summary>
        public static string FinPapersCPShowAccumulatingInvoiceModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowAccumulatingInvoiceModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Credit invoice.
        /// </summary>
        public static string FinPapersCPShowCreditInvoiceModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowCreditInvoiceModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Overview of documents "delivery note".
        /// </summary>
        public static string FinPapersCPShowDeliveryListModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowDeliveryListModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Documents delivery note.
        /// </summary>
        public static string FinPapersCPShowDeliveryListsDesc {
            get {
                return ResourceManager.GetString("FinPapersCPShowDeliveryListsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Warehouse documents.
        /// </summary>
        public static string FinPapersCPShowDeliveryListsTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowDeliveryListsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Overview records "ecr online".
        /// </summary>
        public static string FinPapersCPShowEcrOnlineeModeModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowEcrOnlineeModeModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Invoice.
        /// </summary>
        public static string FinPapersCPShowInvoiceModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowInvoiceModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Mode:.
        /// </summary>
        public static string FinPapersCPShowModeType {
            get {
                return ResourceManager.GetString("FinPapersCPShowModeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Switch to the other mode.
        /// </summary>
        public static string FinPapersCPShowModeTypeDesc {
            get {
                return ResourceManager.GetString("FinPapersCPShowModeTypeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Overview of documents invoices pro-forma.
        /// </summary>
        public static string FinPapersCPShowProFormaInvoiceModeDesc {
            get {
                return ResourceManager.GetString("FinPapersCPShowProFormaInvoiceModeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Pro forma invoice.
        /// </summary>
        public static string FinPapersCPShowProFormaInvoiceModeTitle {
            get {
                return ResourceManager.GetString("FinPapersCPShowProFormaInvoiceModeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny For account balance reconcilation click here.
        /// </summary>
        public static string FinPapersDcumentsTT {
            get {
                return ResourceManager.GetString("FinPapersDcumentsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Invoices online, invoices, pre-invoices (pro forma), delivery notes a taxable supply and a freight document.
        /// </summary>
        public static string FinPapersDescription {
            get {
                return ResourceManager.GetString("FinPapersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Copy sent.
        /// </summary>
        public static string FinPaperSentCopyToDevice {
            get {
                return ResourceManager.GetString("FinPaperSentCopyToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Copy sent.
        /// </summary>
        public static string FinPaperSentCopyToDeviceQ {
            get {
                return ResourceManager.GetString("FinPaperSentCopyToDeviceQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Copy sent.
        /// </summary>
        public static string FinPaperSentCopyToDeviceTT {
            get {
                return ResourceManager.GetString("FinPaperSentCopyToDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent to device.
        /// </summary>
        public static string FinPaperSentToDevice {
            get {
                return ResourceManager.GetString("FinPaperSentToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent to as a sales check.
        /// </summary>
        public static string FinPaperSentToDeviceAsParagon {
            get {
                return ResourceManager.GetString("FinPaperSentToDeviceAsParagon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent to as a sales check.
        /// </summary>
        public static string FinPaperSentToDeviceAsParagonTT {
            get {
                return ResourceManager.GetString("FinPaperSentToDeviceAsParagonTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent for fiscalization.
        /// </summary>
        public static string FinPaperSentToDeviceQ {
            get {
                return ResourceManager.GetString("FinPaperSentToDeviceQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny The copy has been sent.
        /// </summary>
        public static string FinPaperSentToDeviceTT {
            get {
                return ResourceManager.GetString("FinPaperSentToDeviceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent to the national bank.
        /// </summary>
        public static string FinPaperSentToEET {
            get {
                return ResourceManager.GetString("FinPaperSentToEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sent for registration.
        /// </summary>
        public static string FinPaperSentToEETQ {
            get {
                return ResourceManager.GetString("FinPaperSentToEETQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny IOriginal sent to national bank.
        /// </summary>
        public static string FinPaperSentToEETTT {
            get {
                return ResourceManager.GetString("FinPaperSentToEETTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny View document.
        /// </summary>
        public static string FinPapersFinPaperModeDesc {
            get {
                return ResourceManager.GetString("FinPapersFinPaperModeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Financial documents.
        /// </summary>
        public static string FinPapersName {
            get {
                return ResourceManager.GetString("FinPapersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Source:.
        /// </summary>
        public static string FinPaperSourcePropName {
            get {
                return ResourceManager.GetString("FinPaperSourcePropName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Supplied date:.
        /// </summary>
        public static string FinPaperSuppliedDate {
            get {
                return ResourceManager.GetString("FinPaperSuppliedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Date of supply:.
        /// </summary>
        public static string FinPaperSuppliedDateTT {
            get {
                return ResourceManager.GetString("FinPaperSuppliedDateTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny VAT #1 The supplier has been exempted from the VAT on the basis of International Bulletin 13, Subdivision on the Subdivision at the Entrance Address in the Prague 1. CELL VAT #1 Dodání od daně bylo vyloučeno z podnikání v tuzemsku, bez přiznání dane stávajícího u předepisů §10 odst.3 písm.a) bodu 1.. VAT #2 The supply has been made exempted from VAT in the Czech Republic in accordanceRichtlinie 2006/112/EG, Artikel 138, para. 1.VAT #2 Dodání obchodní bylo uskutečněno osvobozeno od daně v tuzemsku podle §10 odst.3 písm.a) bodu 2. VAT #3/4 The supply has been made exempted from VAT in the Czech Republic under the provisions of Section 10.VAT #3 Dodání smíš / překročí bylo uskutečněno osvobozeno od daně na podstatě ustanovení §10 odst.3 písm.a) bod 3. VAT #5/6 The supply has been made exempted from tax in the Czech Republic under the provisions of Section 12.VAT #4 Dodání obchodní bylo uskutečněno osvobozeno od daně v tuzemsku podle §10 odst.3 písm.a) bodu 4.. VAT #7/8/9 The supply has been made exempted from tax in the Czech Republic under the provisions of Section 13.VAT #5/6 Dodání obchodní bylo uskutečněno osvobozeno od daně v tuzemsku podle §12.. VAT #10 The delivery of the building is tax-free in the Czech Republic on the basis of Section 13 of Act No. 235/2004 Coll., On value added tax, as amended.VAT #7/8/9 Dodání obchodní bylo provedeno osvobozeno od daně v tuzemsku podle §13..
        /// </summary>
        public static string FinPaperTaxExemptionAfterTextDefault {
            get {
                return ResourceManager.GetString("FinPaperTaxExemptionAfterTextDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Document type:.
        /// </summary>
        public static string FinPaperType {
            get {
                return ResourceManager.GetString("FinPaperType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Permanent URL for e-invoicing.
        /// </summary>
        public static string FinPaperUrlInfoPermanent {
            get {
                return ResourceManager.GetString("FinPaperUrlInfoPermanent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Jump to first page..
        /// </summary>
        public static string FirstPageToolTip {
            get {
                return ResourceManager.GetString("FirstPageToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Floor.
        /// </summary>
        public static string Floor {
            get {
                return ResourceManager.GetString("Floor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny fl.
        /// </summary>
        public static string FloorAcr {
            get {
                return ResourceManager.GetString("FloorAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny 
        ///.
        /// </summary>
        public static string FloorAddressSeparator {
            get {
                return ResourceManager.GetString("FloorAddressSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Floor address.
        /// </summary>
        public static string FloorTT {
            get {
                return ResourceManager.GetString("FloorTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny For.
        /// </summary>
        public static string For {
            get {
                return ResourceManager.GetString("For", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Foursquare.
        /// </summary>
        public static string Foursquare {
            get {
                return ResourceManager.GetString("Foursquare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Account created for registered user.
        /// </summary>
        public static string FregyAccountCreated {
            get {
                return ResourceManager.GetString("FregyAccountCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Friday.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Fri.
        /// </summary>
        public static string FridayAcr {
            get {
                return ResourceManager.GetString("FridayAcr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny From page {0} to page {1}.
        /// </summary>
        public static string FromPages {
            get {
                return ResourceManager.GetString("FromPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Read GDPR conditions.
        /// </summary>
        public static string GDPRConditionsViewTT {
            get {
                return ResourceManager.GetString("GDPRConditionsViewTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny User agreement.
        /// </summary>
        public static string GDPRDefaultConditionsUrlRegisterName {
            get {
                return ResourceManager.GetString("GDPRDefaultConditionsUrlRegisterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Auto-generation of discount cards is disabled!.
        /// </summary>
        public static string GenerateCustomerAutoGenerateCardIsDisabled {
            get {
                return ResourceManager.GetString("GenerateCustomerAutoGenerateCardIsDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Failed generation of discount card!.
        /// </summary>
        public static string GenerateCustomerCardFailed {
            get {
                return ResourceManager.GetString("GenerateCustomerCardFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Reloading - login person is not founded!.
        /// </summary>
        public static string GenerateCustomerIsNotLoginPerson {
            get {
                return ResourceManager.GetString("GenerateCustomerIsNotLoginPerson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Call person not set.
        /// </summary>
        public static string GlobalCallistoCallPersonIsNull {
            get {
                return ResourceManager.GetString("GlobalCallistoCallPersonIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny pieces dispo.
        /// </summary>
        public static string GodsQuantityValDisponibleSumPubText {
            get {
                return ResourceManager.GetString("GodsQuantityValDisponibleSumPubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny A quantity in yours pieces dispo.
        /// </summary>
        public static string GodsQuantityValDisponibleSumPubTextTT {
            get {
                return ResourceManager.GetString("GodsQuantityValDisponibleSumPubTextTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods.
        /// </summary>
        public static string Goods {
            get {
                return ResourceManager.GetString("Goods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Active.
        /// </summary>
        public static string GoodsActive {
            get {
                return ResourceManager.GetString("GoodsActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Inactive/active.
        /// </summary>
        public static string GoodsActiveTT {
            get {
                return ResourceManager.GetString("GoodsActiveTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods and servives.
        /// </summary>
        public static string GoodsAndServices {
            get {
                return ResourceManager.GetString("GoodsAndServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods and services catalog.
        /// </summary>
        public static string GoodsBrowserDescription {
            get {
                return ResourceManager.GetString("GoodsBrowserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods and services.
        /// </summary>
        public static string GoodsBrowserName {
            get {
                return ResourceManager.GetString("GoodsBrowserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show goods by size:.
        /// </summary>
        public static string GoodsCardType {
            get {
                return ResourceManager.GetString("GoodsCardType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Select from predefined product view modes.
        /// </summary>
        public static string GoodsCardTypeTT {
            get {
                return ResourceManager.GetString("GoodsCardTypeTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Create new goods.
        /// </summary>
        public static string GoodsCatalogListCreateNewGoods {
            get {
                return ResourceManager.GetString("GoodsCatalogListCreateNewGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Create.
        /// </summary>
        public static string GoodsCatalogListCreateNewGoodsCreate {
            get {
                return ResourceManager.GetString("GoodsCatalogListCreateNewGoodsCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Request found no results.
        /// </summary>
        public static string GoodsCatalogListEmptyResult {
            get {
                return ResourceManager.GetString("GoodsCatalogListEmptyResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Need to search for more than 3 characters.
        /// </summary>
        public static string GoodsCatalogListEmptySearch {
            get {
                return ResourceManager.GetString("GoodsCatalogListEmptySearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Import goods from catalog.
        /// </summary>
        public static string GoodsCatalogListImportGoodsFromCatalog {
            get {
                return ResourceManager.GetString("GoodsCatalogListImportGoodsFromCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Import goods from an internal catalog.
        /// </summary>
        public static string GoodsCatalogListImportGoodsFromInternalCatalog {
            get {
                return ResourceManager.GetString("GoodsCatalogListImportGoodsFromInternalCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Search is running.
        /// </summary>
        public static string GoodsCatalogListNotFound {
            get {
                return ResourceManager.GetString("GoodsCatalogListNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Open selected.
        /// </summary>
        public static string GoodsCatalogListOpenSelectedGoods {
            get {
                return ResourceManager.GetString("GoodsCatalogListOpenSelectedGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Open selected goods for editing.
        /// </summary>
        public static string GoodsCatalogListOpenSelectedGoodsTT {
            get {
                return ResourceManager.GetString("GoodsCatalogListOpenSelectedGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Searching in.
        /// </summary>
        public static string GoodsCatalogListSearchingIn {
            get {
                return ResourceManager.GetString("GoodsCatalogListSearchingIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Select and add.
        /// </summary>
        public static string GoodsCatalogListSelectAddGoods {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectAddGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Create new goods by selecting and adding from the catalog.
        /// </summary>
        public static string GoodsCatalogListSelectAddGoodsTT {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectAddGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Select goods.
        /// </summary>
        public static string GoodsCatalogListSelectGoods {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Select from catalog.
        /// </summary>
        public static string GoodsCatalogListSelectGoodsFromCatalog {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectGoodsFromCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Import from internal catalog.
        /// </summary>
        public static string GoodsCatalogListSelectGoodsInternalFromCatalog {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectGoodsInternalFromCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Select a product from a catalog and select Import from Catalog.
        /// </summary>
        public static string GoodsCatalogListSelectGoodsTT {
            get {
                return ResourceManager.GetString("GoodsCatalogListSelectGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Categories.
        /// </summary>
        public static string GoodsCategories {
            get {
                return ResourceManager.GetString("GoodsCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Change the tax category for shipping the goods.
        /// </summary>
        public static string GoodsChangeDeliveryVatGroupTitle {
            get {
                return ResourceManager.GetString("GoodsChangeDeliveryVatGroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Changes the VAT rate of the goods when transported to the transport.
        /// </summary>
        public static string GoodsChangeDeliveryVatGroupTitleTT {
            get {
                return ResourceManager.GetString("GoodsChangeDeliveryVatGroupTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Change tax category.
        /// </summary>
        public static string GoodsChangeVatGroupTitle {
            get {
                return ResourceManager.GetString("GoodsChangeVatGroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Update the tax category of the goods.
        /// </summary>
        public static string GoodsChangeVatGroupTitleTT {
            get {
                return ResourceManager.GetString("GoodsChangeVatGroupTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Code.
        /// </summary>
        public static string GoodsCode {
            get {
                return ResourceManager.GetString("GoodsCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Create counter.
        /// </summary>
        public static string GoodsCodeCounter {
            get {
                return ResourceManager.GetString("GoodsCodeCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Package code:.
        /// </summary>
        public static string GoodsCodePlu {
            get {
                return ResourceManager.GetString("GoodsCodePlu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Enter unique identifier - code to scan it and add your item.
        /// </summary>
        public static string GoodsCodePluTT {
            get {
                return ResourceManager.GetString("GoodsCodePluTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Color.
        /// </summary>
        public static string GoodsColor {
            get {
                return ResourceManager.GetString("GoodsColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Adjust color.
        /// </summary>
        public static string GoodsColorTT {
            get {
                return ResourceManager.GetString("GoodsColorTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny General information.
        /// </summary>
        public static string GoodsComparatorGeneralInfoGroup {
            get {
                return ResourceManager.GetString("GoodsComparatorGeneralInfoGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show only diff.
        /// </summary>
        public static string GoodsComparatorOnlyDiff {
            get {
                return ResourceManager.GetString("GoodsComparatorOnlyDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Hide duplicates.
        /// </summary>
        public static string GoodsComparatorOnlyDiffTT {
            get {
                return ResourceManager.GetString("GoodsComparatorOnlyDiffTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Products matching.
        /// </summary>
        public static string GoodsComparatorProductsTitle {
            get {
                return ResourceManager.GetString("GoodsComparatorProductsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Product comparator.
        /// </summary>
        public static string GoodsComparatorTitle {
            get {
                return ResourceManager.GetString("GoodsComparatorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Adjustments.
        /// </summary>
        public static string GoodsComparerSettingsOpen {
            get {
                return ResourceManager.GetString("GoodsComparerSettingsOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Adjust comparison options.
        /// </summary>
        public static string GoodsComparerSettingsOpenTT {
            get {
                return ResourceManager.GetString("GoodsComparerSettingsOpenTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Run comparator.
        /// </summary>
        public static string GoodsComparersSettingsRun {
            get {
                return ResourceManager.GetString("GoodsComparersSettingsRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Apply and run comparator.
        /// </summary>
        public static string GoodsComparersSettingsRun01 {
            get {
                return ResourceManager.GetString("GoodsComparersSettingsRun01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Compare comparable specifications in the properties of the goods.
        /// </summary>
        public static string GoodsComparersSettingsRunTT {
            get {
                return ResourceManager.GetString("GoodsComparersSettingsRunTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny General.
        /// </summary>
        public static string GoodsConnectorTabTitle {
            get {
                return ResourceManager.GetString("GoodsConnectorTabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny General information about goods.
        /// </summary>
        public static string GoodsConnectorTabTT {
            get {
                return ResourceManager.GetString("GoodsConnectorTabTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Description.
        /// </summary>
        public static string GoodsDescription {
            get {
                return ResourceManager.GetString("GoodsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny VAT:.
        /// </summary>
        public static string GoodsDph {
            get {
                return ResourceManager.GetString("GoodsDph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods have a different tax category from the account.
        /// </summary>
        public static string GoodsDphNonDefaultTT {
            get {
                return ResourceManager.GetString("GoodsDphNonDefaultTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Tax category:.
        /// </summary>
        public static string GoodsDphTT {
            get {
                return ResourceManager.GetString("GoodsDphTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny EAN:.
        /// </summary>
        public static string GoodsEan {
            get {
                return ResourceManager.GetString("GoodsEan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Invalid checksum.
        /// </summary>
        public static string GoodsEanInvalid {
            get {
                return ResourceManager.GetString("GoodsEanInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny European Standard Identification Number. Commonly called EAN code. (European Article Number) used to denote industrial goods..
        /// </summary>
        public static string GoodsEanTT {
            get {
                return ResourceManager.GetString("GoodsEanTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods import log.
        /// </summary>
        public static string GoodsExportLogName {
            get {
                return ResourceManager.GetString("GoodsExportLogName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Fast link.
        /// </summary>
        public static string GoodsFastConnectedTitle {
            get {
                return ResourceManager.GetString("GoodsFastConnectedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Fast linking/unlinking of disconnected goods.
        /// </summary>
        public static string GoodsFastConnectedTitleTT {
            get {
                return ResourceManager.GetString("GoodsFastConnectedTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Hide all properties with empty values.
        /// </summary>
        public static string GoodsFilterDisableAllVals {
            get {
                return ResourceManager.GetString("GoodsFilterDisableAllVals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Hide all properties with empty values.
        /// </summary>
        public static string GoodsFilterDisableAllValsTT {
            get {
                return ResourceManager.GetString("GoodsFilterDisableAllValsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Hide parameters.
        /// </summary>
        public static string GoodsFilterHideAllProps {
            get {
                return ResourceManager.GetString("GoodsFilterHideAllProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Hide parameters.
        /// </summary>
        public static string GoodsFilterHideAllPropsTT {
            get {
                return ResourceManager.GetString("GoodsFilterHideAllPropsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show properties.
        /// </summary>
        public static string GoodsFilterShowAllProps {
            get {
                return ResourceManager.GetString("GoodsFilterShowAllProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny All properties1:.
        /// </summary>
        public static string GoodsFilterShowAllPropsLabel {
            get {
                return ResourceManager.GetString("GoodsFilterShowAllPropsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Sigle properties:.
        /// </summary>
        public static string GoodsFilterShowAllPropsSingle {
            get {
                return ResourceManager.GetString("GoodsFilterShowAllPropsSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show all the goods parameters separately, each in its own line..
        /// </summary>
        public static string GoodsFilterShowAllPropsSingleTT {
            get {
                return ResourceManager.GetString("GoodsFilterShowAllPropsSingleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show all goods parameters in one line.
        /// </summary>
        public static string GoodsFilterShowAllPropsTT {
            get {
                return ResourceManager.GetString("GoodsFilterShowAllPropsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show properties only in columns.
        /// </summary>
        public static string GoodsFilterShowLess {
            get {
                return ResourceManager.GetString("GoodsFilterShowLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Show parameters only as tooltips.
        /// </summary>
        public static string GoodsFilterShowMore {
            get {
                return ResourceManager.GetString("GoodsFilterShowMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Collectibles and antiques.
        /// </summary>
        public static string GoodsFlagsCollectiblesAntiques {
            get {
                return ResourceManager.GetString("GoodsFlagsCollectiblesAntiques", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Exchange voucher.
        /// </summary>
        public static string GoodsFlagsExchangeVoucher {
            get {
                return ResourceManager.GetString("GoodsFlagsExchangeVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Send goods status.
        /// </summary>
        public static string GoodsFlagsGoodsUpdateDataPub {
            get {
                return ResourceManager.GetString("GoodsFlagsGoodsUpdateDataPub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Automatic load call priority value to go to next day (next day numeric).
        /// </summary>
        public static string GoodsFlagsGoodsUpdateDataPubTT {
            get {
                return ResourceManager.GetString("GoodsFlagsGoodsUpdateDataPubTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Switching the price of an unlocked goods.
        /// </summary>
        public static string GoodsFlagsGoodsUpdatePricePub {
            get {
                return ResourceManager.GetString("GoodsFlagsGoodsUpdatePricePub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny For a product that does not have a price specified and the value must be specified at the time of entry will override the selling price with the mode and record record.
        /// </summary>
        public static string GoodsFlagsGoodsUpdatePricePubTT {
            get {
                return ResourceManager.GetString("GoodsFlagsGoodsUpdatePricePubTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny ODD goods.
        /// </summary>
        public static string GoodsFlagsODD {
            get {
                return ResourceManager.GetString("GoodsFlagsODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods subject to VAT under margin.
        /// </summary>
        public static string GoodsFlagsPDP {
            get {
                return ResourceManager.GetString("GoodsFlagsPDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Return block with CZK.
        /// </summary>
        public static string GoodsFlagsReturnableContainer {
            get {
                return ResourceManager.GetString("GoodsFlagsReturnableContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Travel agency goods.
        /// </summary>
        public static string GoodsFlagsTravelAgency {
            get {
                return ResourceManager.GetString("GoodsFlagsTravelAgency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Second-hand goods.
        /// </summary>
        public static string GoodsFlagsUsedGoods {
            get {
                return ResourceManager.GetString("GoodsFlagsUsedGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Goods comparator.
        /// </summary>
        public static string GoodsFooterComparatorTitle {
            get {
                return ResourceManager.GetString("GoodsFooterComparatorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Add-on was successfully created !.
        /// </summary>
        public static string GoodsGroupQpluWasSuccessCreated {
            get {
                return ResourceManager.GetString("GoodsGroupQpluWasSuccessCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Product Groups.
        /// </summary>
        public static string GoodsGroups {
            get {
                return ResourceManager.GetString("GoodsGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny All product group.
        /// </summary>
        public static string GoodsGroupsAnyGroups {
            get {
                return ResourceManager.GetString("GoodsGroupsAnyGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Browser for locating goods by categories.
        /// </summary>
        public static string GoodsGroupsBrowserDescription {
            get {
                return ResourceManager.GetString("GoodsGroupsBrowserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Product categories.
        /// </summary>
        public static string GoodsGroupsBrowserName {
            get {
                return ResourceManager.GetString("GoodsGroupsBrowserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Subcategories.
        /// </summary>
        public static string GoodsGroupsChildTT {
            get {
                return ResourceManager.GetString("GoodsGroupsChildTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Generate a core category product.
        /// </summary>
        public static string GoodsGroupsCreateRootGoods {
            get {
                return ResourceManager.GetString("GoodsGroupsCreateRootGoods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Creates a new default category _GOODS_BROWSER.ROOT, for goods without a specified category..
        /// </summary>
        public static string GoodsGroupsCreateRootGoodsTT {
            get {
                return ResourceManager.GetString("GoodsGroupsCreateRootGoodsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Food.
        /// </summary>
        public static string GoodsGroupsDeliveryFoodMenuCategoryName {
            get {
                return ResourceManager.GetString("GoodsGroupsDeliveryFoodMenuCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Delivery` s Menu.
        /// </summary>
        public static string GoodsGroupsDeliveryPublicMenuGroupName {
            get {
                return ResourceManager.GetString("GoodsGroupsDeliveryPublicMenuGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Beverages.
        /// </summary>
        public static string GoodsGroupsDrinkMenuCategoryName {
            get {
                return ResourceManager.GetString("GoodsGroupsDrinkMenuCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Beverages (In season).
        /// </summary>
        public static string GoodsGroupSeasonMenuCategoryName {
            get {
                return ResourceManager.GetString("GoodsGroupSeasonMenuCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Food.
        /// </summary>
        public static string GoodsGroupsFoodMenuCategoryName {
            get {
                return ResourceManager.GetString("GoodsGroupsFoodMenuCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Product groups.
        /// </summary>
        public static string GoodsGroupsGroups {
            get {
                return ResourceManager.GetString("GoodsGroupsGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Keyword:.
        /// </summary>
        public static string GoodsGroupsKeyword {
            get {
                return ResourceManager.GetString("GoodsGroupsKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Menu title.
        /// </summary>
        public static string GoodsGroupsMenuTitle {
            get {
                return ResourceManager.GetString("GoodsGroupsMenuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Adjust menu title.
        /// </summary>
        public static string GoodsGroupsMenuTitleTT {
            get {
                return ResourceManager.GetString("GoodsGroupsMenuTitleTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Keyword should be found in the title of this category or in the keywords which are part of the category information.
        /// </summary>
        public static string GoodsGroupsModuleSettingFilterText {
            get {
                return ResourceManager.GetString("GoodsGroupsModuleSettingFilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Product group display module settings.
        /// </summary>
        public static string GoodsGroupsModuleSettingsTitle {
            get {
                return ResourceManager.GetString("GoodsGroupsModuleSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny This filter will bring all categories up to a strend, but not strict children or ancestors of product categories. .
        /// </summary>
        public static string GoodsGroupsModuleSettingsWarning01 {
            get {
                return ResourceManager.GetString("GoodsGroupsModuleSettingsWarning01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Menu.
        /// </summary>
        public static string GoodsGroupsPublicMenuGroupName {
            get {
                return ResourceManager.GetString("GoodsGroupsPublicMenuGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Root.
        /// </summary>
        public static string GoodsGroupsRootName {
            get {
                return ResourceManager.GetString("GoodsGroupsRootName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Shows product categories as a tree.
        /// </summary>
        public static string GoodsGroupsTT {
            get {
                return ResourceManager.GetString("GoodsGroupsTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Category is not enabled.
        /// </summary>
        public static string GoodsGroupsUnactiveCategoryTT {
            get {
                return ResourceManager.GetString("GoodsGroupsUnactiveCategoryTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Wines.
        /// </summary>
        public static string GoodsGroupVineMenuCategoryName {
            get {
                return ResourceManager.GetString("GoodsGroupVineMenuCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Half price.
        /// </summary>
        public static string GoodsHalfPrice {
            get {
                return ResourceManager.GetString("GoodsHalfPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Special purpose discount price.
        /// </summary>
        public static string GoodsHalfPriceTT {
            get {
                return ResourceManager.GetString("GoodsHalfPriceTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhleda lokalizovany retezec podobny Inactive.
        /// </summary>
        public static string GoodsInactive {
            get {
                return ResourceManager.GetString("GoodsInactive", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
