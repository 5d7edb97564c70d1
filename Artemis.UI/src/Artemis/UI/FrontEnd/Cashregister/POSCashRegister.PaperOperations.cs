/*
 * Connects the paper service's callbacks to order operations on the open paper and applies what
 * those operations return. WirePaperService sets the callbacks on the service. Most of them go
 * through RunPaperOperation, which builds fresh arguments from Table, PaperBase and the settings,
 * calls the order service and hands the result to ApplyPaperResult. ApplyPaperResult replaces
 * PaperBase with the returned order, marks the changed records, shows the result's message,
 * refreshes the customer display and re-renders. Goods typed as a code go through AddPluGoods, and
 * receipt creation goes through CreateFinPaper, which closes the form once a fiscal paper exists.
 */
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Events;
using Artemis.Services;
using Artemis.UI.FrontEnd.Sale;
using Microsoft.AspNetCore.Components;

namespace Artemis.UI.FrontEnd.Cashregister
{
    /// <summary>
    /// The operations the cash register's inner components send through its paper service, each
    /// handed on to the order service with the open paper.
    /// </summary>
    public partial class POSCashRegister
    {
        /// <summary>
        /// Every callback is created with this component as receiver, so its handler runs on this
        /// component and the component re-renders after it, as EventCallback does for a
        /// ComponentBase receiver. The same service is returned so it can be wired where it is
        /// created.
        /// </summary>
        private CashOpenPaperProcessService WirePaperService(CashOpenPaperProcessService service)
        {
            service.OnIncreasePaperRecord = EventCallback.Factory.Create<ArtOrderRecordItem>(this,
                record => RunPaperOperation(args => SaleService.OrderService.IncreaseRecordQuantity(args, record)));
            service.OnDecreasePaperRecord = EventCallback.Factory.Create<ArtOrderRecordItem>(this,
                record => RunPaperOperation(args => SaleService.OrderService.DecreaseRecordQuantity(args, record)));
            service.OnRemovePaperVoucher = EventCallback.Factory.Create<ArtOrderRecordItem>(this,
                record => RunPaperOperation(args => SaleService.OrderService.RemovePaperVoucher(args, record)));
            // A quantity without a value is dropped here and the task completes at once, while the
            // discount and price callbacks below hand a null value on to the order service
            // unchanged.
            service.OnChangeRecordQuantity = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>>(this,
                e => e.Value.HasValue ? RunPaperOperation(args => SaleService.OrderService.ChangeRecordQuantity(args, e.Item, e.Value.Value)) : Task.CompletedTask);
            service.OnChangeRecordDiscount = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordDiscount(args, e.Item, e.Value)));
            service.OnChangeRecordPrice = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, decimal?>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordPrice(args, e.Item, e.Value)));
            service.OnChangeRecordHalfQuantity = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, bool>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordHalfQuantity(args, e.Item, e.Value)));
            service.OnChangeRecordPlace = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, string>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordPlace(args, e.Item, e.Value)));
            service.OnChangeRecordNote = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, string>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordNote(args, e.Item, e.Value)));
            service.OnChangeRecordQuickNote = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, string, bool>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordQuickNote(args, e.Item, e.Value, e.Value2)));
            service.OnDivideRecordQuantity = EventCallback.Factory.Create<EventCallBackSelectItem<ArtOrderRecordItem, decimal?, string>>(this,
                e => RunPaperOperation(args => SaleService.OrderService.ChangeRecordDivideQuantity(args, e.Item, e.Value, e.Value2)));
            service.OnAddPaperDiscount = EventCallback.Factory.Create<decimal?>(this,
                discount => RunPaperOperation(args => SaleService.OrderService.AddPaperDiscount(args, new AdDiscountToOrderArgs { Discount = discount })));
            // This callback takes no argument and sends the whole open paper back to preparation.
            service.OnSendPaperBackToPrepare = EventCallback.Factory.Create(this,
                () => RunPaperOperation(args => SaleService.OrderService.SentPaperBackToPrepare(args)));
            service.OnAddPluGoods = EventCallback.Factory.Create<POSSale.AddPluGoodsArgs>(this, AddPluGoods);
            // The cash register has no goods list: text typed on the keypad is looked up as a code.
            service.OnSearchGoodsText = EventCallback.Factory.Create<string>(this,
                text => AddPluGoods(new POSSale.AddPluGoodsArgs { PLU = text }));
            service.OnCreateFinPaper = EventCallback.Factory.Create<POSSale.CreateSaleFinPaperArgs>(this, CreateFinPaper);
            return service;
        }

        /// <summary>
        /// Built anew for each call, so an operation sees the Table and PaperBase as they stand
        /// now, after any earlier operation has replaced the paper.
        /// </summary>
        private PaperOperationArgs GetPaperOperationArgs()
        {
            return new PaperOperationArgs(Table, PaperBase, GlobalSettings, ApplicationSettings);
        }

        /// <summary>
        /// Runs one operation on the open paper; the paper it returns becomes the open one and the
        /// records it changed are marked.
        /// </summary>
        private async Task RunPaperOperation(Func<PaperOperationArgs, Task<PaperItemResult>> operation)
        {
            // With no open paper the operation is not called at all and nothing is shown.
            if (PaperBase == null)
            {
                return;
            }
            try
            {
                // The arguments are taken at the moment of the call. If the operation throws, the
                // exception is shown as a message and PaperBase stays as it was.
                ApplyPaperResult(await operation(GetPaperOperationArgs()));
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
        }

        private void ApplyPaperResult(PaperItemResult result)
        {
            if (result == null)
            {
                return;
            }
            // A null Order keeps the current PaperBase, so a result that carries only a message
            // still reaches the steps below.
            if (result.Order != null)
            {
                PaperBase = result.Order;
            }
            // ChangedRecords takes precedence. Without it, a single AddedRecord becomes a one-item
            // list. With neither, the previous marks stay. For example, ChangedRecords null and
            // AddedRecord r give the list [r].
            UpdatedRecords = result.ChangedRecords
                ?? (result.AddedRecord is not null ? new List<ArtOrderRecordItem> { result.AddedRecord } : UpdatedRecords);
            if (result.ShowMessage)
            {
                ShowMessage(result.Message, result.MessageType);
            }
            // This runs even when only a message came back, so the customer display always shows
            // PaperBase as it now stands.
            CustomerDisplayDisplayReceipt(PaperBase);
            StateHasChanged();
        }

        private async Task AddPluGoods(POSSale.AddPluGoodsArgs pluArgs)
        {
            // A missing or blank code is ignored without any message. This also covers empty text
            // sent from the keypad search.
            if (PaperBase == null || pluArgs == null || string.IsNullOrWhiteSpace(pluArgs.PLU))
            {
                return;
            }
            try
            {
                // Quantity, discount and price come from the values typed with the code. Finding
                // the goods is left to the order service.
                var added = await SaleService.OrderService.AddPluGoodsToOrder(GetPaperOperationArgs(), new PluGoodsToOrderArgs(pluArgs.PLU)
                {
                    Quantity = pluArgs.QuantityValue,
                    Discount = pluArgs.DiscountValue,
                    PriceDph = pluArgs.PriceValue
                });
                // Only a result with AddedGoodsResult has changed the paper, and it is applied the
                // same way as any other operation.
                if (added?.AddedGoodsResult != null)
                {
                    ApplyPaperResult(added.AddedGoodsResult);
                }
                else
                {
                    // Nothing added: several goods match, or the goods want more input (a quantity
                    // to weigh, a voucher code), which only the sale screen asks for.
                    ShowMessage($"{Loc["GoodsSearchResultItemsNotFound"]}: {pluArgs.PLU}", TraceEventType.Warning);
                }
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
        }

        private async Task CreateFinPaper(POSSale.CreateSaleFinPaperArgs eventArgs)
        {
            // Unlike the record operations, which need only the paper, a receipt is not created
            // without a table.
            if (eventArgs == null || PaperBase == null || Table == null)
            {
                return;
            }
            try
            {
                // The overlay is shown before the call and hidden in finally, so it also goes away
                // when CreateReceipt throws.
                await ShowLoadingAsync();
                // The payment is put together from the chosen cash desk, payment and terminal. The
                // fiscal device and FinishMode are passed on as given.
                var result = await SaleService.OrderService.CreateReceipt(GetPaperOperationArgs(), eventArgs.FiskalDevice, new CreateReceiptPaperPayment
                {
                    PaymentCashDesk = eventArgs.PaymentCashDesk,
                    Payment = eventArgs.SelectedPayment,
                    TerminalDevice = eventArgs.TerminalDevice
                }, eventArgs.FinishMode);
                // The result's message is shown before the form may close.
                if (result.ShowMessage)
                {
                    ShowMessage(result.Message, result.MessageType);
                }
                // A created fiscal paper closes the form. Otherwise a returned order replaces
                // PaperBase, and with neither the open paper stays unchanged.
                if (result.FinPaper != null)
                {
                    CloseFormAfterCreateFin();
                }
                else if (result.Order != null)
                {
                    PaperBase = result.Order;
                }
            }
            catch (Exception e)
            {
                ShowMessage(e);
            }
            finally
            {
                await HideLoadingAsync();
            }
        }
    }
}
