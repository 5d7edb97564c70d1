/*
 * Builds the printable day-report or work-shift-report bill for an embedded POS device from a
 * CashReportsResult. TransformDayReportToBill appends BillItems in print order: the supplier
 * header from MoAddressToBill, the report title, the optional custom title, the user and device
 * line, and a grand total across registers. Each register then gets its own section: totals, an
 * optional breakdown per user, a summary by payment type, deposits and withdrawals, and a final
 * total. After that come an optional signature block, the footer, date and total info, fixed
 * document metadata, and the POS commands built from cmdArgs. Separators are flags set on the item
 * that was added last, so each one must be set right after the item it should follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sarah;
using Tools;
using Tools.Data;
using Tools.Security;
using Tools.Text;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Artemis.Data;
using Artemis.Localization;

namespace Artemis.Services
{
    /// <summary>
    /// POS servis
    /// </summary>
    public partial class POSCashEmbedded
    {
        /// <summary>
        /// Returns a new Bill and never sends anything itself. registerSummary may be null or have
        /// no registers, in which case only the header, optional signature block, footer and
        /// commands are produced. cmdArgs may be null or empty. answer is copied to the bill's
        /// ReturnAnswer flag.
        /// </summary>
        Bill TransformDayReportToBill(CashReportsResult registerSummary, List<CreateCommandArgs> cmdArgs, string deviceCode, bool answer, POSOnlineDeviceSettings settings)
        {
            // When no user name is configured and a person is logged in, the current user's full
            // name is written into settings.UserName so the user line below shows that name. A
            // name that is already configured is never replaced.
            if (string.IsNullOrWhiteSpace(settings.UserName) && IsCurrentPersonLogin())
            {
                settings.UserName = GetCurrentUserFullName();
            }

            //create bill object
            Bill bill = new Bill();

            //device info
            if (!string.IsNullOrEmpty(deviceCode) && !string.Equals("GLOBAL", deviceCode, StringComparison.CurrentCultureIgnoreCase))
            {
                // Device info is attached only when deviceCode is non-empty and is not "GLOBAL"
                // (case-insensitive, current culture). For "GLOBAL", "global" or an empty code the
                // bill carries no DeviceInfo.
                bill.DeviceInfo = new DeviceInfo() { Code = deviceCode };
            }

            //bill items
            bill.BillItems = new();

            bill.NonFiscal = settings.IsNonFiskal;



            // The supplier block is entered when any one of the three supplier flags is set, even
            // if SupplierText is empty. MoAddressToBill can still add office name or address lines
            // in that case.
            if (settings.Supplier || settings.SupplierOfficeName || settings.SupplierOfficeAddressName)
            {
                // The supplier text line is added only when the Supplier flag is on and the text
                // is not blank. A euro sign is printed as "EUR", and the font defaults to 16 when
                // none is configured.
                if (settings.Supplier && !string.IsNullOrWhiteSpace(settings.SupplierText))
                {
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = settings.SupplierText.Replace("€", "EUR"),
                        FontAtt = new FontAttribute(settings.FontSupplierText ?? 16)
                    });
                }

                // MoAddressToBill adds the supplier's header lines from its invoice address to
                // this same bill. Its boolean result gates the separator and the spacing below, so
                // neither is emitted when it returns false.
                bool su = MoAddressToBill(bill, MoAddressActionType.HeaderInfo, GlobalSettings.Supplier, GlobalSettings.Supplier.InvoiceAddress, settings);

                // The separator is attached to whatever item is currently last. That may be the
                // supplier text line or the last line MoAddressToBill added, so this step must run
                // before anything else is appended.
                if (su && settings.SupplierSeparator && bill.BillItems.Count > 0)
                {
                    bill.BillItems.Last().SeparateItemFromNextItem = true;
                    // The separator character comes from settings and belongs to the item just
                    // marked with SeparateItemFromNextItem.
                    bill.BillItems.Last().SeparatorChar = settings.SupplierSeparatorChar;
                }


                // Vertical spacing is a single text item padded with carriage-return characters
                // (Convert.ToChar(13)), one fewer than the configured count.
                // SupplierSeparatorSpace = 3 gives two such characters, and 1 gives an empty
                // string. Zero or negative values add nothing.
                if (su && settings.SupplierSeparatorSpace > 0)
                {
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = "".PadLeft(settings.SupplierSeparatorSpace - 1, Convert.ToChar(13)),
                        FontAtt = new FontAttribute(16)
                    });
                }

            }


            // The report title always comes from the summary itself, localized and with euro signs
            // replaced, in font FontTitle or 5 by default. It is read without a null check, unlike
            // the register blocks further down.
            bill.BillItems.Add(new()
            {
                ItemType = ItemType.TEXT,
                Name = registerSummary.GetSummaryTitle(_localizer, false).Replace("€", "EUR"),
                FontAtt = new FontAttribute(settings.FontTitle ?? 5)
            });


            // The custom title prints only when PrintTitle is set and Title is not blank. It is
            // added as an EMPTY_LINE item that carries the title text.
            if (settings.PrintTitle && !string.IsNullOrWhiteSpace(settings.Title))
            {
                bill.BillItems.Add(new()
                {
                    ItemType = ItemType.EMPTY_LINE,
                    Name = settings.Title.Replace("€", "EUR")
                });
            }

            // User and device line. The user name sits on the left, or is empty when blank. The
            // device name sits on the right only when the DeviceName flag is set, otherwise it is
            // empty. If DeviceNameText is null while the flag is on, NameRight is null because of
            // the ?. operator.
            bill.BillItems.Add(new()
            {
                ItemType = ItemType.TEXT,
                Name = (!string.IsNullOrWhiteSpace(settings.UserName) ? settings.UserName.Replace("€", "EUR") : ""),
                NameRight = (settings.DeviceName ? settings.DeviceNameText?.Replace("€", "EUR") : ""),
                FontAtt = new FontAttribute(settings.FontUser ?? 16),
            });

            // Blank line between the header and the register figures.
            bill.BillItems.Add(new()
            {
                ItemType = ItemType.EMPTY_LINE,
            });


            // The combined total across registers prints only when there are at least two
            // registers. A single register shows its own total in the loop below, so this line
            // would only repeat it.
            if(registerSummary != null && registerSummary.RegistersSummary != null && registerSummary.RegistersSummary.Count > 1)
            {
                // Running sum of every register's total from all its payments, where a register
                // with no value counts as 0.
                decimal totTotal = 0;
                foreach (var rpt in registerSummary.RegistersSummary)
                {
                    // Example: registers totalling 120.50, null and 30 give totTotal = 150.50.
                    // This uses AllPayments even for day reports, unlike the processed line in the
                    // loop.
                    totTotal += rpt.GetTotalValue(rpt.AllPayments, false).GetValueOrDefault();
                }

                // The combined total uses the price mask from GlobalSettings.ValueMask, the same
                // format as every amount on this bill.
                bill.BillItems.Add(new()
                {
                    ItemType = ItemType.TEXT,
                    Name = GetResourceText("POSCashRegisterActionsDayReportSummaryTitle"),
                    NameRight = totTotal.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask(), ""),
                });

            }

            // Register sections are printed for one or more registers. With no registers, this
            // block and its closing blank line are both skipped.
            if (registerSummary != null && registerSummary.RegistersSummary != null && registerSummary.RegistersSummary.Count > 0)
            {

                // Position counter over the sorted sequence, used only to leave out the separator
                // after the last register.
                int i = 0;
                // Registers are sorted first by the OrderNo attribute of their system call kind,
                // then by item number, then by name. A null AccountKind sorts as
                // CallKindType.None, item number 0 and a null name. A kind without the attribute
                // gets order number 0.
                foreach (ArtCashRegisterAccountKindReportItem reportItem in registerSummary.RegistersSummary.OrderBy(x => EnumService.GetAttribute<OrderNoAttribute>((CallKindType)(x.AccountKind?.SystemType ?? (int)CallKindType.None), new OrderNoAttribute(0)).OrderNo).ThenBy(x => x.AccountKind?.ItemNo ?? 0).ThenBy(x => x.AccountKind?.Name))
                {
                    // The register's total over all its payments. When there is no value, the
                    // right-hand column is left empty instead of showing zero.
                    decimal? total = reportItem.GetTotalValue(reportItem.AllPayments, false);
                    // Register heading: its title with item number from the summary's own
                    // formatter, plus its total on the right.
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = reportItem.GetCashRegisterTitleWithItemNo(_localizer),
                        NameRight = (total != null ? total.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()) : ""),
                    });

                    // Processed total. For work-shift reports it falls back to all payments, but
                    // it is printed only in the branch below, which excludes work-shift and fiscal
                    // reports.
                    decimal? totalProcesed = reportItem.GetTotalValue(registerSummary.IsWorkShiftReport ? reportItem.AllPayments : reportItem.GetAllProcessedPayments(), false);
                    // The "device: processed" line appears only on plain day reports, never on
                    // work-shift or fiscal reports.
                    if (!registerSummary.IsWorkShiftReport && !registerSummary.IsFislakReport)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = string.Format(" {0}: {1}", GetResourceText("POSCashRegisterActionsDevice"), GetResourceText("POSCashRegisterActionsProcessed")),
                            NameRight = (totalProcesed != null ? totalProcesed.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()) : ""),
                        });
                    }

                    // The per-user breakdown appears only for registers flagged GroupToPersons.
                    // Each id in AdminsPayments gets its own line and, optionally, its own
                    // payment-type lines.
                    if (reportItem.GroupToPersons)
                    {
                        foreach (string userAdminid in reportItem.AdminsPayments)
                        {
                            // Blank or whitespace user ids are skipped entirely, so no line is
                            // printed for them.
                            if (!string.IsNullOrWhiteSpace(userAdminid))
                            {
                                // Work-shift reports use all of the user's payments, while day
                                // reports use only the payments that user processed. The same
                                // payments set feeds every amount in this user block.
                                var payments = registerSummary.IsWorkShiftReport ? reportItem.AllPaymentsByUser(userAdminid) : reportItem.ProcessedByUser(userAdminid);
                                // The user label is the person's full name, email or company name
                                // from AdminPersons. It is empty when AdminPersons is null or has
                                // no entry for the id.
                                string userDescription = (registerSummary.AdminPersons != null && registerSummary.AdminPersons.ContainsKey(userAdminid) ? registerSummary.AdminPersons[userAdminid].FullNameOrEmailOrCompanyName : "");

                                // The user total is computed with true as the second argument,
                                // unlike the register heading total, which uses false.
                                var totalByUser = reportItem.GetTotalValue(payments, true);

                                // User line, indented two spaces and showing only the description,
                                // with the user's total on the right.
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.TEXT,
                                    Name = string.Format("  {1}", GetResourceText("POSCashRegisterActionsUser"), userDescription),
                                    NameRight = (totalByUser != null ? totalByUser.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()) : ""),
                                });

                                // The part-payment lines under each user are printed only when
                                // ShowPartPaymentsForUser is set. Each payment type is printed
                                // only when its total is not null.
                                if (settings.ShowPartPaymentsForUser)
                                {

                                    // Cash total for this user's payments. If it is null, the cash
                                    // line and its net-of-deposit line are both skipped.
                                    decimal? _Cach = reportItem.GetCachTotalvalue(payments);
                                    // The cash line is indented four spaces so that it nests under
                                    // the user line.
                                    if (_Cach != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterActionsCashPrice"),
                                            NameRight = _Cach.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });


                                        // The deposit and withdrawal ("select") totals are limited
                                        // to cash payments within this user's set.
                                        decimal? deposit = reportItem.GetDeposiCashtTotalValue(payments);
                                        decimal? select = reportItem.GetSelectCashTotalValue(payments);
                                        // The net line appears when either amount exists, and a
                                        // missing amount counts as 0. Example: cash 100, deposit
                                        // 20, select null gives 100 - (20 + 0) = 80.
                                        if (deposit != null || select != null)
                                        {
                                            // The net amount is embedded in the label text with
                                            // five spaces of indent instead of being placed in the
                                            // right-hand column.
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"),( _Cach - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())),
                                                
                                            });
                                        }

                                    }

                                    // Card terminal payments follow the same pattern as cash: a
                                    // total line, then the net of terminal deposits and
                                    // withdrawals when either exists.
                                    decimal? _Terminal = reportItem.GetTerminalTotalvalue(payments);
                                    if (_Terminal != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterActionsCreditPrice"),
                                            NameRight = _Terminal.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });

                                        // Example: terminal 250, deposit null, select 50 gives a
                                        // net of 250 - (0 + 50) = 200.
                                        decimal? deposit = reportItem.GetDeposiTerminalTotalValue(payments);
                                        decimal? select = reportItem.GetSelectTerminalTotalValue(payments);
                                        if (deposit != null || select != null)
                                        {
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"),(_Terminal-( deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                            });
                                        }

                                    }

                                    // Cheque payments use the same total-then-net pattern, with
                                    // deposit and select limited to cheques.
                                    decimal? _Checque = reportItem.GetChecqueTotalvalue(payments);
                                    if (_Checque != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterActionsChecquePrice"),
                                            NameRight = _Checque.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });

                                        decimal? deposit = reportItem.GetDeposiChecqueTotalValue(payments);
                                        decimal? select = reportItem.GetSelectChecqueTotalValue(payments);
                                        if (deposit != null || select != null)
                                        {
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_Checque - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                                
                                            });
                                        }

                                    }

                                    // Repayments use the same pattern, with repayment-specific
                                    // deposit and withdrawal totals.
                                    decimal? _Repayments = reportItem.GetRepaymentsTotalvalue(payments);
                                    if (_Repayments != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterActionsReapymentsPrice"),
                                            NameRight = _Repayments.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });

                                        decimal? deposit = reportItem.GetDeposiRepaymentsTotalValue(payments);
                                        decimal? select = reportItem.GetSelectRepaymentsTotalValue(payments);
                                        if (deposit != null || select != null)
                                        {
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_Repayments - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                            });
                                        }

                                    }

                                    // Online payments use the same pattern. This label is added
                                    // without the four-space indent used by the other user lines.
                                    decimal? _Online = reportItem.GetOnlineTotalvalue(payments);
                                    if (_Online != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = GetResourceText("POSCashRegisterActionsOnlinePrice"),
                                            NameRight = _Online.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });

                                        decimal? deposit = reportItem.GetDeposiOnlineTotalValue(payments);
                                        decimal? select = reportItem.GetSelectOnlineTotalValue(payments);
                                        if (deposit != null || select != null)
                                        {
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_Online - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                                
                                            });
                                        }

                                    }

                                    // Other payment types use the same total-then-net pattern.
                                    decimal? _Other = reportItem.GetOtherTotalvalue(payments);
                                    if (_Other != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterActionsOtherPrice"),
                                            NameRight = _Other.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                                        });

                                        decimal? deposit = reportItem.GetDeposiOtherTotalValue(payments);
                                        decimal? select = reportItem.GetSelectOtherTotalValue(payments);
                                        if (deposit != null || select != null)
                                        {
                                            bill.BillItems.Add(new()
                                            {
                                                ItemType = ItemType.TEXT,
                                                Name = string.Format("     {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_Other - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                                
                                            });
                                        }

                                    }

                                    // Own-account credit is a plain total line, and no
                                    // net-of-deposit line follows it.
                                    decimal? _OwnAccount = reportItem.GetOwnAccountTotalvalue(payments);
                                    if (_OwnAccount != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("OwnAccountCreditText"),
                                            NameRight = _OwnAccount.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                                        });
                                    }


                                    // Voucher payments are a plain total line, and no
                                    // net-of-deposit line follows it either.
                                    decimal? _Voucher = reportItem.GetVouchersTotalvalue(payments);
                                    if (_Voucher != null)
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.TEXT,
                                            Name = "    " + GetResourceText("POSCashRegisterVoucherPayment"),
                                            NameRight = _Voucher.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                                        });
                                    }

                                    
                                }
                                
                                
                            }
                        }
                        
                    }


                    // Dash separator between the register heading or user breakdown and the
                    // register's payment-type summary.
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.EMPTY_LINE,
                        SeparatorChar = "-"
                    });


                    // Register-wide deposit and withdrawal totals over all payments are read here,
                    // but they are printed only after the payment-type list and the next
                    // separator.
                    decimal? _SummaryDeposit = reportItem.GetDepositTotalValue(reportItem.AllPayments);
                    decimal? _SummarySelect = reportItem.GetSelectTotalValue(reportItem.AllPayments);

                    // The register summary repeats the user pattern over all the register's
                    // payments. Its labels carry no indent, and its net lines use a three-space
                    // indent.
                    decimal? _SummaryCach = reportItem.GetCachTotalvalue(reportItem.AllPayments);
                    if (_SummaryCach != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsCashPrice"),
                            NameRight = _SummaryCach.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        // Example: register cash 500, deposit 100, select 40 gives the line
                        // "without deposit and select  360".
                        decimal? deposit = reportItem.GetDeposiCashtTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectCashTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryCach - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())),
                                
                            });
                        }

                    }

                    // Terminal summary line, then its net line when a terminal deposit or
                    // withdrawal exists.
                    decimal? _SummaryTerminal = reportItem.GetTerminalTotalvalue(reportItem.AllPayments);
                    if (_SummaryTerminal != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsCreditPrice"),
                            NameRight = _SummaryTerminal.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        decimal? deposit = reportItem.GetDeposiTerminalTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectTerminalTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryTerminal - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())),
                               
                            });
                        }

                    }

                    // Cheque summary line, then its net line when a cheque deposit or withdrawal
                    // exists.
                    decimal? _SummaryChecque = reportItem.GetChecqueTotalvalue(reportItem.AllPayments);
                    if (_SummaryChecque != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsChecquePrice"),
                            NameRight = _SummaryChecque.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        decimal? deposit = reportItem.GetDeposiChecqueTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectChecqueTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryChecque - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                
                            });
                        }

                    }

                    // Repayment summary line, then its net line when a repayment deposit or
                    // withdrawal exists.
                    decimal? _SummaryRepayments = reportItem.GetRepaymentsTotalvalue(reportItem.AllPayments);
                    if (_SummaryRepayments != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsReapymentsPrice"),
                            NameRight = _SummaryRepayments.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        decimal? deposit = reportItem.GetDeposiRepaymentsTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectRepaymentsTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryRepayments - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                
                            });
                        }

                    }

                    // Online summary line, then its net line when an online deposit or withdrawal
                    // exists.
                    decimal? _SummaryOnline = reportItem.GetOnlineTotalvalue(reportItem.AllPayments);
                    if (_SummaryOnline != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsOnlinePrice"),
                            NameRight = _SummaryOnline.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        decimal? deposit = reportItem.GetDeposiOnlineTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectOnlineTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryOnline - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                
                            });
                        }

                    }

                    // Other-payment summary line, then its net line when an other-type deposit or
                    // withdrawal exists.
                    decimal? _SummaryOther = reportItem.GetOtherTotalvalue(reportItem.AllPayments);
                    if (_SummaryOther != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsOtherPrice"),
                            NameRight = _SummaryOther.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()),
                        });

                        decimal? deposit = reportItem.GetDeposiOtherTotalValue(reportItem.AllPayments);
                        decimal? select = reportItem.GetSelectOtherTotalValue(reportItem.AllPayments);
                        if (deposit != null || select != null)
                        {
                            bill.BillItems.Add(new()
                            {
                                ItemType = ItemType.TEXT,
                                Name = string.Format("   {0}  {1}", GetResourceText("POSCashRegisterActionsWithoutDepositAndSelect"), (_SummaryOther - (deposit.GetValueOrDefault() + select.GetValueOrDefault())).ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask()))
                                
                            });
                        }

                    }

                    // Own-account credit summary, printed as a total only.
                    decimal? _SummaryOwnAccount = reportItem.GetOwnAccountTotalvalue(reportItem.AllPayments);
                    if (_SummaryOwnAccount != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("OwnAccountCreditText"),
                            NameRight = _SummaryOwnAccount.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                        });
                    }


                    // Voucher summary, printed as a total only.
                    decimal? _SummaryVoucher = reportItem.GetVouchersTotalvalue(reportItem.AllPayments);
                    if (_SummaryVoucher != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterVoucherPayment"),
                            NameRight = _SummaryVoucher.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                        });
                    }

                    // Dash separator between the payment-type list and the deposit, withdrawal and
                    // final total lines.
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.EMPTY_LINE,
                        SeparatorChar = "-"
                    });

                    // The overall deposit line is printed only when the register has a deposit
                    // total.
                    if (_SummaryDeposit != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsDeposit"),
                            NameRight = _SummaryDeposit.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                        });
                    }

                    // The overall withdrawal ("select") line is printed only when the register has
                    // one.
                    if (_SummarySelect != null)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = GetResourceText("POSCashRegisterActionsSelect"),
                            NameRight = _SummarySelect.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                        });
                    }

                    // The final register total takes processed payments on day reports and all
                    // payments on work-shift reports, with true as the second argument. It can
                    // therefore differ from the heading total computed earlier with false.
                    decimal? _SummaryTotal = reportItem.GetTotalValue(registerSummary.IsWorkShiftReport ? reportItem.AllPayments : reportItem.GetAllProcessedPayments(), true);
                    if (_SummaryTotal != null)
                    {
                        // The label depends on the report kind, with a separate resource text for
                        // work-shift reports.
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.TEXT,
                            Name = registerSummary.IsWorkShiftReport ? GetResourceText("POSCashRegisterActionsTotalTotalPriceWorkShift") : GetResourceText("POSCashRegisterActionsTotalTotalPrice"),
                            NameRight = _SummaryTotal.ToString(GlobalSettings.ValueMask.GetTotalPriceDphMask())
                        });
                    }


                    // Dash separators go between registers but not after the last one. With 3
                    // registers, separators follow the registers at positions 0 and 1.
                    if (i < registerSummary.RegistersSummary.Count - 1)
                    {
                        bill.BillItems.Add(new()
                        {
                            ItemType = ItemType.EMPTY_LINE,
                            SeparatorChar = "-"
                        });
                    }
                    // The counter is advanced after the check, so it matches the position of the
                    // register just printed.
                    i++;
                }

                // One blank line closes the whole register area.
                bill.BillItems.Add(new()
                {
                    ItemType = ItemType.EMPTY_LINE,
                });
            }
            
            

            // The signature block is optional. Its order is fixed as space before, separator, sign
            // text, then space after.
            if (settings.PaperInvoiceSign)
            {

                // The space before the signature uses the same carriage-return padding as the
                // supplier spacing. PaperInvoiceSignBeforeSpace = 2 gives one character.
                if (settings.PaperInvoiceSignBeforeSpace > 0)
                {
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = "".PadLeft(settings.PaperInvoiceSignBeforeSpace - 1, Convert.ToChar(13)),
                        FontAtt = new FontAttribute(16)
                    });
                }

                // The separator is attached to the item that is last at this moment. That is the
                // spacing item when one was added, otherwise the final register or header line.
                if (settings.PaperInvoiceSignSeparator && bill.BillItems.Count > 0)
                {
                    bill.BillItems.Last().SeparateItemFromNextItem = true;
                    bill.BillItems.Last().SeparatorChar = settings.PaperInvoiceSignSeparatorChar;
                }

                // The signature caption is printed as configured, without the euro-sign
                // replacement used on the header texts.
                if (!string.IsNullOrWhiteSpace(settings.PaperInvoiceSignText))
                {
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = settings.PaperInvoiceSignText,
                        FontAtt = new FontAttribute(settings.FontPaperInvoiceSignText ?? 16)
                    });
                }


                // The trailing space after the signature uses the same padding rule, with the
                // count reduced by one.
                if (settings.PaperInvoiceSignSpace > 0)
                {
                    bill.BillItems.Add(new()
                    {
                        ItemType = ItemType.TEXT,
                        Name = "".PadLeft(settings.PaperInvoiceSignSpace - 1, Convert.ToChar(13)),
                        FontAtt = new FontAttribute(16)
                    });
                }



            }


            // The footer text is the class constant ConstFooterText.
            string FooterText = ConstFooterText;
            // When the condition holds, FooterLines is replaced by a single text line in font
            // FontPaperAfterText, or 16 by default.
            if (!string.IsNullOrWhiteSpace(settings.PaperAfterText) || !string.IsNullOrWhiteSpace(FooterText))
            {
                bill.FooterLines = new()
                {
                    new TextItem(FooterText, new FontAttribute(settings.FontPaperAfterText ?? 16))
                };
            }



            // The date line uses the configured print date and time, the localized day-report
            // label followed by a space, and font FontpaperDate or 16 by default.
            bill.DateInfo = new(settings.PrintDateTime, GetResourceText("POSCashRegisterActionsDateDayReport") + " ", new FontAttribute(settings.FontpaperDate ?? 16));
            // The total summary settings hold the localized total label and font
            // FontPaperTotalSummary, which defaults to 4.
            bill.TotalInfo = new() { FirstLine = false, Text = GetResourceText("POSCashRegisterActionsTotalPrice"), FontAtt = new FontAttribute(settings.FontPaperTotalSummary ?? 4) };

            //bill type
            bill.BillType = BillType.DAYREPORT;
            // This passes on the caller's answer flag unchanged.
            bill.ReturnAnswer = answer;
            // The bill is always fully cut after printing.
            bill.BillCutMode = BillCutMode.FULL_CUT;
            bill.NonFiscal = true;

            /*static info begin */
            bill.DocumentCreator = GlobalArtemis.ApplicationName;
            // The creator, version and document name are fixed values that do not depend on the
            // report or on settings.
            bill.DocumentVersion = GlobalArtemis.DalretixVersionShort;
            bill.DocumentName = "Day report";
            /*static info end */

            //command
            if (cmdArgs != null && cmdArgs.Count > 0)
            {
                // POS commands are appended after all content, in the order of cmdArgs.
                for(int i = 0; i < cmdArgs.Count; i++)
                {
                    // An argument without ItemNo gets its index in cmdArgs, and explicit numbers
                    // are kept. If the first argument has ItemNo 2 and the third has none, both
                    // end up numbered 2.
                    if(!cmdArgs[i].ItemNo.HasValue)
                    {
                        cmdArgs[i].ItemNo = i;
                    }
                    // Each argument is turned into a command definition, and null results are
                    // dropped without adding anything.
                    CommandDef cd = CreatePOSCommand(cmdArgs[i]);
                    if(cd != null)
                    {
                    bill.Commands.Add(cd);  
                    }
                }

                // The commands are passed to Bill.SortCommands once all of them have been added.
                Bill.SortCommands(bill.Commands).ToList();
            }



            //return object
            return bill;
        }

    }
}
