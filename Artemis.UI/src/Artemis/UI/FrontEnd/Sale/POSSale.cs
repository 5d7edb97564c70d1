/*
 * Adds goods to the open order by PLU, maps sale hotkeys to actions, and creates the receipt when
 * the payment event arrives. AddPluGoodsToPaper fills missing quantity, discount and price from
 * the sale keyboard. It then saves the order and passes it to the order service, and its result
 * decides whether the paper is updated, a goods search is shown, or a follow-up input is
 * requested. The shared _cts field lets a newer add call cancel the UI updates of an older one
 * that is still running. _shouldRender stays false while an add runs and is reset in every case.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Api;
using Artemis.Shared.Data;
using Artemis.UI.FrontEnd.Components;
using static Artemis.UI.FrontEnd.Sale.Components.OrderPart.POSSaleKeyboard;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Artemis.UI.FrontEnd.Sale;

#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable S1066 // Mergeable if statements should be combined
public partial class POSSale : POSOpenPaperBaseComponent {
    #region AddPluGoods
    /// <summary>
    /// Přidání zboží pomocí PLU do aktuální otevřené paragonu
    /// </summary>
    /// <param name="pluArgs">Parametr pluArgs nebo je vyplnen PLU zboží nebo je vyplněno PluGoods, tohle je chyba programátora pokud to není vyplněné</param>
    /// <returns>Pokud při přidání zboží byl nalezen pouze seznam zboží, tak tato metoda vrací Task s výsledkem <see cref="AddSearchluGoodsResult"/></returns>
    public async Task<AddSearchluGoodsResult> AddPluGoodsToPaper(AddPluGoodsArgs pluArgs, bool addNoPluPaperItem = true) {
        // Default result, which is returned as is when no paper or table is open.
        var result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.None);
        try {
            if (PaperBase == null || Table == null) { return result; }
            // Keyboard values are used only for calls that did not come from the keyboard, and
            // only where the caller left a value null.
            if (ViewModel.Keyboard != null && !pluArgs.IsFromKeyboard) {
                pluArgs.QuantityValue ??= ViewModel.Keyboard.CurrentState?.QuantityValue;
                pluArgs.DiscountValue ??= ViewModel.Keyboard.CurrentState?.DiscountValue;
                pluArgs.PriceValue ??= ViewModel.Keyboard.CurrentState?.PriceValue;
                // The typed number becomes the quantity if there is still none. For example, with
                // no state quantity and 3 typed, the quantity is 3. Otherwise it becomes the price
                // if the price is unset: with state quantity 2 and 15 typed, the price is 15.
                var decValue = ViewModel.Keyboard.CurrentDecimalValue;
                if (pluArgs.QuantityValue == null) {
                    pluArgs.QuantityValue = decValue;
                    decValue = null;
                } else if (pluArgs.PriceValue == null) {
                    pluArgs.PriceValue = decValue;
                }
            }

            // Suppresses rendering while the add runs; the finally block sets it back to null.
            _shouldRender = false;
            // Cancels any add still in progress and stores a fresh source; the local copy lets
            // this call detect that a later call has replaced it.
            _cts.Cancel();
            var cts = _cts = new CancellationTokenSource();
            // The order is saved first, so the service works on the persisted paper.
            var paperBase = await GetSavedOrder();
            var addedResult = await SaleService.OrderService.AddPluGoodsToOrder(GetPaperOperationArgs(Table, paperBase), new PluGoodsToOrderArgs(pluArgs.PLU) {
                Quantity = pluArgs.QuantityValue,
                Discount = pluArgs.DiscountValue,
                PriceDph = pluArgs.PriceValue
            });

            if (addedResult.AddedGoodsResult != null) {
                goodsTab?.ClearSearchPLU();
                // Only the newest call updates the paper, the customer display and the
                // joined-goods offer, but the result is still AddedGoods when this call was
                // superseded.
                if (!cts.IsCancellationRequested) {
                    CompletePaperAddResult(addedResult.AddedGoodsResult);
                    await CustomerDisplayDisplayReceipt(addedResult.Order);
                    await OfferJoinedGoodsAfterAdd(addedResult.AddedGoodsResult);
                    await InvokeAsync(StateHasChanged);
                }
                result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.AddedGoods);
                // Keyboard-entered PLUs are tracked with a source tag to tell them apart from
                // other entry paths.
                if (pluArgs.IsFromKeyboard) {
                    Analytics?.TrackUsage("sale.record_add", "src", "plu");
                }
                else {
                    Analytics?.TrackUsage("sale.record_add");
                }
            } else if (addedResult.IsSearchResut && addedResult.PluGoods?.Count > 0) {//nenalezeno zboží, ale je to vyhledávání, šupu zpět
                if (cts.IsCancellationRequested) { return result; }
                if (IsVisibleGoodsTab && goodsTab != null) {
                    await goodsTab.ShowPluGoodsSearch(addedResult);
                }
                result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.ShowedPluGoods);
            } else if (addedResult.GoodsQuantity != null) {
                goodsTab?.ClearSearchPLU();
                goodsToAdd = addedResult.GoodsQuantity;
                goodsToAddSaleArgs = null;
                if (goodsToAdd.RequireVoucherCodeOnAddByType) {
                    addGoodsOperation = AddGoodsOperationType.AddVoucherCode;
                }else if (goodsToAdd.ReadQuantityFromMeasuringDevice) {
                    addGoodsOperation = AddGoodsOperationType.ReadQuantityFromScale;
                } else {
                    addGoodsOperation = AddGoodsOperationType.ReadQuantity;
                }
                result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.GoodsToAddAction);
            } else {
                result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.None);
            }
        } catch (GoodsSaleNotAllowedException goodsEx) {
            // Goods that may not be sold produce NotAllowedGoods; any other exception only shows a
            // message and keeps the result as it was when thrown.
            ShowMessage(goodsEx);
            result = new AddSearchluGoodsResult(AddSearchluGoodsResultType.NotAllowedGoods);
        } catch (Exception ex) {
            ShowMessage(ex);
        } finally {
            _shouldRender = null;
        }
        return result;
    }

    #endregion AddPluGoods
    #region Shortcuts
    /// <summary>
    /// Every hotkey path, including the early returns, passes through the finally block, so the
    /// component always re-renders.
    /// </summary>
    protected async override Task OperationHotkey(string combo) {
        try {
            switch (combo) {
                case "F3":
                    await OpenGoodsSearchBox(false);
                    break;
                case "F4":
                    if (!DisplaySettings.EnableSaleKeyboardOrDefault()) { return; }
                    await ToggleOpenKeyboard();
                    break;

                case "F5":
                    OpenCashRegister();
                    break;
                case "F7":
                    // Opens contact search only if the button is shown, the person may add
                    // contacts to orders, and the dialog is not already open; the flag records
                    // that the hotkey opened it.
                    if (!ShowContactToolbarButton || !((IAuthPerson)PersonService).PersonSettings.PermissionAddPersonToOrder || showContactSearchDialog) { return; }
                    _contactDialogFromHotkey = true;
                    ShowSearchPersonPanel();
                    break;
                case "F9":
                    await ClosePaper();
                    break;
                case "Escape":
                    // Escape closes the innermost open element first: record details, then the
                    // partial cash register, and only then the paper.
                    if (goodsTab?.TryCloseRecordDetails() == true) {
                        break;
                    }
                    if (showPartialCashRegister) {
                        showPartialCashRegister = false;
                        break;
                    }
                    await ClosePaper();
                    break;
                case "Ctrl+Z":
                    if (!((IAuthPerson)PersonService).PersonSettings.PermissionChangePaperItemDiscount) { return; }
                    ShowPaperItemDiscountBox();
                    break;
                case "+":
                case "-":
                    // "+" raises and "-" lowers the quantity of the last added record.
                    await ChangeLastAddedRecordQuantity(combo == "+");
                    break;
                case "F1":
                    showHotkeysHelpDialog = !showHotkeysHelpDialog;
                    break;
                case "F2":
                    // The first press focuses the keyboard value box; once focus is already there,
                    // the press opens the goods search box instead.
                    if (ViewModel.Keyboard != null && !focusInSaleKeyboard) {
                        await ViewModel.Keyboard.FocusValueBoxAsync();
                    } else {
                        await OpenGoodsSearchBox();
                    }
                    break;
            }
        } catch(Exception ex) {
            ShowMessage(ex);
        } finally {
            StateHasChanged();
        }
    }
    #endregion Shortcuts

    #region EventsAndNotify

    /// <summary>
    /// Handles the request to finish the order as a receipt; the loading overlay is shown for the
    /// whole operation and hidden in finally even on error.
    /// </summary>
    async Task EventCreateSaleFinPaper(CreateSaleFinPaperArgs eventArgs) {
        if (eventArgs == null || PaperBase == null || Table == null) { return; }
        try {
            await ShowLoadingAsync();
            var paperBase = await GetSavedOrder();
            // The order is saved before the receipt is created from it with the chosen fiscal
            // device, payment, terminal and finish mode.
            var result = await SaleService.OrderService.CreateReceipt(GetPaperOperationArgs(Table, paperBase), eventArgs.FiskalDevice, new CreateReceiptPaperPayment {
                PaymentCashDesk = eventArgs.PaymentCashDesk,
                Payment = eventArgs.SelectedPayment,
                TerminalDevice = eventArgs.TerminalDevice
            }, eventArgs.FinishMode);
            if (result.ShowMessage) {
                // With a created receipt, the message offers a resend keyed by the receipt's Guid;
                // without one, a plain message is shown.
                if (result.FinPaper != null) {
                    ShowResendResult(result.Message, result.MessageType, result.FinPaper.Guid, ResendPaperMessageIdent(result.FinPaper.Guid));
                }
                else {
                    ShowMessage(result.Message, result.MessageType, true);
                }
            }
            // Usage is tracked only when a receipt was created. Email finishing is tagged as eKasa
            // when eKasa is active, otherwise as SMTP.
            if (result.FinPaper != null) {
                Analytics?.TrackUsage("sale.paper_close", new Dictionary<string, string> {
                    ["kind"] = eventArgs.SelectedPayment?.PaymentMediumType.ToString(),
                    ["finish"] = eventArgs.FinishMode.ToUsageValue()
                });
                if (eventArgs.FinishMode == PaperFinishMode.Email)
                    Analytics?.TrackUsage("sale.paper_email", "kind",
                        GlobalSettings?.VatSettings?.EkasaSettings?.IsEKasaActive == true ? "ekasa"
                            : "smtp");
            }
            // Runs whenever receipt creation returns without throwing, even if no receipt was
            // produced.
            CloseFormAfterCreateFin();
        } catch (Exception ex) {
            ShowMessage(ex);
        } finally {
            await HideLoadingAsync();
        }
    }

    #endregion EventsAndNotify
}
#pragma warning restore S1066 // Mergeable if statements should be combined
#pragma warning restore IDE1006 // Naming Styles
