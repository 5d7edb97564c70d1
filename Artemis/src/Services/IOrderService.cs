using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using System.Collections.ObjectModel;

namespace Artemis.Services;

/// <summary>
/// Every operation on an open order (paper): items, quantities, prices, discounts, payments,
/// terminal transactions, receipts, fiscal devices and printing.
/// </summary>
public interface IOrderService
{
    /// <summary>
    /// Načtení objednavky v hlavní obrazovce pro obsluhu.
    /// </summary>
    /// <param name="orderRoom"></param>
    /// <returns></returns>
    Task<ObservableCollection<ArtOrder>> GetOrdersFromRoom(SaleRoomTable orderRoom, CancellationToken token = default);

    /// <summary>
    /// Synchronous, so it only builds an order in memory and does not store it.
    /// </summary>
    ArtOrder GetEmptyOrder(SaleBaseOperationArgs args);

    /// <summary>
    /// Returns null when no order has that guid.
    /// </summary>
    Task<ArtOrder?> GetOrderByGuid(string orderGuid, CancellationToken token=default);

    /// <summary>
    /// Loads the order to be edited at the till; ReleaseOrder gives it free again.
    /// </summary>
    Task<ArtOrder> OpenOrderForEdit(string orderGuid, CancellationToken token = default);

    Task ReleaseOrder(string orderGuid, CancellationToken token = default);

    /// <summary>
    /// CreateNewOrder, CreateEmptyOrder and CreateOrder all take the same args and table; only
    /// CreateOrder chooses through submitToDb whether the order is written to the database.
    /// </summary>
    Task<ArtOrder> CreateNewOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable,
        CancellationToken token = default);

    /// <summary>
    /// Builds an order with no items for the given table.
    /// </summary>
    Task<ArtOrder> CreateEmptyOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable,
        CancellationToken token = default);

    /// <summary>Ulozi rozpracovanou/aktualizovanou objednavku lokalne + zapise sync outbox
    /// (retezec pred sync runnerem).</summary>
    Task<ArtOrder> SaveVirtualPaper(PaperOperationArgs args, CancellationToken token = default);

    /// <summary>
    /// Vytvoreni nové objednavky pri vkladani novych polozek do prazdne objednavky
    /// </summary>
    /// <param name="args"></param>
    /// <param name="orderTable"> Stul, na ktery se ma nova objednavka vlozit </param>
    /// <returns></returns>
    Task<ArtOrder> CreateOrder(SaleBaseOperationArgs args, SaleRoomTable orderTable, bool submitToDb,
        CancellationToken token = default);

    /// <summary>
    /// Přidat polozky do virtualniho Paper - zavola se nejprve tato metoda.
    /// Pozor muze si ulozit diry, v PaperItemRecord muze byt Quantity: 0 (paperargs se pak vraci do obrazovky s diry, pokud se neni v poradku) 
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    Task<PluPaperItemResult> AddPluGoodsToOrder(PaperOperationArgs paperArgs, PluGoodsToOrderArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Přidat polozky do virtualniho Paper - zavola se nejprve tato metoda.
    /// Pozor muze si ulozit diry, v PaperItemRecord muze byt Quantity: 0 (paperargs se pak vraci do obrazovky s diry, pokud se neni v poradku) 
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    Task<PaperItemResult> AddGoodsToOrder(PaperOperationArgs paperArgs, GoodsToOrderArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Increase and decrease change the quantity of a single record; the returned result carries
    /// the updated paper.
    /// </summary>
    Task<PaperItemResult> IncreaseRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        CancellationToken token = default);

    /// <summary>
    /// A decrease can leave a record with quantity 0, a hole in the paper as described for
    /// AddGoodsToOrder.
    /// </summary>
    Task<PaperItemResult> DecreaseRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        CancellationToken token = default);

    /// <summary>
    /// A null place removes the place from the record.
    /// </summary>
    Task<PaperItemResult> ChangeRecordPlace(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string? place,
        CancellationToken token = default);

    /// <summary>
    /// Prida do pole QuickNote text, nebo jej prepise
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="record"></param>
    /// <param name="note"></param>
    /// <param name="addNote"> true = prida do pole, false = prepise pole QuickNote </param>
    /// <param name="token"></param>
    /// <returns></returns>
    Task<PaperItemResult> ChangeRecordQuickNote(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string note, bool addNote, 
        CancellationToken token = default);

    /// <summary>
    /// A null note clears the note; ChangeRecordQuickNote below can append instead of overwrite.
    /// </summary>
    Task<PaperItemResult> ChangeRecordNote(PaperOperationArgs paperArgs, ArtOrderRecordItem record, string? note,
        CancellationToken token = default);

    /// <summary>
    /// Sets an absolute quantity, where Increase and Decrease step it.
    /// </summary>
    Task<PaperItemResult> ChangeRecordQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        decimal quantity, CancellationToken token = default);

    /// <summary>
    /// A null discount removes the record discount.
    /// </summary>
    Task<PaperItemResult> ChangeRecordDiscount(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        decimal? discount, CancellationToken token = default);

    /// <summary>
    /// A flag, not a quantity: true switches the record to half quantity.
    /// </summary>
    Task<PaperItemResult> ChangeRecordHalfQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        bool halfQuantity, CancellationToken token = default);

    /// <summary>
    /// A null price drops a manual price set on the record.
    /// </summary>
    Task<PaperItemResult> ChangeRecordPrice(PaperOperationArgs paperArgs, ArtOrderRecordItem record, decimal? price,
        CancellationToken token = default);

    /// <summary>
    /// Významově jiná metoda pro rozdělení počtu u položky, 
    /// pokud je místo null, tak se neřeší místo.
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="record"></param>
    /// <param name="quantity"></param>
    /// <param name="place"></param>
    /// <returns></returns>
    Task<PaperItemResult> ChangeRecordDivideQuantity(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        decimal? quantity, string? place, CancellationToken token = default);

    /// <summary>
    /// Odstraní řádek z paperu uz se saleRow ve stavu Preloaded
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="record"></param>
    /// <returns></returns>
    Task<PaperItemResult> RemovePaperVoucher(PaperOperationArgs paperArgs, ArtOrderRecordItem record,
        CancellationToken token = default);

    /// <summary>
    /// The note is set on the whole order, not on a single record.
    /// </summary>
    Task<PaperItemResult> SaveNoteToOrder(PaperOperationArgs paperArgs, AddNoteToOrderArgs args,
        CancellationToken token = default);

    /// <summary>
    /// The discount applies to the whole paper; ChangeRecordDiscount handles single records.
    /// </summary>
    Task<PaperItemResult> AddPaperDiscount(PaperOperationArgs paperArgs, AdDiscountToOrderArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Seskupi (vyne) v aktualni objednavce rozpracovane paper pozice podle nazvu + ceny.
    /// </summary>
    Task<PaperItemResult> GroupRecordsInPaper(PaperOperationArgs paperArgs,
        CancellationToken token = default);

    /// <summary>
    /// Zvaliduje/nastavi ceny rozpracovanych pozic objednavky.
    /// </summary>
    Task<PaperItemResult> RefreshOrderPrices(PaperOperationArgs paperArgs,
        PaperRefreshPricesArgs args, CancellationToken token = default);

    /// <summary>
    /// Releases the paper so that other devices can edit it.
    /// </summary>
    Task<PaperOperationResult> UnlockPaper(PaperOperationArgs paperArgs,
        CancellationToken token = default);

    /// <summary>
    /// Check CheckPermissionDeletePaper first; this call does not take the permission flag.
    /// </summary>
    Task<PaperOperationResult> RemovePaper(PaperOperationArgs paperArgs,
        CancellationToken token = default);

    /// <summary>
    /// The paper keeps its identity and only its table changes.
    /// </summary>
    Task<PaperOperationResult> MovePaperToTable(PaperOperationArgs paperArgs,
        SaleRoomTable targetTable, CancellationToken token = default);

    /// <summary>
    /// secondPaper is merged into the paper in paperArgs.
    /// </summary>
    Task<PaperOperationResult> MergePapers(PaperOperationArgs paperArgs, ArtOrder secondPaper,
        CancellationToken token = default);

    /// <summary>
    /// Returns PaperItemResult, not PaperOperationResult, so the caller gets the refunded records
    /// back.
    /// </summary>
    Task<PaperItemResult> RefundPaper(PaperOperationArgs paperArgs,
        CancellationToken token = default);


    /// <summary>
    /// Přechod z částečně expedované objednávky do inStock jako celek.
    /// Příznaky OfferSaveInStock a SkipSaveInStock zůstávají, ale není třeba volat
    /// SaveInStockFullOrderOut, při Swith na PaperState=OUT se zavolá metoda CompleteOrderOut v order service.
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <returns></returns>
    Task<PaperOperationResult> CompleteOrderOut(PaperOperationArgs paperArgs,
        CancellationToken token = default);

    /// <summary>
    /// Splits records off into another paper as set in args.
    /// </summary>
    Task<PaperOperationResult> DivideOrderRecords(PaperOperationArgs paperArgs, DivideOrderRecordsArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Zrusi na paperu v databasi zaslanou transakci, je mozne zrusit jen pokud je na platebnim terminalu, je posledni a je opreatci Debit
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="transaction"></param>
    /// <returns></returns>
    Task RemoveTransactionFromPaper(PaperOperationArgs paperArgs, PaperTermTransaction transaction,
        CancellationToken token = default);
    /// <summary>
    /// Runs the given terminal transaction for the paper on terminalDevice on behalf of
    /// currentUser; RemoveTransactionFromPaper undoes only the last debit.
    /// </summary>
    Task ProcessTransactionFromPaper(PaperOperationArgs paperArgs, PaperTermTransaction paperTransaction, 
        TerminalDevice terminalDevice, ArtUser currentUser, CancellationToken token = default);


    /// <summary>
    /// Provede vytvoreni dokladu pro aktualni paper
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="fiskalDevice"> Device, pokud není, není se nikam nedoprší</param>
    /// <param name="paymentArgs"> Pokud se jedna o objednávku/proformu se neplatí, je nutno podle isPostpone zadat null</param>
    /// <param name="isPostpone"> Pokud to je objednávka/proforma, jinak null</param>
    /// <param name="args"></param>
    /// <returns></returns>
    Task<PaperOperationResult> CreateReceipt(PaperOperationArgs paperArgs, FiskalDevice? fiskalDevice,
        CreateReceiptPaperPayment? paymentArgs, bool isPostpone, CreateReceiptFromSaleArgs args,
        CancellationToken token = default)
        => CreateReceiptFromSale(paperArgs, fiskalDevice, paymentArgs, isPostpone ? PaperFinishMode.Posting : PaperFinishMode.Receipt, args, token);

    /// <summary>
    /// Vytvori doklad z predaja a ukonci ho podla finishMode (tlac, odlozenie, rozvoz, e-mail).
    /// </summary>
    Task<PaperOperationResult> CreateReceiptFromSale(PaperOperationArgs paperArgs, FiskalDevice? fiskalDevice,
        CreateReceiptPaperPayment? paymentArgs, PaperFinishMode finishMode, CreateReceiptFromSaleArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Vytvori doklad z celeho predaja.
    /// </summary>
    Task<PaperOperationResult> CreateReceipt(PaperOperationArgs paperArgs, FiskalDevice? fiskalDevice,
        CreateReceiptPaperPayment? paymentArgs, PaperFinishMode finishMode, CancellationToken token = default)
        => CreateReceiptFromSale(paperArgs, fiskalDevice, paymentArgs, finishMode, new CreateReceiptFromSaleArgs(), token);

    /// <summary>
    /// Platba z terminalu, pokud by některý krok nevyšel, je potřeba provést storno Posledního PaperPaymentu v PaperJoinedPayment
    /// </summary>
    /// <param name="paperArgs"></param>
    /// <param name="currency"></param>
    /// <param name="paymentCashDesk"></param>
    /// <param name="paymentKind"></param>
    /// <param name="fiskalDevice"></param>
    /// <param name="terminalDevice"></param>
    /// <param name="currentUser"></param>
    /// <param name="paymentValue"></param>
    /// <param name="paperValue"></param>
    /// <param name="paymentPubState"></param>
    /// <param name="refundId"></param>
    /// <returns></returns>
    Task<Payment> CreateTerminalPayment(PaperOperationArgs paperArgs, CurrencyItem currency,
        FiskalCashDesk paymentCashDesk, FiskalCashDeskPayment paymentKind, FiskalDevice fiskalDevice,
        TerminalDevice terminalDevice, ArtUser currentUser, decimal? paymentValue, decimal? paperValue,
        PaperPaymentState paymentPubState = null, string? refundId = null, decimal? tipPayedValue = null,
        decimal? tipFinPaperPayedValue = null, TerminalPaymentType terminalPaymentOperation = TerminalPaymentType.Debit,
        decimal? totalPayedValue = null, decimal? totalFinPaperPayedValue = null, bool countFinPaperPayedValue = true,
        bool addPaymentToPaper = true, PaperTermPayment terminalPaymentDefinition = null, bool enableTransactions = true,
        bool isCancelPayment = false, string? cancelPaymentId = null, Payment refundPayment = null,
        CancellationToken token = default);

    /// <summary>
    /// Storno platby na paperu, pokud je na dokladu, je potřeba storno generovat i na tomto dokladu
    /// </summary>
    /// <param name="paperArgs"></param>
    ///<param name="payment"> platba kerou mohou odeslat </param>
    /// <param name="currentUser"></param>
    /// <returns> pri uspechu se vraci i stornovanou polozku </returns>
    Task<PaperItemResult> StornoPaperPayment(PaperOperationArgs paperArgs, ArtPaperJoinedPayment payment,
        ArtUser currentUser, CancellationToken token = default);

    /// <summary>
    /// Smaze platbu na paperu, pokud je na dokladu, je potřeba storno generovat
    /// </summary>
    /// <param name="paperArgs"></param>
    ///<param name="payment"> platba kerou mohou odeslat </param>
    /// <param name="currentUser"></param>
    /// <returns> pri uspechu se vraci i stornovanou polozku </returns>
    Task<PaperItemResult> DeletePaperPayment(PaperOperationArgs paperArgs, ArtPaperJoinedPayment payment,
        ArtUser currentUser, CancellationToken token = default);

    /// <summary>
    /// Zaslany send na deivce,pokud je ConnectionString vyplnen
    /// </summary>
    /// <param name="device"></param>
    /// <returns></returns>
    Task<bool> SendToCustomerDisplayClear(PrinterDevice device);

    /// <summary>
    /// Sends demo content to the customer display, as a test of the device.
    /// </summary>
    Task<bool> SendToCustomerDisplayDemo(PrinterDevice device);

    /// <summary>
    /// Shows the current sale on the customer display of the given device.
    /// </summary>
    Task<bool> SendToCustomerDisplay(CustomerDisplayFromSaleArgs paperArgs, PrinterDevice device);

    /// <summary>
    /// With throwEx true, a missing permission throws instead of returning false.
    /// </summary>
    bool CheckPermissionDeletePaper(ArtOrder paper, bool throwEx);

    /// <summary>
    /// Loads the goods behind one record, for example the parts of a set, for the detail view.
    /// </summary>
    Task<RecordGoodsItemDetailResult> LoadPaperRecordDetailItems(ArtOrder order, ArtOrderRecordItem record,
        CancellationToken token = default);

    /// <summary>
    /// Vytvoří z Receiptu objednávku. Receipt niet kompletni, je treba nacist ho uplne
    /// </summary>
    /// <param name="receipt"> Receipt se ziskava pres OrderOrReceiptService.LoadByReceiptId </param>
    /// <param name="args"></param>
    /// <returns></returns>
    Task<ArtOrder> CreateOrderFromReceipt(ArtReceipt receipt, CreateOrderFromReceiptArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Vytvoří z Receiptu objednávku. Receipt niet kompletni, je treba nacist ho uplne
    /// </summary>
    /// <param name="receipt"> Receipt se ziskava pres OrderOrReceiptService.LoadByReceiptId </param>
    /// <param name="args"></param>
    /// <returns></returns>
    Task<ArtOrder> CreateRefundOrderFromReceipt(ArtReceipt receipt, CreateOrderFromReceiptArgs args,
        CancellationToken token = default);

    /// <summary>
    /// Returns the paper to the prepare state; the result carries its records.
    /// </summary>
    Task<PaperItemResult> SentPaperBackToPrepare(PaperOperationArgs paperArgs, CancellationToken token = default);

    /// <summary>
    /// Vstup musi byt kompletni (vcetne serijovych cisel)
    /// </summary>
    /// <param name="globalSettings"></param>
    /// <param name="receipt"></param>
    /// <param name="token"></param>
    /// <returns> true = vse probehlo v poradku,false: chyba ve webapi/déle data toho fiskalu, někde není přiřazeno </returns>
    Task<OperationMessageResult> SendPostopneEcrToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        CancellationToken token = default);

    /// <summary>
    /// Fiscalizes a postponed ECR paper on the given fiscal device (the receipt's own when null).
    /// </summary>
    Task<OperationMessageResult> SendPostopneEcrToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        FiskalDevice? fiskalDevice, CancellationToken token = default);

    /// <summary>
    /// First print attempt of a new fiscal paper; on success the paper is also e-mailed when
    /// sendEmail is set.
    /// </summary>
    Task<OperationMessageResult> SendFinPaperFirstAttempt(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        PrinterDevice device, bool sendEmail, CancellationToken token = default);

    /// <summary>
    /// Hands the receipt to synchronization, whatever its print state.
    /// </summary>
    Task NotifyReceiptToSync(ArtReceipt receipt);

    /// <summary>
    /// Moves the order to newState and saves it; the result's Order carries the state it now has.
    /// </summary>
    Task<PaperOperationResult> SetOrderState(PaperOperationArgs paperArgs, PaperOrderState newState,
        CancellationToken token = default);

    /// <summary>
    /// Sends a copy of an existing ECR receipt to the fiscal device; the receipt must be complete
    /// as for SendPostopneEcrToFiskal.
    /// </summary>
    Task<OperationMessageResult> SendEcrCopyToFiskal(ArtSaleGlobalSettings globalSettings, ArtReceipt receipt,
        CancellationToken token = default);

    /// <summary>
    /// Zaslání pro daną velikost (Small/Medium) na device k tisku papíru
    /// </summary>
    /// <param name="globalSettings"></param>
    /// <param name="receipt"></param>
    /// <param name="usePaperPreselctedDevice"> použít kostku tiskáren z papíru pokud je nastavena </param>
    /// <param name="device"> mè přednost </param>
    /// <param name="token"></param>
    /// <returns></returns>
    Task<OperationMessageResult> SendPrintPaperToDevice(ArtSaleGlobalSettings globalSettings,
        ArtReceipt receipt, PrinterDevice device, bool usePaperPreselctedDevice = false,
        CancellationToken token = default);

    /// <summary>
    /// Saves the order's prepare state without the close steps.
    /// </summary>
    Task SavePrepareState(ArtOrder paper, CancellationToken token = default);

    /// <summary>
    /// Saves the printed-bon state of the order.
    /// </summary>
    Task SaveBonPrinted(ArtOrder paper, CancellationToken token = default);
}
