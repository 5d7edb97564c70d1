/*
 * Static helpers that the point-of-sale code uses to read settings and payment data. They cover
 * currency rounding fallbacks, localized payment kind names, fiscal printer checks, bank account
 * and address strings, legislative and VAT checks, what a payment kind allows, tip and change
 * arithmetic, cash desk selection, and room, table and colour lookups. Most of them cast the
 * integer SystemType of a kind to CallKindType and branch on it, and several read enum attributes
 * for defaults. The class keeps no state; RestorePaperTipToPayAfterTerminal and
 * InsertIntoSortedCollection write to the objects they are given.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using Tools;
using Tools.ConvertObjects;

namespace Artemis
{
    public static class ArtemisExtensions
    {
        #region Currency

        /// <summary>
        /// Waits synchronously for the asynchronous GetCurrency call through
        /// GetAwaiter().GetResult(), so the calling thread is held until the lookup ends. The
        /// lookup runs even for a null currency, and a null dataProvider skips it.
        /// </summary>
        public static PriceRoundSettings GetCurrencyRoundSettings(this IArtemisDataProvider dataProvider, KindCurrencyInfoBase currency)
        {
            // Rounding set on the looked-up currency wins; otherwise the domestic currency's round
            // settings are used, or new defaults when any link in the chain is null.
            var currencyItem = dataProvider?.GetCurrency(currency?.Guid ?? string.Empty).GetAwaiter().GetResult();

            return currencyItem?.RoundSettings ?? dataProvider?.GlobalSettings?.DomesticCurrency?.RoundSettings ?? new PriceRoundSettings();
        }

        /// <summary>
        /// Uses the same fallback chain as the overload above, but without a lookup: the
        /// CurrencyItem's own RoundSettings come first. currency must not be null, because
        /// RoundSettings is read from it without a null check; dataProvider may be null.
        /// </summary>
        public static PriceRoundSettings GetCurrencyRoundSettings(this IArtemisDataProvider dataProvider, CurrencyItem currency)
        {
            return currency.RoundSettings ?? dataProvider?.GlobalSettings?.DomesticCurrency?.RoundSettings ?? new PriceRoundSettings();
        }

        #endregion Currency

        #region FPD

        /// <summary>
        /// Builds the display name of a cash desk payment. Custom payments, and system types not in
        /// the switch, keep their own Name. Built-in kinds map each receipt and expense pair to one
        /// localizer key, so both directions show the same text. Own, deposit and own-account-item
        /// types also keep Name. A null item gives string.Empty.
        /// </summary>
        public static string GetPaymentKindName(this FiskalCashDeskPayment paymentItem, IStringLocalizer<ArtemisLang> localizer)
        {
            if (paymentItem != null)
            {
                // SystemType is stored as an int. Casting it lets the receipt and expense variants
                // of a type share one case.
                CallKindType paymentKindType = (CallKindType)paymentItem.SystemType;
                if (!paymentItem.IsCustomPayment)
                {
                    switch (paymentKindType)
                    {
                        case CallKindType.AccountReceiptBank:
                        case CallKindType.AccountExpenseBank:
                            return localizer["CallKindTypePOSPublicPaymentNameOnlineBankPayment"];

                        case CallKindType.AccountReceiptOwn:
                        case CallKindType.AccountExpenseOwn:
                            return paymentItem.Name;

                        case CallKindType.AccountReceiptKredit:
                        case CallKindType.AccountExpenseKredit:
                            return localizer["CallKindTypePOSPublicPaymentNameKredit"];

                        case CallKindType.AccountReceiptCash:
                        case CallKindType.AccountExpenseCash:
                            return localizer["CallKindTypePOSPublicPaymentNameCash"];

                        case CallKindType.AccountReceiptCheque:
                        case CallKindType.AccountExpenseCheque:
                            return localizer["CallKindTypePOSPublicPaymentNameCheque"];

                        case CallKindType.AccountDeposit:
                        case CallKindType.AccountReceiptOwnAccountItem:
                        case CallKindType.AccountExpenseOwnAccountItem:
                            return paymentItem.Name;

                        case CallKindType.AccountReceiptInstallment:
                        case CallKindType.AccountExpenseInstallment:
                            return localizer["CallKindTypePOSPublicPaymentNameInstallment"];

                        case CallKindType.IncomeOwnAccount:
                        case CallKindType.OutLayOwnAccount:
                            return localizer["CallKindTypePOSPublicPaymentNameOwnAccount"];

                        case CallKindType.IncomeVoucherAccount:
                        case CallKindType.OutLayVoucherAccount:
                            return localizer["CallKindTypePOSPublicPaymentNameVoucherAccount"];
                    }
                }

                // This line is reached for custom payments and for any system type that no case
                // handles.
                return paymentItem.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Works like the FiskalCashDeskPayment overload, but has no custom-payment check and no
        /// cases that return Name. Own, deposit and own-account-item types, and every type not in
        /// the switch, therefore give string.Empty instead of the kind's name.
        /// </summary>
        public static string GetPaymentKindName(this KindInfoBase paymentItem, IStringLocalizer<ArtemisLang> localizer)
        {
            if (paymentItem != null)
            {
                CallKindType paymentKindType = (CallKindType)paymentItem.SystemType;

                switch (paymentKindType)
                {
                    case CallKindType.AccountReceiptBank:
                    case CallKindType.AccountExpenseBank:
                        return localizer["CallKindTypePOSPublicPaymentNameOnlineBankPayment"];

                    case CallKindType.AccountReceiptKredit:
                    case CallKindType.AccountExpenseKredit:
                        return localizer["CallKindTypePOSPublicPaymentNameKredit"];

                    case CallKindType.AccountReceiptCash:
                    case CallKindType.AccountExpenseCash:
                        return localizer["CallKindTypePOSPublicPaymentNameCash"];

                    case CallKindType.AccountReceiptCheque:
                    case CallKindType.AccountExpenseCheque:
                        return localizer["CallKindTypePOSPublicPaymentNameCheque"];

                    case CallKindType.AccountReceiptInstallment:
                    case CallKindType.AccountExpenseInstallment:
                        return localizer["CallKindTypePOSPublicPaymentNameInstallment"];

                    case CallKindType.IncomeOwnAccount:
                    case CallKindType.OutLayOwnAccount:
                        return localizer["CallKindTypePOSPublicPaymentNameOwnAccount"];

                    case CallKindType.IncomeVoucherAccount:
                    case CallKindType.OutLayVoucherAccount:
                        return localizer["CallKindTypePOSPublicPaymentNameVoucherAccount"];
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Only printers connected directly or through a SAR connection give true. Virtual and
        /// electronic devices, and any value not listed, give false. A null printer is cast from 0
        /// and gets whichever arm matches that value.
        /// </summary>
        public static bool IsPrintDeviceConnection(this PrinterDevice printer)
        {
            return ((DeviceConnectionType)(printer?.PrinterType ?? 0)) switch
            {
                DeviceConnectionType.VirtualDevice => false,
                DeviceConnectionType.ElectronicDevice => false,
                DeviceConnectionType.DirectConnection => true,
                DeviceConnectionType.SARConnection => true,
                _ => false,
            };
        }

        /// <summary>
        /// Only an AllowSetMF value equal to true gives true. device must not be null, because
        /// AllowSetMF is read from it directly.
        /// </summary>
        public static bool NotPrintedFiskalFiskalizePapers(this FiskalDevice device)
        {
            return device.AllowSetMF == true;
        }

        /// <summary>
        /// Returns false for every printer, whatever its type.
        /// </summary>
        public static bool IsFiskalDevice(this PrinterDevice printer)
        {
            return false;
        }

        /// <summary>
        /// Only a fiscal device carries the MF switch; any other printer never sends to MF.
        /// </summary>
        public static bool IsMFDisable(this PrinterDevice printer)
        {
            // A null printer gives true, just like a printer that is not a fiscal device. For a
            // fiscal device, MFDisable is returned as it is set.
            return (printer as FiskalDevice)?.MFDisable ?? true;
        }

        #endregion FPD


        /// <summary>
        /// The account number is joined by GetFullBankAccountNo, and the other bank fields are
        /// copied as they are. A contact without bank info gives null. contact itself must not be
        /// null.
        /// </summary>
        public static ArtBankAccount? ToBankAccount(this PaperCustomerInfo contact)
        {
            if (contact.BankAccountInfo != null)
            {
                return new ArtBankAccount()
                {
                    BankName = contact.BankAccountInfo.BankName,
                    FullBankAccountNo = contact.BankAccountInfo.GetFullBankAccountNo(),
                    Iban = contact.BankAccountInfo.IBAN,
                    Swift = contact.BankAccountInfo.SWIFT,
                };
            }

            return null;
        }

        public static string GetFullBankAccountNo(this BankInfoBase bankInfo)
        {
            // Placeholders 0 to 2 are the prefix, account and bank code, and 3 and 4 are the
            // separators computed below. For example, prefix 19, account 123456 and bank 0900 give
            // 19-123456/0900; without a prefix the result is 123456/0900.
            string pattern = "{0}{3}{1}{4}{2}";
            // The dash appears only when there is a prefix. The slash is left out only when both
            // the account and the bank code are empty, so an account without a bank code still
            // ends in a slash before the trim.
            string fullBankAccount = string.Format(pattern,
                bankInfo.BankPreAccount,
                bankInfo.BankAccount,
                bankInfo.BankNo,
                string.IsNullOrEmpty(bankInfo.BankPreAccount) ? "" : "-",
                string.IsNullOrEmpty(bankInfo.BankAccount) && string.IsNullOrEmpty(bankInfo.BankNo) ? "" : "/"
                );

            return fullBankAccount.TrimOrDefault();
        }

        /// <summary>
        /// Joins the street and postal code with ", " and then appends the city after a space. For
        /// example, Main 1, 81101 and Town give "Main 1, 81101 Town". Blank parts are skipped, but
        /// when the street and postal code are both blank, the city keeps a leading space.
        /// </summary>
        public static string GetAdressString(this SupplierAddress address)
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrWhiteSpace(address.Street))
            {
                list.Add(address.Street);
            }
            if (!string.IsNullOrWhiteSpace(address.PSC))
            {
                list.Add(address.PSC);
            }

            string text = string.Join(", ", list.ToArray());

            if (!string.IsNullOrWhiteSpace(address.City))
            {
                text = string.Join(" ", new string?[]
                {
                    text,
                    address.City
                });
            }

            return text;
        }

        /// <summary>
        /// Own-account and voucher-account desks get a localized caption; any other desk keeps its
        /// Name. kind must not be null.
        /// </summary>
        public static string GetAccountKindTypeName(this FiskalCashDesk kind,IStringLocalizer<ArtemisLang> loc)
        {
            switch ((CallKindType)kind.SystemType)
            {
                case CallKindType.OwnAccount:
                    return loc["CallPOSPersonsCreditFilter"];
                case CallKindType.VoucherAccount:
                    return loc["CallKindTypeVoucherAccount"];
                default:
                    return kind.Name;
            }
        }

        /// <summary>
        /// A missing legislative setting defaults to Slovak. Otherwise the stored integer is cast
        /// to CountryLegislativeType as it is.
        /// </summary>
        public static CountryLegislativeType GetLegislative(this ApplicationLegislative legislative)
        {
            if (legislative == null)
            {
                return CountryLegislativeType.Slovak;
            }
            return (CountryLegislativeType)legislative.Legislative;
        }

        /// <summary>
        /// Only a VatPayer equal to 1 counts as a VAT payer. A null anywhere in the settings chain
        /// gives false.
        /// </summary>
        public static bool GlobalIsVatayer(this SaleGlobalSettings? globalSett)
        {
            return globalSett?.VatSettings?.VatPayer == 1;
        }

        /// <summary>
        /// The supplier must always have a company name, an ICO and a full invoice address with
        /// street, city and postal code. DIC is required only under Slovak legislation, and ICDPH
        /// only for a VAT payer outside Czech legislation. For example, a Czech VAT payer without
        /// ICDPH passes, while a Slovak one does not.
        /// </summary>
        public static bool IsSupplierDataComplete(this SaleGlobalSettings? globalSett)
        {
            SupplierInformation supplierInfo = globalSett?.Supplier;
            if (supplierInfo == null) return false;

            // globalSett cannot be null at this point, because Supplier was read from it. A null
            // Legislative falls back to Slovak inside GetLegislative.
            CountryLegislativeType legislative = GetLegislative(globalSett.Legislative);
            bool isVatPayer = GlobalIsVatayer(globalSett);

            return
                !string.IsNullOrWhiteSpace(supplierInfo.CompanyName) &&
                !string.IsNullOrWhiteSpace(supplierInfo.ICO) &&
                (legislative != CountryLegislativeType.Slovak || !string.IsNullOrWhiteSpace(supplierInfo.DIC)) &&
                (!isVatPayer || legislative == CountryLegislativeType.Czech || !string.IsNullOrWhiteSpace(supplierInfo.ICDPH)) &&
                supplierInfo.InvoiceAddress != null &&
                !string.IsNullOrWhiteSpace(supplierInfo.InvoiceAddress.Street) &&
                !string.IsNullOrWhiteSpace(supplierInfo.InvoiceAddress.City) &&
                !string.IsNullOrWhiteSpace(supplierInfo.InvoiceAddress.PSC)
                ;
        }

        /// <summary>
        /// A null company, missing company information, or any VatPayer other than 1 gives false.
        /// </summary>
        public static bool IsVatPayer(this PaperSupplierInfo? companyInfo)
        {
            if (companyInfo is null) return false;
            return companyInfo.CompanyInformation?.VatPayer == 1;
        }

        /// <summary>
        /// globalSett must not be null, because its Legislative is read directly.
        /// </summary>
        public static bool IsSlovakLegislative(this SaleGlobalSettings? globalSett)
        {
            return GetLegislative(globalSett.Legislative) == CountryLegislativeType.Slovak;
        }

        /// <summary>
        /// A legislative type set on the rounding settings (LegEnum) overrides the global one. When
        /// the settings or LegEnum are null, the global Legislative is used, and in that case
        /// globalSett must not be null.
        /// </summary>
        public static CountryLegislativeType GetLegislative(this PriceRoundSettings? roundSettings, SaleGlobalSettings? globalSett)
        {
            if (roundSettings?.LegEnum == null)
            {
                return GetLegislative(globalSett.Legislative);
            }

            return (CountryLegislativeType)roundSettings.LegEnum;
        }

        /// <summary>
        /// Applies the same override rule for ArtSaleGlobalSettings. The ! only marks LegEnum as
        /// non-null for the compiler, since the null case returns earlier.
        /// </summary>
        public static CountryLegislativeType GetLegislative(this PriceRoundSettings? roundSettings, ArtSaleGlobalSettings globalSett)
        {
            if (roundSettings?.LegEnum == null)
            {
                return GetLegislative(globalSett.Legislative);
            }

            return (CountryLegislativeType)roundSettings.LegEnum!;
        }

        /// <summary>
        /// Mirrors the SaleGlobalSettings check: only a VatPayer of 1 gives true, and a null
        /// anywhere in the chain gives false.
        /// </summary>
        public static bool GlobalIsVatayer(this ArtSaleGlobalSettings? globalSett)
        {
            return globalSett?.VatSettings?.VatPayer == 1;
        }

        /// <summary>
        /// This method and IsCzechlegislative read Legislative directly, so globalSett must not be
        /// null. A null Legislative counts as Slovak, which makes the Czech check false.
        /// </summary>
        public static bool IsSlovakLegislative(this ArtSaleGlobalSettings globalSett)
        {
            return GetLegislative(globalSett.Legislative) == CountryLegislativeType.Slovak;
        }

        public static bool IsCzechlegislative(this ArtSaleGlobalSettings globalSett)
        {
            return GetLegislative(globalSett.Legislative) == CountryLegislativeType.Czech;
        }

        /// <summary>
        /// This method and EnableSendEcrPapersToEmail return false whatever the settings hold.
        /// </summary>
        public static bool IsLegislativeWithoutFiskalDevicesOrWithoutFiskal(this ArtSaleGlobalSettings globalSett)
        {
            return false;
        }

        public static bool EnableSendEcrPapersToEmail(this ArtSaleGlobalSettings globalSett)
        {
            return false;
        }

        /// <summary>
        /// The fiscal device sends the paper's e-mail itself (e-mailing ECR papers is enabled), so
        /// the program sends none.
        /// </summary>
        public static bool PaperEmailIsSentByDevice(this ArtSaleGlobalSettings globalSett, FiskalDevice device)
        {
            // EnableSendEcrPapersToEmail returns false, so this method gives false even when a
            // device is present. The device null check runs first.
            return device != null && globalSett.EnableSendEcrPapersToEmail();
        }

        /// <summary>
        /// Builds a stub that holds only the parent Guid and the ParentId copied from this kind;
        /// every other field keeps its default. A blank ParentGuid means there is no parent and
        /// gives null.
        /// </summary>
        public static OrderKindInfo GetParentKindInfo(this OrderKindInfo kindInfo)
        {
            if (!string.IsNullOrWhiteSpace(kindInfo.ParentGuid))
            {
                return new OrderKindInfo()
                {
                    Guid = kindInfo.ParentGuid,
                    ParentId = kindInfo.ParentId
                };
            }
            return null;
        }

        /// <summary>
        /// A null table gives an empty string; otherwise its Name is returned as is, which may
        /// itself be null.
        /// </summary>
        public static string GetPlaceName(this SaleRoomTable group)
        {
            string name = "";

            if (group != null)
            {
                name = group.Name;
            }

            return name;
        }

        /// <summary>
        /// Inserts the new item before the first item that compares greater than or equal to it, so
        /// a sorted collection stays sorted and a new item goes ahead of equal ones. For example,
        /// inserting 3 into 1,3,5 places it before the existing 3. Returning right after Insert is
        /// required, because changing an ObservableCollection while enumerating it throws.
        /// </summary>
        public static void InsertIntoSortedCollection<T>(this ObservableCollection<T> collection, Comparison<T> comparison, T modelToInsert)
        {
            if (collection.Count == 0) { collection.Add(modelToInsert); return; }

            int index = 0;
            foreach (T currentItem in collection)
            {
                if (comparison.Invoke(currentItem, modelToInsert) >= 0)
                {
                    collection.Insert(index, modelToInsert);
                    return;
                }
                index++;
            }
            // This line is reached when every item compares smaller than the new one; index then
            // equals Count, so the item is appended.
            collection.Insert(index, modelToInsert);
        }

        /// <summary>
        /// Puts back the order's tip to pay as it was before a terminal payment, less the tip the
        /// terminal took (tipTerminal). Returns true when the tip changed, so the order must be saved.
        /// </summary>
        public static bool RestorePaperTipToPayAfterTerminal(ArtOrder order, decimal paperTipToPay, decimal? tipTerminal)
        {
            if (order == null)
                return false;
            // For example, a paperTipToPay of 5 and a terminal tip of 2 give 3; a null terminal
            // tip restores the full 5.
            var restoredTip = paperTipToPay - (tipTerminal ?? 0);
            // An unset order tip is treated as 0. Restoring a tip of 0 onto an unset tip therefore
            // reports no change and leaves the tip unset.
            if ((order.PaperTipToPay ?? 0) == restoredTip)
                return false;
            order.SetPaperTipToPay(restoredTip);
            return true;
        }

        /// <summary>
        /// Tip a terminal part payment charges with its value: a part that refunds an earlier
        /// payment gives back the order's tip still to pay (negative on a refund order); any other
        /// part charges none, its tip is booked with the paper's tip payment.
        /// </summary>
        public static decimal GetRefundTerminalPartTip(ArtOrder order, IPaperCreatePayment partPayment)
        {
            // A null order or part, a part that refunds nothing, or a part without a terminal
            // device gives 0.
            if (order == null || partPayment?.RefundPayment == null || partPayment.TerminalDevice == null)
                return 0;
            var tip = order.PaperTipToPay ?? 0;
            // For example, a tip still to pay of -2 returns -2, while a positive tip of 2 returns
            // 0.
            return tip < 0 ? tip : 0;
        }

        /// <summary>
        /// Change to give back when the paper is overpaid: total less paid (so of the opposite
        /// sign to the total, e.g. total 8, paid 10 gives -2); null when the paid value does not go
        /// beyond the total.
        /// </summary>
        public static decimal? GetPaperCashOutValue(decimal totalValue, decimal payedValue)
        {
            // There is no change when the paid amount is not larger in size than the total, or
            // when it has the opposite sign to a non-zero total. With a total of 0, any non-zero
            // payment counts as overpaid: paid 5 gives -5. A total of -8 with paid -10 gives 2.
            if (Math.Abs(payedValue) <= Math.Abs(totalValue) || (totalValue != 0 && Math.Sign(payedValue) != Math.Sign(totalValue)))
                return null;
            return totalValue - payedValue;
        }

        /// <summary>
        /// The value paid by the parts falls short of the total to pay, on the total's side of
        /// zero (a refund total is negative): total 10, paid 9 is underpaid, total -10, paid -9 too.
        /// </summary>
        public static bool IsRestUnderpaid(this decimal payedValue, decimal totalValue)
        {
            // A paid value equal to the total is not underpaid. A total of 0 takes the
            // non-negative branch, so only a negative paid value counts as underpaid there.
            return totalValue >= 0 ? payedValue < totalValue : payedValue > totalValue;
        }

        /// <summary>
        /// The cash desks a paper can use on the device: a delivery paper the delivery desks when
        /// the device has any, otherwise the device's desks. Null without a device.
        /// </summary>
        public static List<FiskalCashDesk> GetCashDesksForPaper(FiskalDevice device, bool isDeliveryPaper)
        {
            if (device == null)
                return null;
            // A null or empty delivery list falls back to the device's normal desks, which may
            // themselves be null.
            if (isDeliveryPaper && device.DeliveryCashDesks != null && device.DeliveryCashDesks.Count > 0)
                return device.DeliveryCashDesks;
            return device.CashDesks;
        }

        /// <summary>
        /// Every cash desk of the device (desks, delivery desks and the credit desk), each guid once.
        /// </summary>
        public static List<FiskalCashDesk> GetAllCashDesks(FiskalDevice device)
        {
            var ret = new List<FiskalCashDesk>();
            if (device == null)
                return ret;
            // Desks are read in this order: normal desks, then delivery desks, then the credit
            // desk. When a guid repeats, the first occurrence is kept. A null list is read as
            // empty, and a null credit desk is skipped.
            foreach (var desk in (device.CashDesks ?? new List<FiskalCashDesk>())
                         .Concat(device.DeliveryCashDesks ?? new List<FiskalCashDesk>())
                         .Append(device.CreditCashDesk))
            {
                // Guids are compared ignoring case, so two guids that differ only in letter case
                // count as one desk.
                if (desk != null && !ret.Any(d => string.Equals(d.Guid, desk.Guid, StringComparison.InvariantCultureIgnoreCase)))
                    ret.Add(desk);
            }
            return ret;
        }

        /// <summary>
        /// The payment kind is in use; a kind that does not say (Active unset) counts as in use.
        /// </summary>
        public static bool IsActivePayment(this FiskalCashDeskPayment kind)
        {
            return kind != null && (kind.Active ?? true);
        }

        /// <summary>
        /// Neither kind nor cashDesk may be null. A payment counts as a tip payment only on a desk
        /// whose settings mark it as a tip desk, and missing settings mean no.
        /// </summary>
        public static bool IsTipPaymentKind(this FiskalCashDeskPayment kind, FiskalCashDesk cashDesk)
        {
            return
                kind.IsPayment
                && (cashDesk.Settings?.IsTipCashDesk ?? false);
        }

        /// <summary>
        /// Income and outlay to own account both count. Unlike the OrderKindInfo overload, kind
        /// must not be null here.
        /// </summary>
        public static bool IsOwnAccountPaymentType(this FiskalCashDeskPayment kind)
        {
            return kind.SystemType.InList((int)CallKindType.OutLayOwnAccount, (int)CallKindType.IncomeOwnAccount);
        }

        public static bool IsOwnAccountPaymentType(this OrderKindInfo kind)
        {
            return kind != null && kind.SystemType.InList((int)CallKindType.OutLayOwnAccount, (int)CallKindType.IncomeOwnAccount);
        }

        /// <summary>
        /// Checks the parent's system type, not the kind's own type, so it matches the payment
        /// kinds under an own-account group. A null kind gives false.
        /// </summary>
        public static bool IsPaymentOwnAccountKind(this OrderKindInfo kind)
        {
            if (kind == null) return false;
            return kind.ParentSystemType == (int)CallKindType.OwnAccount;
        }

        /// <summary>
        /// Applies the same parent-type test for the voucher-account group.
        /// </summary>
        public static bool IsPaymentVouchersAccountKind(this OrderKindInfo kind)
        {
            if (kind == null) return false;
            return kind.ParentSystemType == (int)CallKindType.VoucherAccount;
        }

        public static bool IsOnlinePayment(this OrderKindInfo kind)
        {
            if (kind == null) return false;
            return kind.SystemType.InList((int)CallKindType.AccountReceiptBank, (int)CallKindType.AccountExpenseBank);
        }

        /// <summary>
        /// Own-account and credit-card payments can always be reversed. Bank payments can be
        /// reversed only when their online settings allow it, and a missing setting means no; other
        /// types cannot be reversed. kind must not be null, because SystemType is read before the
        /// ?. on kind.
        /// </summary>
        public static bool CanStornoPayment(this FiskalCashDeskPayment kind)
        {
            return
                kind.SystemType.InList((int)CallKindType.IncomeOwnAccount, (int)CallKindType.OutLayOwnAccount, (int)CallKindType.AccountReceiptKredit, (int)CallKindType.AccountExpenseKredit)
                ||
                (
                kind.SystemType.InList((int)CallKindType.AccountReceiptBank, (int)CallKindType.AccountExpenseBank)
                &&
                (
                (kind?.OnlineSettings?.CanStornoOnlinePayment ?? false)
                )
                )
                ;
        }

        /// <summary>
        /// A bank payment can be removed only when its settings allow removal and it cannot be
        /// reversed, so reversal takes precedence over removal.
        /// </summary>
        public static bool CanRemovePayment(this FiskalCashDeskPayment kind)
        {
            return
                kind.SystemType.InList((int)CallKindType.AccountReceiptBank, (int)CallKindType.AccountExpenseBank)
                &&
                (kind.OnlineSettings?.CanRemovePayment ?? false)
                &&
                !kind.CanStornoPayment()
                ;
        }

        /// <summary>
        /// Release is the last choice: a bank payment can be released only when neither reversal
        /// nor removal applies. A kind therefore gets at most one of the three capabilities,
        /// checked in the order reverse, remove, release.
        /// </summary>
        public static bool CanReleasePaymentFromPaper(this FiskalCashDeskPayment kind)
        {
            return
                !kind.CanStornoPayment()
                &&
                !kind.CanRemovePayment()
                &&
                kind.SystemType.InList((int)CallKindType.AccountReceiptBank, (int)CallKindType.AccountExpenseBank)
                &&
                (kind.OnlineSettings?.CanReleasePayment ?? false)
                ;
        }

        /// <summary>
        /// The credit receipt and credit expense types are the card payments.
        /// </summary>
        public static bool IsPaymentCreditCard(this FiskalCashDeskPayment kind)
        {
            return kind.SystemType.InList((int)CallKindType.AccountReceiptKredit, (int)CallKindType.AccountExpenseKredit);
        }

        /// <summary>
        /// The payment is charged on a card terminal: as its kind sets, and for card payments when unset.
        /// </summary>
        public static bool IsTerminalPayment(this FiskalCashDeskPayment kind)
        {
            // A null kind gives false. An explicit UseTerminal of false keeps even a card payment
            // off the terminal.
            return kind != null && (kind.UseTerminal ?? kind.IsPaymentCreditCard());
        }

        /// <summary>
        /// Prepayment type a paper paid by this kind gets: as the kind sets it; unset, a transfer
        /// for bank payments and cash otherwise.
        /// </summary>
        public static CallPrePaymentType GetCallKindPrePaymentType(this FiskalCashDeskPayment kind)
        {
            if (kind.PrePaymentType.HasValue)
                return (CallPrePaymentType)kind.PrePaymentType.Value;
            return kind.SystemType.InList((int)CallKindType.AccountReceiptBank, (int)CallKindType.AccountExpenseBank)
                ? CallPrePaymentType.CashTransfer
                : CallPrePaymentType.Cash;
        }

        /// <summary>
        /// How a payment by this kind is rounded: the kind's own round type, else the rounding of
        /// the domestic currency's paper total.
        /// </summary>
        public static Bussiness.Papers.RoundType GetPaymentRoundType(this FiskalCashDeskPayment kind, ArtSaleGlobalSettings globalSettings)
        {
            // Each step of the chain falls through on null: first the kind's PaymentRoundType,
            // then the domestic currency's PriceRound, then RoundType.None. Either argument may be
            // null, and both stored values are integers cast to RoundType.
            return (Bussiness.Papers.RoundType)(kind?.PaymentRoundType ?? globalSettings?.DomesticCurrency?.RoundSettings?.PriceRound ?? (int)Bussiness.Papers.RoundType.None);
        }

        /// <summary>
        /// VAT group a new paper of the kind starts in, as its kind type sets it.
        /// </summary>
        public static CallFinPaperVatGroup KindVatGroupType(this PaperKind kind)
        {
            // A null kind is read as the type cast from 0. A type without a
            // CallKindFinExtendSettingsAttribute gives None.
            return ((CallKindType)(kind?.SystemType ?? 0)).GetAttribute<CallKindFinExtendSettingsAttribute>()?.DefaultVatGroup ?? CallFinPaperVatGroup.None;
        }

        /// <summary>
        /// Whether the order state serves orders of the base transport type: delivery-only states
        /// serve own distribution and courier transport, non-delivery states the others, and
        /// delivery-boy states own distribution only.
        /// </summary>
        public static bool MatchTransportKindType(this PaperOrderState state, CallKindType transportType)
        {
            if (state == null) return false;
            var attr = transportType.GetAttribute<CallKindTransportAttribute>();
            // A transport type without a CallKindTransportAttribute counts as non-delivery.
            // Delivery-only and delivery-boy states therefore reject it, because
            // attr?.IsOwnTransport != true also holds when the attribute is missing.
            bool isDelivery = attr != null && (attr.IsOwnTransport || attr.IsCourierTransport);
            if (state.IsOnlyDeliveryState() && !isDelivery) return false;
            if (state.IsOnlyNonDeliveryState() && isDelivery) return false;
            if (state.IsDeliveryBoyState() && attr?.IsOwnTransport != true) return false;
            return true;
        }

        /// <summary>
        /// Every desk that is not the tip desk counts as standard, whatever its other type.
        /// accountKind must not be null.
        /// </summary>
        public static bool IsStandardCashDesk(this FiskalCashDesk accountKind)
        {
            return !accountKind.IsTipCashDesk();
        }

        public static bool IsTipCashDesk(this FiskalCashDesk accountKind)
        {
            return (CallKindType)accountKind.SystemType == CallKindType.TipsCashDesk;
        }

        /// <summary>
        /// Only kinds marked IsPayment qualify, and among those only the listed own-account,
        /// credit, cash, cheque, installment and voucher types. Bank payments are among those left
        /// out. A null kind gives false.
        /// </summary>
        public static bool IsPaymentCashDeskType(this FiskalCashDeskPayment paymentKind)
        {
            if (paymentKind?.IsPayment == true)
            {
                return ((CallKindType)(paymentKind?.SystemType ?? 0)).InList(
                    CallKindType.IncomeOwnAccount,
                    CallKindType.OutLayOwnAccount,
                    CallKindType.AccountReceiptKredit,
                    CallKindType.AccountExpenseKredit,
                    CallKindType.AccountReceiptCash,
                    CallKindType.AccountExpenseCash,
                    CallKindType.AccountReceiptCheque,
                    CallKindType.AccountExpenseCheque,
                    CallKindType.AccountReceiptInstallment,
                    CallKindType.AccountExpenseInstallment,
                    CallKindType.IncomeVoucherAccount,
                    CallKindType.OutLayVoucherAccount
                    );
            }

            return false;
        }

        /// <summary>
        /// Gives true only when the kind's type carries a CallKindFinExtendSettingsAttribute with
        /// IsFiskal set. A null kind is read as the type cast from 0.
        /// </summary>
        public static bool IsFiskalKindType(this OrderKindInfo kindInfo)
        {
            var callKind = ((CallKindType)(kindInfo?.SystemType ?? 0)).GetAttribute<CallKindFinExtendSettingsAttribute>();

            return callKind?.IsFiskal == true;
        }


        /// <summary>
        /// Looks for a room with the guid first and returns it as a SaleRoomTable. Only when no
        /// room matches are the tables of all rooms searched. Null settings or rooms, or a blank
        /// guid, give null, because IsEquals rejects a blank guid.
        /// </summary>
        public static SaleRoomTable? FindRoomOrTable(this SaleRoomsSettings roomSettings, string roomGuid)
        {
            SaleRoom? room = roomSettings?.Rooms?.Where(r => r.IsEquals(roomGuid))?.FirstOrDefault();

            SaleRoomTable? table = room
                                  ??
                                  roomSettings?.Rooms?.Where(r => r.Tables.HasAny()).SelectMany(r => r.Tables)
                                                       .Where(t=>t.IsEquals(roomGuid)).FirstOrDefault();
            return table;
        }

        public static SaleRoom? FindRoom(this SaleRoomsSettings roomSettings, string roomGuid)
        {
            return roomSettings?.Rooms?.Where(r => r.IsEquals(roomGuid))?.FirstOrDefault();
        }

        /// <summary>
        /// An explicit design colour wins. A blank one falls back to the EnumColorAttribute on the
        /// kind's CallKindType, and with neither, an empty string is returned. kind must not be
        /// null.
        /// </summary>
        public static string GetKindBgColorHexa(this PaperKind kind)
        {
            string colorKind = kind.Design?.Color;
            if (string.IsNullOrWhiteSpace(colorKind))
            {
                var callAttribute = ((CallKindType)kind.SystemType).GetAttribute<EnumColorAttribute>();
                if (callAttribute != null && !string.IsNullOrEmpty(callAttribute.ColorHexaString))
                {
                    colorKind = callAttribute.ColorHexaString;
                }
            }
            return colorKind ?? string.Empty;
        }


        /// <summary>
        /// Uses the same fallback as for kinds, but in two steps. The state's group enum names,
        /// through CallStateParentGroupTypeAttribute, the enum that its SystemType belongs to, and
        /// the colour is read from that enum value's attribute.
        /// </summary>
        public static string GetStateBgColorHexa(this PaperState state)
        {
            string colorKind = state.Design?.Color;
            if (string.IsNullOrWhiteSpace(colorKind))
            {
                // Any exception during the attribute lookup is swallowed, so colorKind stays as
                // the design colour left it, and null becomes string.Empty.
                try
                {
                    var callParentAttribute = ((CallStateGroupType)state.GroupType).GetAttribute<CallStateParentGroupTypeAttribute>();
                    // A ChildEnumType of typeof(Nullable) is treated like no child enum. Otherwise
                    // Enum.ToObject builds the child enum value from the integer SystemType.
                    if (callParentAttribute != null && (callParentAttribute.ChildEnumType != null && callParentAttribute.ChildEnumType != typeof(Nullable)))
                    {
                        var callAttribute = ((Enum)Enum.ToObject(callParentAttribute.ChildEnumType, state.SystemType)).GetAttribute<EnumColorAttribute>();
                        if (callAttribute != null && !string.IsNullOrEmpty(callAttribute.ColorHexaString))
                        {
                            colorKind = callAttribute.ColorHexaString;
                        }
                    }
                }
                catch
                {
                }
            }
            return colorKind ?? string.Empty;
        }

        /// <summary>
        /// A table takes only its own design colour, with no enum fallback; table must not be null.
        /// </summary>
        public static string GetRoomBgColorHexa(this SaleRoomTable table)
        {
            string result = table.Design?.Color;

            return result ?? string.Empty;
        }

        /// <summary>
        /// Guids are matched ignoring case. A null item or a blank guid never matches, so two items
        /// with blank guids are not equal.
        /// </summary>
        public static bool IsEquals(this IObjectGuidOwner item,string guid)
        {
            if (item == null || string.IsNullOrWhiteSpace(guid)) return false;

            return string.Equals(item.Guid, guid, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Delegates to the string overload, so a blank Guid on guidOwner also gives false.
        /// </summary>
        public static bool IsEquals(this IObjectGuidOwner item, IObjectGuidOwner guidOwner)
        {
            if (item == null || guidOwner==null) return false;

            return item.IsEquals(guidOwner.Guid);
        }
    }
}
