/*
 * Turns a paper (a document with its records and payments) and a device's print settings into a
 * Sarah Bill: an ordered list of BillItem lines plus payments, totals, barcode, footer lines and
 * driver commands. CreateBill builds the receipt top to bottom in one pass: title and numbers,
 * supplier and customer blocks, paper information, record lines, VAT summary and totals, footer
 * texts, and then payments and commands. Most sections append lines to bill.BillItems, and some
 * then mark the last appended line with a separator or add a blank spacer, so the order of the
 * sections is the printed order. The settings, the temporary TotalPrice and the device rounding
 * worked out at the start are shared by every later section. When paper is null, only the device
 * info, the last-line font reset, the bill flags and the commands are set.
 */
namespace Artemis.Services
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Artemis.Bussiness.Data;
    using Artemis.Bussiness.Papers;
    using Artemis.Data;
    using Artemis.Shared.Data;
    using Sarah;
    using Tools;
    using Bill = Sarah.Bill;
    using BillItem = Sarah.BillItem;
    using BillType = Sarah.BillType;
    using FontAttribute = Sarah.FontAttribute;

    #endregion

    public partial class POSCashEmbedded
    {
        #region Public Methods and Operators

        /// <summary>
        /// Builds one printable Bill from the paper, the filtered records and the optional
        /// payments. It awaits the device rounding lookup and, for each payment, either the payment
        /// kind it already carries or a database lookup. answer is copied to ReturnAnswer. cmdArgs
        /// may be null; it is created here when payment display commands are needed, and every
        /// entry is turned into a bill command at the end.
        /// </summary>
        protected async Task<Bill>
            CreateBill(
                IPaperHeader paper,
                POSOnlineDeviceSettings settings,
                string deviceCode,
                List<IPaperItem> records,
                int countOfDocumnets,
                bool answer,
                List<IPaperPayment> paymentsInput = null,
                List<CreateCommandArgs> cmdArgs = null)
        {
            // A null settings object is replaced by defaults bound to the global settings, so
            // every later read can dereference settings without a check.
            if (settings == null)
            {
                settings = new POSOnlineDeviceSettings(_localizer) { GlobalSettings = GlobalSettings };
            }

            // The operator name is filled only when none is configured and a person is logged in;
            // the User line near the footer prints this value.
            if (string.IsNullOrWhiteSpace(settings.UserName) && IsCurrentPersonLogin())
            {
                settings.UserName = this.GetCurrentUserFullName();
            }

            TotalPrice totalPriceTemp;
            // Records are filtered and totals are rebuilt only when records are printed, exist and
            // belong to a paper. Otherwise the paper's own total is used, or an empty TotalPrice
            // when there is no paper, so sumPriceDph further down never reads null.
            if (settings.PaperRecords && records != null && records.HasAny() && paper != null)
            {
                if (settings.PaperRecordsOnlyCustomerVisible)
                {
                    // Keeps only records that the customer is meant to see; the same filtered list
                    // feeds both the totals below and the record lines.
                    records = records.Where(r => r.IsCustomerVisibleRecord()).ToList();
                }

                //Hidden text item
                if (!settings.PaperRecordsPrintTextItems)
                {
                    // Without the text-item setting, only records that count toward the price are
                    // kept, so plain text records are dropped from both the lines and the totals.
                    records = records.Where(r => r.IsPriceCountingRecords()).ToList();
                }

                // The paper's total builds each record's price on first read; the totals and item
                // lines below read those prices.
                _ = paper.TotalPrice;
                // The temporary total is built from the filtered records only, so a bill that
                // hides records also leaves them out of the VAT summary and the grand total that
                // are read from totalPriceTemp.
                totalPriceTemp = new TotalPrice(paper);
                //Přepočítat
                totalPriceTemp.PaperHeader = paper;
                // Cash settlement is switched off for this temporary total, and its currency is
                // taken from the paper so that summary amounts match the paper's currency.
                totalPriceTemp.ManageCashSettlement = false;
                totalPriceTemp.Currency = paper.PaperCurrency;
                // Each record contributes its GoodsPriceNotOut price; a record that was filtered
                // out contributes nothing.
                totalPriceTemp.GoodsPriceItems = records
                        .Select(e => e.GoodsPriceNotOut).ToList();
            }
            else
            {
                // With no filtered records, the paper's own total is used as is, which includes
                // every record on the paper.
                totalPriceTemp = paper?.TotalPrice ?? new TotalPrice();
            }

            Bill bill = new Bill();
            // Device info is attached only for a real device code: an empty code or "GLOBAL" in
            // any letter case leaves DeviceInfo unset.
            if (!string.IsNullOrEmpty(deviceCode)
                && string.Equals("GLOBAL", deviceCode,
                    StringComparison.CurrentCultureIgnoreCase) == false)
            {
                bill.DeviceInfo = new DeviceInfo()
                {
                    Code = deviceCode,
                };
            }


            // Device-level rounding for quantity and price is fetched once. It is the fallback for
            // each record line whenever the paper's own rounding for that value is missing or not
            // positive.
            var (roundQuantity, roundPrice) = await GetDeviceRoundSettings(settings.Device, paper, paper?.RoundSettings).ConfigureAwait(false);
            bill.BillItems = new List<BillItem>();
            // NonFiscal is set from the settings here and is read again later to choose the eKasa,
            // date and last-font sections.
            bill.NonFiscal = settings.IsNonFiskal;
            if (paper != null)
            {
                // The paper is cast once; receipt stays null for other paper kinds, which switches
                // off the delivery order number and the payment after-text sections.
                ArtReceipt receipt = paper as ArtReceipt;
                // head1 keeps a reference to the title line so that the order number, the paper
                // number and a line placed before the title can be attached to it later.
                BillItem head1 = null;
                //Header1
                if (settings.PrintTitle && settings.IsNonFiskal)
                {
                    // A title that is set in the settings wins. Otherwise invoices, delivery
                    // lists, pro forma invoices and receipts each get their own resource text, and
                    // any other kind prints no title.
                    string head1Text = null;
                    //Zadáno v nastavení
                    if (!string.IsNullOrWhiteSpace(settings.Title))
                    {
                        head1Text = settings.Title;
                    }
                    //Default hlavičky
                    else if (paper.KindType == CallKindType.CustomerInvoice
                             || paper.KindType == CallKindType.CustomerAccumulatingInvoice
                             || paper.KindType == CallKindType.CustomerCreditInvoice
                             || paper.KindType == CallKindType.SupplierInvoice
                             || paper.KindType == CallKindType.SupplierAccumulatingInvoice
                             || paper.KindType == CallKindType.SupplierCreditInvoice)
                    {
                        head1Text = this.GetResourceText(
                            "POSCashEmbeddedInvoice");
                    }
                    else if (paper.KindType == CallKindType.CustomerDeliveryList
                             || paper.KindType == CallKindType.SupplierDeliveryList)
                    {
                        head1Text =
                            this.GetResourceText(
                                "POSCashEmbeddedDeliveryList");
                    }
                    else if (paper.KindType == CallKindType.CustomerProFormaInvoice
                             || paper.KindType == CallKindType.SupplierProFormaInvoice)
                    {
                        head1Text =
                            this.GetResourceText(
                                "POSCashEmbeddedProFormaInvoice");
                    }
                    else if (paper.KindType == CallKindType.CustomerReceipt
                             || paper.KindType == CallKindType.SupplierReceipt)
                    {
                        head1Text = this.GetResourceText(
                            "POSCashEmbeddedPapers");
                    }

                    // Every printed text in this method has "€" replaced by "EUR" before it is
                    // handed to the bill; the title uses the title font, or 29 when none is set.
                    if (!string.IsNullOrWhiteSpace(head1Text))
                    {
                        head1 = new BillItem()
                        { ItemType = ItemType.Text, Name = head1Text.Replace("€", "EUR"), FontAtt = new FontAttribute(settings.FontTitle ?? 29)};
                        bill.BillItems.Add(head1);
                    }
                }
                //Převedení hlavičky na číslo dokladu

                #region Cislo na lici dokumentu

                if (settings.PaperGroupOrderNo
                    && !string.IsNullOrWhiteSpace(settings.PaperGroupOrderNoText))
                {
                    // Merging needs an existing title line. For example, text "No. 5" and title
                    // "Invoice" give "No. 5 Invoice" with the start flag, or "Invoice No. 5"
                    // without it.
                    if (settings.PaperGroupOrderNoPrintWithTitle
                        && head1 != null)
                    {
                        if (settings.PaperGroupOrderNoPrintWithTitleStart)
                        {
                            head1.Name = settings.PaperGroupOrderNoText.Replace("€", "EUR") + " " +
                                         head1.Name;
                        }
                        else
                        {
                            head1.Name = head1.Name + " " +
                                         settings.PaperGroupOrderNoText.Replace("€", "EUR");
                        }
                    }
                    else
                    {
                        // A separate line uses the title font when merging with the title was
                        // asked for but no title exists, and the order-number font otherwise, with
                        // 29 as the default.
                        BillItem paperNoBill = new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = settings.PaperGroupOrderNoText.Replace("€", "EUR"),
                            FontAtt = new FontAttribute((!settings.PaperGroupOrderNoPrintWithTitle
                                ? settings.FontPaperGroupOrderNo
                                : settings.FontTitle) ?? 29),
                            NameCenter =
                                settings.PaperGroupOrderNoCenter
                        };
                        // Placed before the title only when a title exists and the setting asks
                        // for it; the IndexOf check falls back to appending if the title line is
                        // no longer in the list.
                        if (head1 != null && settings.PaperGroupOrderNoPrintBeforeTitle)
                        {
                            var id = bill.BillItems.IndexOf(head1);
                            if (id >= 0)
                                bill.BillItems.Insert(id, paperNoBill);
                            else
                                bill.BillItems.Add(paperNoBill);
                        }
                        else
                        {
                            bill.BillItems.Add(paperNoBill);
                        }
                    }
                }


                // The paper number is shown only on non-fiscal bills. Its resource format gets
                // either the short integer number or the full PaperNo string.
                if (settings.PaperNo
                    && settings.IsNonFiskal)
                {
                    // When a title exists and the setting asks for it, the number goes into the
                    // title's right-hand text instead of adding a line, so one printed line
                    // carries both.
                    if (settings.PaperNoToPaperTitle
                        && head1 != null)
                    {
                        head1.NameRight =
                            string.Format(GetResourceText("POSCashEmbeddedPaperNo"),
                                    settings.PaperNoShort
                                        ? paper.PaperNoInt.ToStringOrEmpty()
                                        : paper.PaperNo).Replace("€", "EUR");
                    }
                    else
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            NameRight =
                                string.Format(GetResourceText("POSCashEmbeddedPaperNo"),
                                        settings.PaperNoShort
                                            ? paper.PaperNoInt.ToStringOrEmpty()
                                            : paper.PaperNo)
                                    .Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontPaperNo ?? 29)
                        });
                    }
                }

                #endregion

                //Hlavička
                if (settings.Supplier
                    || settings.SupplierOfficeName
                    || settings.SupplierOfficeAddressName)
                {
                    //Název pobočky
                    if (settings.Supplier
                        && !string.IsNullOrWhiteSpace(settings.SupplierText))
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name =
                                settings.SupplierText.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontSupplierText ?? 16)
                        });
                    }

                    // The separator and the spacer below depend on this result and not on whether
                    // the supplier text line was added.
                    bool addOMooperiod = MoAddressToBill(bill, MoAddressActionType.HeaderInfo, paper, settings);

                    if (addOMooperiod)
                    {
                        //Separátor
                        if (settings.SupplierSeparator
                            && bill.BillItems.Count > 0)
                        {
                            // The separator marks whatever line is last at this point, which is
                            // the last header line added so far.
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar = settings.SupplierSeparatorChar;
                        }

                        if (addOMooperiod && settings.SupplierSeparatorSpace > 0)
                        {
                            // A spacer holds N-1 carriage-return characters, so a space setting of
                            // 3 gives a line of two carriage returns and 1 gives an empty line;
                            // the > 0 check keeps PadLeft from getting a negative width.
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = "".PadLeft(
                                    settings.SupplierSeparatorSpace - 1, Convert.ToChar(13)),
                                FontAtt = new FontAttribute(16)
                            });
                        }
                    }
                }

                //Faktura na odběratele
                if (settings.Invoice)
                {
                    if (!string.IsNullOrWhiteSpace(settings.InvoiceText))
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name =
                                settings.InvoiceText.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontInvoiceText ?? 16)
                        });
                    }

                    // Company info comes before contact info; both are added by AddressToBill in
                    // that order, and the invoice separator then marks the last line either of
                    // them added.
                    this.AddressToBill(
                        bill, AddressActionType.CompanyInfo, paper, settings);

                    //Kontakt
                    this.AddressToBill(
                        bill, AddressActionType.ContactInfo, paper, settings);

                    //Separátor faktórování
                    if (settings.InvoiceSeparator
                        && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                        bill.BillItems.Last().SeparatorChar = settings.InvoiceSeparatorChar;
                    }

                    // Unlike the separator, this spacer is not gated on the line count, so it is
                    // added even when the bill has no lines yet.
                    if (settings.InvoiceSeparatorSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.InvoiceSeparatorSpace - 1, Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }
                //Přidání hlavičky a oddělovačů
                bool addPaperInfo = false;
                //Název zařízení
                if (settings.DeviceName
                    && !string.IsNullOrWhiteSpace(settings.DeviceNameText))
                {
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        NameRight = settings.DeviceNameText.Replace("€", "EUR"),
                        FontAtt = new FontAttribute(settings.FontDevcieNametext ?? 9)
                    });
                    addPaperInfo = true;
                }


                //Daňový doklad
                if (settings.PrintProgramFooter
                    && (settings.PrintProgramFooterInHead.HasValue ? settings.PrintProgramFooterInHead.GetValueOrDefault() : ApplicationSettings.DefaultPrintEcrPaperProgramHeader))
                {
                    if (paper?.KindType == CallKindType.CustomerReceipt
                        && GlobalArtemis.IsPosMobile
                        && GlobalArtemis.IsPOSMobileOnlyForSale == false
                        && GetLegislative() == CountryLegislativeType.Tuzemsko)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = GetResourceText("POSCashEmbeddedConstZavObsFooterText").Replace("€", "EUR"),
                            NameCenter = true,
                            FontAtt = new FontAttribute(settings
                                                            .FontPaperHeaderSystemText ?? 1)
                        });
                        addPaperInfo = true;
                    }
                }

                // separtionANote is set only when the paper name is printed, so the spacer between
                // name and note appears only when both are present.
                bool separtionANote = false;
                //Název dokladu
                if (settings.PaperName)
                {
                    if (!string.IsNullOrWhiteSpace(paper?.PaperName))
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = paper.PaperName.TransformNoteWithQuickNotes().Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontPaperName ?? 23)
                        });
                        addPaperInfo = true;
                        separtionANote = true;
                    }
                }

                //Poznámka
                if (settings.PaperNote)
                {
                    if (!string.IsNullOrWhiteSpace(paper?.PaperNote))
                    {
                        // The spacer uses the paper-information space setting and is added only
                        // when the name line came first.
                        if (separtionANote && settings.PaperInformationNoteSeparatorSpace > 0)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = "".PadLeft(
                                    settings.PaperInformationNoteSeparatorSpace - 1, Convert.ToChar(13)),
                                FontAtt = new FontAttribute(16)
                            });
                        }

                        // The note is inserted into the customer-note resource format rather than
                        // printed raw.
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = string.Format(GetResourceText("POSCashEmbeddedCustomerNote"), paper.PaperNote).Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontPaperNote ?? 17)
                        });
                        addPaperInfo = true;
                    }
                }

                //Date
                List<CallKindType> calls = new List<CallKindType>()
                {
                    CallKindType.CustomerInvoice, CallKindType.CustomerCreditInvoice,
                    CallKindType.SupplierInvoice, CallKindType.SupplierCreditInvoice,
                    CallKindType.CustomerDeliveryList, CallKindType.SupplierDeliveryList,
                    CallKindType.CustomerProFormaInvoice, CallKindType.SupplierProFormaInvoice
                    , CallKindType.CustomerAccumulatingInvoice, CallKindType.SupplierAccumulatingInvoice
                };
                if (paper is not null
                    && calls.Contains(paper.KindType)
                    && settings.PaperFinInformation)
                {
                    //CreateDate
                    if (settings.PaperCreateDate)
                    {
                        // Each date line needs both its own setting and a value on the paper; a
                        // missing date adds nothing and does not set addPaperInfo.
                        if (paper.CreateDate != null)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = GetResourceText("POSCashEmbeddedCreateDate").Replace("€", "EUR"),
                                NameRight = paper.CreateDate.Value.ToStringOrEmpty(),
                                FontAtt = new FontAttribute(settings.FontPaperCreateDate ?? 16)
                            });
                            addPaperInfo = true;
                        }
                    }

                    //SuppliedDate
                    if (settings.PaperSuppliedDate)
                    {
                        if (paper.SuppliedDate != null)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = GetResourceText("POSCashEmbeddedSuppliedDate").Replace("€", "EUR"),
                                NameRight = paper.SuppliedDate.Value.ToStringOrEmpty(),
                                FontAtt = new FontAttribute(settings.FontPaperSuppliedDate ?? 16)
                            });
                            addPaperInfo = true;
                        }
                    }

                    //DueDate
                    if (settings.PaperDueDate)
                    {
                        if (paper.DueDate != null)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = GetResourceText("POSCashEmbeddedDueDate").Replace("€", "EUR"),
                                NameRight = paper.DueDate.Value.ToStringOrEmpty(),
                                FontAtt = new FontAttribute(settings.FontPaperDueDate ?? 17)
                            });
                            addPaperInfo = true;
                        }
                    }
                }

                //Separátor
                if (addPaperInfo)
                {
                    //Separátor
                    if (settings.PaperInformationSeparator && bill.BillItems.Count > 0)
                    {
                        // The inner count check repeats the outer one; the separator goes on the
                        // last paper-information line added above.
                        if (bill.BillItems.Count > 0)
                        {
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar = settings.PaperInformationSeparatorChar;
                        }
                    }
                    
                    if (settings.PaperInformationSeparatorSpace > 0 && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = string.Concat(Enumerable.Repeat("\u00A0\r\n", settings.PaperInformationSeparatorSpace-1)) ?? "" ,
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }

                //Text před položky
                string? textBefore = paper?.PaperTexts?.Where(x => x.SystemType == 22).OrderBy(x => x.ItemNo)
                                          .ThenBy(x => x.CreateDate).Select(x => x.Text).ToList().Join("\n");
                if (!string.IsNullOrWhiteSpace(textBefore))
                {
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = textBefore.Replace("€", "EUR"),
                        FontAtt = new FontAttribute(settings.FontPaperBeforeText)
                    });

                    //Separátor za textem
                    if (settings.PaperBeforeTextSeparator
                        && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                        bill.BillItems.Last().SeparatorChar = settings.PaperBeforeTextSeparatorChar;
                    }

                    // This spacer is added even when the separator setting is off, as long as the
                    // space is positive.
                    if (settings.PaperBeforeTextSeparatorSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperBeforeTextSeparatorSpace - 1,
                                Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }

                //*************************************
                //Položky dokumentu
                //*************************************

                //Ceny záznamu DPH
                List<decimal> goodsVat = new List<decimal>();

                List<decimal> vatValues = new List<decimal>();
                // VAT values from the global settings are used only for fiscal bills of a VAT
                // payer; in every other case an empty list is passed to each record line.
                if (settings.IsFiskal && GlobalIsVatayer())
                {
                    vatValues = GlobalSettings.VatSettings?.GoodsVatValues ?? vatValues;
                }

                //Záznamy dokladu
                if (settings.PaperRecords && records != null && records.Count > 0)
                {
                    //*************************************
                    //Hlavička záznamu dokladu
                    //*************************************
                    if (settings.IsNonFiskal)
                    {
                        if (!string.IsNullOrWhiteSpace(settings.PaperRecordsHeaderText))
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = settings.PaperRecordsHeaderText,
                                FontAtt = new FontAttribute(settings
                                                                .FontPaperRecordsHeader ?? 16),
                                SeparateItemFromNextItem = true
                            });
                        }
                    }

                    // Separator for Storno items
                    int normalDocEndIndex = -1;
                    // The group count is taken on the filtered records before they are sorted or
                    // split, and a value above 1 turns on the group prefix in record names.
                    int groupsCount = records.GroupBy(x => x.ItemGroupName).Count();
                    if (settings.PaperRecordsSorting == PaperRecordsSortType.GroupName)
                    {
                        // Group-name sorting orders by group name and then by item number within
                        // each group.
                        records = records.OrderBy(x => x.ItemGroupName).ThenBy(x => x.ItemNo).ToList();
                    }
                    else if (settings.PaperRecordsSorting.InList(
                        PaperRecordsSortType.SplitRecordsStornoGroupName,
                        PaperRecordsSortType.SplitRecordsStorno))
                    {
                        // Storno candidates are records with a negative quantity that are not
                        // returnable goods, not system type 50 and whose goods are not discount
                        // vouchers.
                        var stornoRecs = records.Where(r =>
                                r.ItemQuantity < 0 && r.IsReturnableGoodsItem() == false &&
                                r.SystemType != 50 && r.GetGoodsFromDef()?.DiscountVoucher != true)
                            .ToList();
                        if (stornoRecs.HasAny())
                        {
                            // Candidates that are zero-priced voucher records of voucher type 3
                            // are dropped before the split is decided.
                            stornoRecs.RemoveAll(r => r.VoucherId.HasValue 
                                && r.RawPrice == decimal.Zero
                                && r.RecordPrice == decimal.Zero
                                && r.VoucherType == 3);
                            if (stornoRecs.HasAny())
                            {
                                // Once storno records remain, zero-VAT records with a positive
                                // quantity and every returnable container record are moved into
                                // the trailing block as well.
                                stornoRecs.AddRangeItem
                                   (records.Where(x =>
                                        x.ItemDph == 0 &&
                                        x.ItemQuantity > 0));
                                stornoRecs.AddRangeItem
                                    (records.Where(x => x.IsReturnableContainerItem()));
                                // The main list keeps records whose VAT rate is non-zero or whose
                                // quantity is negative, and never returnable containers.
                                records = records.Where(x =>
                                        (x.ItemDph != 0 ||
                                         x.ItemQuantity < 0) && !x.IsReturnableContainerItem())
                                    .ToList();
                            }
                            // In the group-name variant both lists are ordered by group and then
                            // by item number; otherwise only the storno block is ordered, by item
                            // number and then RecId.
                            if(settings.PaperRecordsSorting == PaperRecordsSortType.SplitRecordsStornoGroupName)
                            {
                                stornoRecs = stornoRecs.OrderBy(x => x.ItemGroupName).ThenBy(x => x.ItemNo).ToList();
                                records = records.OrderBy(x => x.ItemGroupName).ThenBy(x => x.ItemNo).ToList();
                            }
                            else
                            {
                                stornoRecs = stornoRecs.OrderBy(x => x.ItemNo).ThenBy(x => x.RecId).ToList();
                            }

                            if (stornoRecs.HasAny())
                            {
                                // The split point is the main list's length before appending. For
                                // example, five normal records and two storno records give index
                                // 5, and the storno records sit at indexes 5 and 6.
                                normalDocEndIndex = records.Count;
                                records.AddRangeItem(stornoRecs);
                            }
                        }
                        else if (settings.PaperRecordsSorting == PaperRecordsSortType.SplitRecordsStornoGroupName)
                        {
                            records = records.OrderBy(x => x.ItemGroupName).ThenBy(x => x.ItemNo).ToList();
                        }
                    }

                    // stornoBlock turns true once the storno heading point is reached, so the
                    // heading is inserted at most once.
                    bool stornoBlock = false;
                    for (int i = 0; i < records.Count; i++)
                    {
                        var item = records[i] ?? ArtOrderRecordItem.Empty();
                        if (item != null)
                        {
                            // Zero-priced voucher records of system type 50 and voucher type 3 are
                            // skipped and produce no line at all.
                            if (item.SystemType == 50
                                && item.VoucherId != null
                                && item.RawPrice.GetValueOrDefault() == decimal.Zero
                                && item.RecordPrice.GetValueOrDefault() == decimal.Zero
                                && item.VoucherType == 3)
                            {
                                continue;
                            }

                            //Vat
                            bool vatRecordVisible = GlobalIsVatayer() && settings?.PaperRecordsPricesWithDph != null
                                ? settings.PaperRecordsPricesWithDph.Value
                                : (paper?.RoundSettings
                                       ?.PriceCounting ?? 1) == 1;

                            // records_itemPrice is the line total and recordsItemPrice the unit
                            // price, both taken with or without VAT to match vatRecordVisible.
                            decimal? records_itemPrice = vatRecordVisible
                                ? item.GoodsPrice?.ItemPriceDph
                                : item.GoodsPrice?.ItemPrice;
                            decimal? recordsItemPrice = vatRecordVisible
                                ? item.GoodsPrice?.UnitPriceDph
                                : item.GoodsPrice?.UnitPrice;

                            // Name
                            string? recordsItemUnit = item.GoodsUnit != null &&
                                                      !string.IsNullOrWhiteSpace(item.GoodsUnit)
                                ? item.GoodsUnit
                                : null;

                            // Code
                            string recordsItemCode = "";
                            if (item.GoodsItem != null)
                            {
                                if (!string.IsNullOrWhiteSpace(item.GoodsItem.Code)
                                    || paper?.KindType == CallKindType.CustomerReceipt
                                    || paper?.KindType == CallKindType.SupplierReceipt)
                                {
                                    recordsItemCode = item.GoodsItem.PLU;
                                }
                                else
                                {
                                    recordsItemCode = item.GoodsItem.Code;
                                }
                            }
                            else
                            {
                                recordsItemCode = item.ItemCode;
                            }

                            string recordsItemName = "";
                            if (settings?.PaperRecordName ?? false)
                            {
                                // The short setting prefers GoodsPluName; the name falls back to
                                // ItemText and then to an empty string.
                                string goodsName =
                                (settings.PaperRecordsGoodsShortName
                                    ? item.GoodsPluName
                                    : item.ItemText) ?? item.ItemText ?? string.Empty;

                                // The half-quantity prefix is added with a space unless the name
                                // already starts with it; for example prefix "H" and name "Soup"
                                // give "H Soup".
                                if (settings.PaperRecordsGoodsShortName 
                                    && item.IsHalfQuantity 
                                    && !string.IsNullOrWhiteSpace(settings.HalfQuantityPrefix)
                                    && goodsName.StartsWith(settings.HalfQuantityPrefix) == false
                                    )
                                {
                                    goodsName = $"{settings.HalfQuantityPrefix} {goodsName}";
                                }

                                // Name from origin
                                if (settings.PaperRecordOrigGoodsText)
                                {
                                    var originalItemName = (settings.PaperRecordsOrigGoodsShortName ? item.OrigGoodsPluName : item.OrigGoodsName) ?? item.OrigGoodsName;
                                    if (!string.IsNullOrWhiteSpace(originalItemName))
                                    {
                                        if (string.IsNullOrEmpty(goodsName))
                                        {
                                            goodsName = originalItemName;
                                        }
                                        else
                                        {
                                            goodsName =
                                            $"{goodsName}, {originalItemName}";
                                        }
                                    }
                                }
                                // Group
                                bool isToItem = false;
                                // The group prefix appears only when the records span more than
                                // one group, the record has a group name and the group setting is
                                // on; for example group "Bar" and name "Tea" give "Bar: Tea".
                                if (groupsCount > 1
                                         && !string.IsNullOrWhiteSpace(
                                             item.ItemGroupName)
                                         && settings.PaperRecordGroup)
                                {
                                    if (!isToItem)
                                    {
                                        recordsItemName =
                                            $"{item.ItemGroupName}: ";
                                    }
                                    else
                                    {
                                        recordsItemName =
                                            $"{new string(' ', item.ItemGroupName.Length)}  ";
                                    }
                                }

                                recordsItemName += goodsName;
                            }

                            // Is Active Vat
                            bool vatActive = false;

                            // Poznámky
                            string recordsItemDescription = "";
                            // The record's internal note is trimmed. A CR LF would join it onto
                            // earlier description text, but the description starts empty here, so
                            // it ends up holding just the note.
                            if (settings.PaperRecordNote
                                &&
                                !string.IsNullOrWhiteSpace(item.ItemInternalNote))
                            {
                                recordsItemDescription +=
                                    (!string.IsNullOrWhiteSpace(recordsItemDescription)
                                        ? $"{Convert.ToChar(13).ToStringOrEmpty()}{Convert.ToChar(10).ToStringOrEmpty()}"
                                        : "") + item.ItemInternalNote.TrimOrEmpty();
                            }

                            // On non-fiscal bills with the hide-quantity-1 setting, quantity,
                            // price, unit and item price are shown only when the quantity setting
                            // is on and the quantity is not 1. In every other case they follow
                            // their own settings.
                            bool itemQuantityVsible = settings.IsNonFiskal && settings.PaperRecordQuantity1NotShow ? settings.PaperRecordQuantity && item.ItemQuantity != 1 : true;

                            decimal? records_itemDiscountShow = item.GoodsPrice?.DiscountShow;
                            decimal? recordsItemDiscountValue =
                                item.GoodsPrice?.DiscountValue_UnitPriceDph_To_OldUnitPriceDphShowSingle;
                            decimal? recordsItemQuantity_Decimal_without_half = item.ItemQuantity;
                            // Příplatek?
                            if (vatActive && recordsItemPrice.GetValueOrDefault() >= decimal.Zero
                                          && settings.PaperRecordSurchargeItem == false)
                            {
                                vatActive = false;
                            }

                            if (vatActive
                                && Math.Abs(recordsItemQuantity_Decimal_without_half ?? 0) != 1m)
                            {
                                recordsItemPrice = -records_itemPrice;
                                recordsItemQuantity_Decimal_without_half = records_itemPrice < 0 ? -1m : 1;
                                records_itemPrice = null;
                            }
                            else if (vatActive && recordsItemQuantity_Decimal_without_half < 0
                                                 && records_itemPrice != null)
                            {
                                if (records_itemPrice > 0)
                                {
                                    recordsItemPrice = records_itemPrice;
                                    recordsItemQuantity_Decimal_without_half = 1;
                                    records_itemPrice = null;
                                    vatActive = false;
                                }
                            }

                            //********************************************
                            decimal? recordsItemDph = item.ItemDph;
                            // The VAT rate is dropped when the VAT setting is off or the paper
                            // carries a tax exception; the same condition is applied again in the
                            // call below.
                            recordsItemDph = settings.PaperRecordDph && !(paper?.TaxException ?? false) ? recordsItemDph : null;
                            string recordsItemSpecification = null;
                            string source_CoutryVatCode = null;
                            string? customerVatId = null;
                            VATExcludeType? vatExcludeType = null;
                            CustomerIDType? customerIDType = null;
                            bool returnableDiscount = false;
                            bool returnableContainer = item != null ? item.IsReturnableContainerItem() : false;
                            // The VAT exclusion type is set only for fiscal bills under Tuzemsko
                            // legislation with eKasa active, MF not disabled and a VAT rate
                            // present. Everywhere else it stays null.
                            if (!bill.NonFiscal && paper != null &&
                                paper.TotalPrice?.RoundSettings?.GetLegislative(GlobalSettings) ==
                                CountryLegislativeType.Tuzemsko)
                            {
                                if ((GlobalSettings.VatSettings?.EkasaSettings?.IsEKasaActive ?? false)
                                    && !settings.IsMFDisable
                                    && recordsItemDph.HasValue)
                                {
                                    //Pokud je nulová daň, tak se předpokládá osvobození od DPH
                                    if (recordsItemDph == 0 && GlobalIsVatayer())
                                    {
                                        var goods = item.GoodsItem;
                                        if (goods == null && item is ArtOrderRecordItem)
                                        {
                                            goods = (item as ArtOrderRecordItem)?.GetGoodsFromDef();
                                        }

                                        if (goods == null && item is ArtReceiptRecordItem)
                                        {
                                            goods = (item as ArtReceiptRecordItem)?.GetGoodsFromDef();
                                        }

                                        if (goods != null)
                                        {
                                            // Flags are checked in a fixed order: PDP, then used
                                            // goods, then travel agency. Artwork, collectibles and
                                            // ODD are checked only when the goods are not an
                                            // exchange voucher, and the first match wins.
                                            if (goods.HasGoodsFlag(GoodsFlags.PDP))
                                            {
                                                vatExcludeType = VATExcludeType.PDP;
                                            }
                                            else if (goods.HasGoodsFlag(GoodsFlags.UsedGoods))
                                            {
                                                vatExcludeType = VATExcludeType.UsedGood;
                                            }
                                            else if (goods.HasGoodsFlag(GoodsFlags.TravelAgency))
                                            {
                                                vatExcludeType = VATExcludeType.TravelAgency;
                                            }
                                            else if (!goods.HasGoodsFlag(GoodsFlags.ExchangeVoucher))
                                            {
                                                if (goods.HasGoodsFlag(GoodsFlags.Artwork))
                                                {
                                                    vatExcludeType = VATExcludeType.Artwork;
                                                }
                                                else if (goods.HasGoodsFlag(GoodsFlags.CollectiblesAntiques))
                                                {
                                                    vatExcludeType = VATExcludeType.CollectiblesAntiques;
                                                }
                                                else if (goods.HasGoodsFlag(GoodsFlags.ODD))
                                                {
                                                    vatExcludeType = VATExcludeType.ODD;
                                                }
                                            }
                                        }

                                        // A zero-rate record whose goods carry no flag still gets
                                        // None instead of null, which tells the two cases apart.
                                        if (vatExcludeType == null)
                                        {
                                            vatExcludeType = VATExcludeType.None;
                                        }
                                    }
                                }
                            }


                            if ((item != null) && (settings != null))
                            {
                                // Zobrazeni upozorneni že jsou odečítací data
                                if (settings.SplitStornoRecords && stornoBlock == false)
                                {
                                    // The storno heading is inserted just before the record at the
                                    // split index, using its own font (13 by default) and
                                    // centering setting.
                                    if (normalDocEndIndex == i)
                                    {
                                        stornoBlock = true;
                                        if (!string.IsNullOrWhiteSpace(settings.SplitStornoRecordsText))
                                        {
                                            bill.BillItems.Add(new BillItem()
                                            {
                                                ItemType = ItemType.Text,
                                                Name = settings.SplitStornoRecordsText
                                                    .Replace("€", "EUR"),
                                                NameCenter = settings
                                                    .SplitStornoRecordsTextCenter,
                                                FontAtt = new FontAttribute(
                                                    settings
                                                        .FontSplitStornoRecordsText ??
                                                    13)
                                            });
                                        }
                                    }
                                }

                                // Price rounding comes from the paper's ItemPriceDph or ItemPrice,
                                // whichever matches vatRecordVisible, when it is positive.
                                // Quantity rounding comes from the paper's Quantity when positive.
                                // Otherwise the device rounding fetched at the start is used.
                                Sarah.BillItem itemBill = this.CreateRecordBillItem(
                                    item,
                                    bill,
                                    paper?.PaperCurrency?.NationalSym ?? string.Empty, //pokud je null tak se to stejně nepoužije
                                    paper?.RoundSettings != null
                                    && (vatRecordVisible
                                        ? paper.RoundSettings.ItemPriceDph > 0
                                        : paper.RoundSettings.ItemPrice > 0)
                                        ? (vatRecordVisible
                                            ? paper.RoundSettings.ItemPriceDph
                                            : paper.RoundSettings.ItemPrice)
                                        : roundPrice,
                                    (paper?.RoundSettings != null && paper.RoundSettings.Quantity > 0)
                                        ? paper.RoundSettings.Quantity
                                        : roundQuantity,
                                    recordsItemName,
                                    settings.PaperRecordPrice && itemQuantityVsible
                                        ? recordsItemPrice
                                        : null,
                                    settings.PaperRecordQuantity && itemQuantityVsible
                                        ? recordsItemQuantity_Decimal_without_half
                                        : null,
                                    settings.PaperRecordQuantity && itemQuantityVsible
                                        ? recordsItemUnit
                                        : null,
                                    settings.PaperRecordDph && !(paper?.TaxException ?? false)
                                        ? recordsItemDph
                                        : null,
                                    settings.PaperRecordDiscount
                                        ? records_itemDiscountShow
                                        : null,
                                    settings.PaperRecordDiscountValue
                                        ? recordsItemDiscountValue
                                        : null,
                                    settings.PaperRecordCode ? recordsItemCode : null,
                                    item.GoodsItem != null ? item.GoodsItem.GoodsType : CallGoodsType.None,
                                    recordsItemDescription,
                                    settings.PaperRecordPriceItem && itemQuantityVsible
                                        ? records_itemPrice
                                        : null,
                                    null,
                                    settings.FontPaperRecordName ?? 0,
                                    settings.FontPaperRecordDescription ?? 1,
                                    settings.FontPaperRecordCode ?? 16,
                                    settings.FontPaperRecordDiscount ?? 16,
                                    vatRecordVisible,
                                    vatActive,
                                    settings.IsNonFiskal && settings.PaperRecordPriceItem ? records_itemPrice: null,
                                    settings,
                                    paper != null ? paper.RoundSettings : new PriceRoundSettings(),
                                    vatValues,
                                    goodsVat,
                                    source_CoutryVatCode,
                                    vatExcludeType,
                                    customerVatId,
                                    customerIDType,
                                    recordsItemSpecification,
                                    returnableDiscount,
                                    returnableContainer);

                                itemBill.Image = item.GoodsItem?.PosImageUrl;

                                // A record is separated from the next one when record separation
                                // is on, when note separation is on and the record has a note, or
                                // when description separation is on and there is a description.
                                bool addSeparator = false;
                                //Separace po skupinách
                                if (settings.PaperRecordSeparator || settings.PaperRecordNoteSeparator
                                     && !string.IsNullOrWhiteSpace(item.ItemInternalNote) ||
                                    settings.PaperRecordDescriptionSeparator
                                    && !string.IsNullOrWhiteSpace(
                                        recordsItemDescription) ||
                                    (settings.PrintSeparatorAfterChangeParent ?? false)
                                    && addSeparator)
                                {
                                    addSeparator = true;
                                }
                                // The last record never gets this flag, so the separation after
                                // the record block is left to the sections below.
                                if (i < records.Count-1 && addSeparator)
                                {
                                    itemBill.SeparateItemFromNextItem = true;
                                }
                            }
                        }
                    }
                }

                //Footer záznamu
                if (settings.AddAfterRecordsSeparator)
                {
                    //Oddělovač na posledním
                    if (settings.AfterRecordsSeparator && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                        bill.BillItems.Last().SeparatorChar = settings.AfterRecordsSeparatorChar;
                    }

                    if (settings.AfterRecordsSeparatorSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = string.Concat(Enumerable.Repeat("\u00A0\r\n", settings.AfterRecordsSeparatorSpace-1)) ?? "" ,
                            FontAtt = new FontAttribute(settings
                                                            .FontAfterRecordsSeparator)
                        });
                    }
                }


                TotalPrice priceSummary = totalPriceTemp;

                List<CallKindType> invoceCalls = new List<CallKindType>();
                invoceCalls.Add(CallKindType.CustomerInvoice);
                invoceCalls.Add(CallKindType.CustomerCreditInvoice);
                invoceCalls.Add(CallKindType.SupplierInvoice);
                invoceCalls.Add(CallKindType.SupplierCreditInvoice);
                invoceCalls.Add(CallKindType.CustomerProFormaInvoice);
                invoceCalls.Add(CallKindType.SupplierProFormaInvoice);
                invoceCalls.Add(CallKindType.CustomerAccumulatingInvoice);
                invoceCalls.Add(CallKindType.SupplierAccumulatingInvoice);
                // The records footer text is separated from whatever line precedes it, even when
                // the record separator settings are off.
                if (!string.IsNullOrWhiteSpace(settings.PaperRecordsFooterText))
                {
                    if(bill.BillItems.Count > 0)
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = settings.PaperRecordsFooterText
                            .Replace("€", "EUR"),
                        FontAtt = new FontAttribute(
                            settings.FontPaperRecordsFooterText ?? 16)
                    });
                }

                //***************************************
                BillItem? addSeparationAfter = null;
                int addSeparationAfterIndex = 0;
                bool summaryPrintDisable = false;
                if (settings.PaperRecordsSeparator && bill.BillItems.Count > 0)
                {
                    addSeparationAfter = bill.BillItems.Last();
                }

                addSeparationAfterIndex = bill.BillItems.Count - 1;

                // The VAT breakdown is printed for invoice-like kinds or for any non-fiscal bill,
                // and only when the VAT summary setting is on, there is no tax exception and there
                // are tax rows.
                if (invoceCalls.Contains(paper.KindType) 
                    || settings.IsNonFiskal)
                {
                    //Rozpis sumy DPH
                    if (settings.PaperDphCatalog
                        && !(paper?.TaxException ?? false)
                        && priceSummary != null
                        && priceSummary.Tax is { Count: > 0 })
                    {
                        summaryPrintDisable = true;
                        // The header columns are padded to 5, 9 and 9 characters, the same widths
                        // as the rows below; "% " becomes "   % ".
                        var taxSummaryHeaderText = "% ".PadLeft(5, ' ') + " " 
                                                                       + GetResourceText("POSCashEmbeddedSummaryHeaderBase").PadLeft(9, ' ') +
                                                                       (GetResourceText("VAT") + " " +
                                                                        paper?.PaperCurrency?.NationalSym)
                                                                       .PadLeft(9, ' ').Replace("€", "EUR"); 
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text, Name = taxSummaryHeaderText.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings
                                                            .FontPaperSummaryHeader ?? 18)
                        });
                        foreach (var modelTax in priceSummary.Tax)
                        {
                            // Each row shows rate, base and tax formatted by the global value
                            // masks and right-aligned to 5, 9 and 9 characters, so the columns
                            // line up under the header.
                            var tmp = modelTax.Dph.ToString(GlobalSettings.ValueMask.GetDphMask())
                                          .PadLeft(5, ' ') + " " + modelTax.BaseTax
                                          .ToString(GlobalSettings.ValueMask.GetTotalPriceMask())
                                          .PadLeft(9, ' ') + " " + modelTax.TaxValue
                                          .ToString(GlobalSettings.ValueMask.GetTotalPriceMask())
                                          .PadLeft(9, ' ');
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text, Name = tmp.Replace("€", "EUR"),
                                FontAtt = new FontAttribute(settings.FontPaperSummary ?? 16)
                            });
                        }

                        //Separator
                        if (settings.PaperSummarySeparator && bill.BillItems.Count > 0)
                        {
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar =
                                settings.PaperSummarySeparatorSpaceChar;
                        }

                        // Here only a space above 1 adds a line, so a value of 2 adds one carriage
                        // return.
                        if (settings.PaperSummarySeparatorSpace > 1)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = "".PadLeft(
                                    settings
                                        .PaperSummarySeparatorSpace -
                                    1, Convert.ToChar(13)),
                                FontAtt = new FontAttribute(16)
                            });
                        }
                    }
                }

                //Součet dokladu
                if (settings.IsFiskal)
                {
                    //Celkem
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.TotalPrice,
                        FontAtt = new FontAttribute(settings.FontPaperTotalSummary ?? 4)
                    });
                    if (settings.PaperTotalSumarSeparatorSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperTotalSumarSeparatorSpace - 1,
                                Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }

                //Skupiny a místa
                var placesAccount = records != null ? records.GroupBy(x => x.ItemGroupName).Count() : 0;
                if (settings.PaperRecordsPlaces && placesAccount > 1 && records != null)
                {
                    List<string> places = new();
                    // Groups are ordered by the number in their key, with keys that give no number
                    // placed at 9999, and then by key text; for example "2", "10" and "A" print in
                    // that order.
                    foreach (var place in records.GroupBy(x => x.ItemGroupName).OrderBy(x=> x.Key.ToInt() ?? 9999).ThenBy(x=> x.Key))
                    {
                        var groupNumber = string.IsNullOrWhiteSpace(place.Key)
                            ? this.GetResourceText("POSSaleGoodsWithoutPlace")
                            : place.Key;
                        // The group sum adds each record's ItemPriceDph and rounds to the largest
                        // ItemPriceDph rounding in the group; 12.5 and 3.25 at 2 places give "1:
                        // 15.75" for group "1".
                        var groupSum = place.Select(x => x.GoodsPrice!.ItemPriceDph.GetValueOrDefault()).Sum()
                            .Round(place.Max(x => x.GoodsPrice!.RoundSettings.ItemPriceDph)).ToString(); 

                           places.Add($"{groupNumber}: {groupSum}");
                    }

                    // Groups are joined with " | " and prefixed with the groups text; a blank
                    // group name prints as the without-place resource text.
                    var placesText = string.Join(" | ", places);
                    if (!string.IsNullOrWhiteSpace(placesText))
                    {
                        summaryPrintDisable = true;
                        placesText = settings.PaperRecordsGroupsText + placesText;
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = placesText.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings
                                                            .FontPaperRecordsGroupsText ?? 17),
                        });
                        if (settings.PaperRecordsGroupsSeparator && bill.BillItems.Count > 0)
                        {
                            bill.BillItems.Last().SeparateItemFromNextItem = true;
                            bill.BillItems.Last().SeparatorChar =
                                settings.PaperRecordsGroupsSeparatorChar;
                        }

                        if (settings.PaperRecordsGroupsSeparatorSpace > 0)
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name = "".PadLeft(
                                    settings
                                        .PaperRecordsGroupsSeparatorSpace -
                                    1, Convert.ToChar(13)),
                                FontAtt = new FontAttribute(16)
                            });
                        }
                    }
                }

                bool addFooterText = false;
                // Paper texts of system type 23 are ordered and joined in the same way as the text
                // before the records, and are printed after the totals.
                string? textAfter = paper?.PaperTexts?.Where(x => x.SystemType == 23).OrderBy(x => x.ItemNo)
                    .ThenBy(x => x.CreateDate).Select(x => x.Text).ToList().Join("\n");
                if (!string.IsNullOrWhiteSpace(textAfter))
                {
                    summaryPrintDisable = true;
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = textAfter.Replace("€", "EUR"),
                        FontAtt = new FontAttribute(settings.FontPaperAfterText ?? 16)
                    });
                    addFooterText = true;
                }

                //NO FiSKAL
                BillItem itemPrintNo = null;
                // On fiscal bills the paper number line is kept in itemPrintNo so that the user
                // line can write into it when its text comes out blank.
                if (settings.PaperNo && settings.IsFiskal)
                {
                    itemPrintNo = new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = settings.PaperNoHeader + paper?.PaperNo,
                        FontAtt = new FontAttribute(settings.FontPaperNo ?? 16)
                    };

                    //Vypis realneho dokladu
                    bill.BillItems.Add(itemPrintNo);
                }

                // The delivery order number is printed for receipts at a delivery table that have
                // an OrderNoInt, optionally after a spacer.
                if (settings.PrintDeliveryOrderNo && paper?.IsPaperAtDeliveryTable() == true &&
                    receipt?.OrderNoInt != null)
                {
                    if (settings.PrintDeliveryOrderNoAddSpace && settings.PrintDeliveryOrderNoSpace > 0)
                    {
                        // Added when AddSpace is set and the space is positive.
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PrintDeliveryOrderNoSpace - 1,
                                Convert.ToChar(13)),
                            FontAtt = new FontAttribute(settings
                                                            .FontPrintDeliveryOrderNoSpace ?? 16)
                        });
                    }

                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name =
                            string.Format(GetResourceText("POSCashEmbeddedDeliveryOrderNoText"),
                                (paper as ArtReceipt)?.OrderNoInt),
                        NameCenter = settings.PrintDeliveryOrderNoCenter,
                        FontAtt = new FontAttribute(settings.FontPrintDeliveryOrderNo ?? 13)
                    });
                }


                //Datum a čas dokladu
                if (settings.PrintDateTime && settings.PrintDateTimeInFooter)
                {
                    // The date shown is the supplied date, then the create date, then the current
                    // time. Seconds are printed when the setting asks for them, or by default
                    // under Slovakia.
                    var dt = paper?.SuppliedDate ?? paper?.CreateDate ?? DateTime.Now;
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = dt.ToString("dd.MM.yyyy HH:mm"+
                            ((settings.DateTimeFormatWithSeconds ?? paper?.RoundSettings?.GetLegislative(GlobalSettings) == CountryLegislativeType.Slovakia) ? ":ss" : "")
                            
                            ),
                        NameRight = !string.IsNullOrWhiteSpace(paper?.PaperVarSym) ? paper?.PaperVarSym : paper?.PaperNoInt.ToStringOrEmpty(),
                        FontAtt = new FontAttribute(settings.FontpaperDate ?? 16),
                    });
                    
                   
                }

                //Uživatel
                if (settings.User && !string.IsNullOrWhiteSpace(settings.UserName))
                {
                    //Doplní se do paperNO
                    if (itemPrintNo != null && string.IsNullOrWhiteSpace(itemPrintNo.Name))
                    {
                        itemPrintNo.Name =
                            $"{GetResourceText("POSCashEmbeddedCreator")} {settings.UserName}";
                    }
                    else
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = GetResourceText("POSCashEmbeddedCreator"),
                            NameRight = settings.UserName,
                            FontAtt = new FontAttribute(settings.FontUser ?? 16),
                        });
                    }
                }

                //Číslo věrnostní karty
                if (settings.PaperCustomerCard)
                {
                    // The loyalty card line needs an invoice contact with a non-blank card number,
                    // and it counts as footer text for the separator below.
                    if (paper?.InvoiceContact != null)
                    {
                        string customerCardNo = paper?.InvoiceContact?.CustomerCardNo;
                        if (!string.IsNullOrWhiteSpace(customerCardNo))
                        {
                            bill.BillItems.Add(new BillItem()
                            {
                                ItemType = ItemType.Text,
                                Name =
                                    $"{settings.PaperCustomerCardHeader}: {customerCardNo}",
                                FontAtt = new FontAttribute(
                                    settings.FontPaperCustomerCard ?? 16)
                            });
                            addFooterText = true;
                        }
                    }
                }

                // The after-text separator and spacer are added only if the paper's after-text or
                // the card line was printed.
                if (addFooterText)
                {
                    //AfterText separation
                    if (settings.PaperAfterTextSeparator && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                        bill.BillItems.Last().SeparatorChar = settings.PaperAfterTextSeparatorChar;
                    }

                    if (settings.PaperAfterTextSeparatorSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperAfterTextSeparatorSpace - 1,
                                Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }

                //*************************************
                //Podepisovani faktur
                //*************************************
                if (settings.PaperInvoiceSign)
                {
                    if (settings.PaperInvoiceSignBeforeSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperInvoiceSignBeforeSpace - 1,
                                Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }

                    if (settings.PaperInvoiceSignSeparator && bill.BillItems.Count > 0)
                    {
                        bill.BillItems.Last().SeparateItemFromNextItem = true;
                        bill.BillItems.Last().SeparatorChar =
                            settings.PaperInvoiceSignSeparatorChar;
                    }

                    if (!string.IsNullOrWhiteSpace(settings.PaperInvoiceSignText))
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = settings.PaperInvoiceSignText,
                            FontAtt = new FontAttribute(settings.FontPaperInvoiceSignText ?? 16)
                        });
                    }

                    if (settings.PaperInvoiceSignSpace > 0)
                    {
                        bill.BillItems.Add(new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperInvoiceSignSpace - 1, Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        });
                    }
                }

                //*************************************
                //Podepisovani faktur - konec
                //*************************************

                //Oddělovače
                if (summaryPrintDisable)
                {
                    if (settings.PaperRecordsSeparator && addSeparationAfter != null)
                    {
                        addSeparationAfter.SeparateItemFromNextItem = true;
                        addSeparationAfter.SeparatorChar = settings.PaperRecordsSeparatorChar;
                    }

                    // The spacer is inserted right after the remembered line. For example, a
                    // remembered index of 11 inserts at 12 when more lines follow, and appends
                    // otherwise; an index of 0 adds no spacer.
                    if (settings.PaperRecordsSeparatorSpace > 0 && addSeparationAfterIndex > 0)
                    {
                        BillItem addSpaceBillItem = new BillItem()
                        {
                            ItemType = ItemType.Text,
                            Name = "".PadLeft(
                                settings.PaperRecordsSeparatorSpace - 1, Convert.ToChar(13)),
                            FontAtt = new FontAttribute(16)
                        };
                        if (addSeparationAfterIndex + 1 < bill.BillItems.Count())
                        {
                            bill.BillItems.Insert(addSeparationAfterIndex + 1,
                                addSpaceBillItem);
                        }
                        else
                        {
                            bill.BillItems.Add(addSpaceBillItem);
                        }
                    }
                }

                //*************************************
                //Texty za platbami
                //*************************************
                if (settings.PaperPaymentsAfterTexts && receipt != null)
                {
                    if (receipt.PaperPayments != null)
                    {
                        foreach (var joinedPayment in receipt.PaperPayments ?? new ArtPaperPayments())
                        {
                            if (!string.IsNullOrWhiteSpace(joinedPayment.Payment?.AfterText))
                            {
                                if (settings.PaperPaymentsAfterTextsSeparator > 0)
                                {
                                    bill.BillItems.Add(new BillItem()
                                    {
                                        ItemType = ItemType.Text,
                                        Name = "".PadLeft(
                                            settings.PaperPaymentsAfterTextsSeparator - 1, Convert.ToChar(13)),
                                        FontAtt = new FontAttribute(0)
                                    });
                                }

                                BillItem afterTextItem = new BillItem()
                                {
                                    Name = joinedPayment.Payment?.AfterText,
                                    ItemType = ItemType.Text,
                                    FontAtt = new FontAttribute(settings.FontPaperPaymentsAfterTexts ?? 0)
                                };
                                bill.BillItems.Add(afterTextItem);

                                if (settings.PaperPaymentsAfterTextsSeparator > 0)
                                {
                                    bill.BillItems.Add(new BillItem()
                                    {
                                        ItemType = ItemType.Text,
                                        Name = "".PadLeft(
                                            settings.PaperPaymentsAfterTextsSeparator - 1, Convert.ToChar(13)),
                                        FontAtt = new FontAttribute(0)
                                    });
                                }
                            }
                        }
                    }
                }

                //*************************************
                //Barcode
                //*************************************
                if (!string.IsNullOrEmpty(paper?.PaperNo)
                    && settings.PaperEanNumber)
                {
                    bill.BarCode = new BarCode();
                    bill.BarCode.Code = paper.PaperNo;

                    //*.PaperEanHeight
                    bill.BarCode.Height = settings.PaperEanHeight;
                    bill.BarCode.CodeStringPosition =
                        (BarCodeStringPosition)(settings.PaperEanPosition ?? default);
                    bill.BarCode.CodeType = (BarCodeType)(settings.PaperEanType ?? default);
                    bill.BarCode.WidthIndex = settings.PaperEanWidth;
                }

                if (!string.IsNullOrWhiteSpace(settings.PaperAfterText))
                {
                    // The banner carries PaperAfterText with a carriage return appended.
                    bill.BannerLines = new List<TextItem>()
                    {
                        new TextItem(
                            settings.PaperAfterText + Convert.ToChar(13), new FontAttribute(settings.FontPaperBeforeText ?? 16))
                    };
                }

                // The program footer text is empty when the program footer is off, or when it was
                // already printed in the head under the same conditions as the head block. The
                // compact setting removes the space after each comma.
                string footerText;
                if (!settings.PrintProgramFooter
                    || (settings.PrintProgramFooterInHead.HasValue
                        ? settings.PrintProgramFooterInHead.GetValueOrDefault()
                        : ApplicationSettings.DefaultPrintEcrPaperProgramHeader)
                    && paper?.KindType == CallKindType.CustomerReceipt
                    && GlobalArtemis.IsPosMobile
                    && GlobalArtemis.IsPOSMobileOnlyForSale == false
                    && GetLegislative() == CountryLegislativeType.Tuzemsko)
                {
                    footerText = "";
                }
                else
                {
                    footerText =
                        settings.PaperCompactMode
                            ? ConstFooterText.Replace(", ", ",")
                            : ConstFooterText;
                }

                // Footer lines are created when either text is present, and hold the program
                // footer text.
                if (!string.IsNullOrWhiteSpace(settings.PaperAfterText)
                    || !string.IsNullOrWhiteSpace(footerText))
                {
                    bill.FooterLines = new List<TextItem>()
                    {
                        new TextItem(
                            footerText, new FontAttribute(settings.FontPaperAfterText ?? 16))
                    };
                }

                //*************************************
                //Paymens, content in Bill dont PaymentInfo
                //*************************************
                string? gotoGlobal_PaymentMediumeText = null;
                // The UP and Down sums collect non-negative and negative original payment values,
                // before any sign change, for the display commands below.
                decimal? paymentsRoundCyFrist_UP = null;
                decimal? paymentsRoundCyFrist_Down = null;
                decimal payementTotalValueToCheck = 0.0000M;
                decimal sumPriceDph = totalPriceTemp?.TotalPriceDph ?? 0.0000M;
                // Explicit payments take precedence over the receipt's stored payments.
                var payements_rr = paymentsInput ?? (paper as ArtReceipt)?.PaperPayments?.AsIPaperPayments();
                if (payements_rr.HasAny())
                {
                    int payment_OrderNo = 1;
                    foreach (var item in payements_rr ?? new List<IPaperPayment>())
                    {
                        decimal paymentCurrent = item.PaperPaymentValue;
                        decimal orgValue = paymentCurrent;
                        var mediumOfPayments = this.GetPaymentType(item);
                        //Systémové platební metody se nezobrazují
                        if (item.PaymentKind?.SystemType.InList(25, 26, 154, 155) == true)
                        {
                            continue;
                        }

                        if (item.AccountKind?.SystemType.InList(133, 151) == true)
                        {
                            continue;
                        }

                        string itemCurrencySym = null;
                        // Every payment line takes the paper's currency symbol, so grouping below
                        // effectively merges payments by medium.
                        itemCurrencySym = paper?.PaperCurrency
                            .NationalSym.Replace("€", "EUR");

                        ////Změna znaménka pokud se jedná o vrácení
                        if (mediumOfPayments == MediumOfPayment.Credit)
                        {
                            // Credit payments are printed with the opposite sign; orgValue keeps
                            // the original sign for the sums.
                            paymentCurrent = -paymentCurrent;
                        }

                        //GetValue
                        var paymentKind = item.CashDeskPaymentKind ??
                                          await _dbFactory.GetPaymentKind(item.PaymentKind?.Guid ??
                                              string.Empty).ConfigureAwait(false);
                        

                        //Group by PaymantsType
                        Bill.Payment? paymentsMedium = null;
                        // With grouping on, a payment joins an existing line of the same medium
                        // and currency and its value is added to that line; two cash payments of
                        // 50 and 30 print as one line of 80.
                        if (settings.GroupPaperPaymentsByType && bill.Payments.Count > 0)
                        {
                            paymentsMedium =
                                bill.Payments.Where(x =>
                                        x.MediumOfPayment == mediumOfPayments && x.CurrencySymbol == itemCurrencySym)
                                    .FirstOrDefault();
                        }

                        //Nová
                        bool createPayment = false;
                        if (paymentsMedium == null)
                        {
                            paymentsMedium = new Bill.Payment();
                            createPayment = true;
                        }
                        //Navýšní Platby
                        else
                        {
                            paymentCurrent = paymentCurrent + paymentsMedium.PaymentValue;
                        }

                        if (gotoGlobal_PaymentMediumeText == null)
                        {
                            gotoGlobal_PaymentMediumeText = itemCurrencySym;
                        }

                        paymentsMedium.CurrencySymbol = itemCurrencySym;
                        paymentsMedium.MediumOfPayment = mediumOfPayments;
                        //Font pro platební médium*******************************
                        paymentsMedium.FontAtt = new FontAttribute(
                            FontNoToMediumOfPayment(
                                paymentsMedium.MediumOfPayment, settings));
                        // The order number advances for every shown payment, so a merged line ends
                        // up with the number of its latest payment.
                        paymentsMedium.OrderNo = payment_OrderNo++;

                        //Dopocitavani na 2 mista
                        var decimalPlaces =
                            paymentCurrent.CountDecimalPlaces();
                        // A whole-number value is rewritten through the string helpers with the
                        // paper's total rounding, 2 by default, so that it prints with decimals.
                        if (decimalPlaces == 0)
                        {
                            paymentCurrent = paymentCurrent
                                .ToStringMinDecimals(paper?.RoundSettings?.TotalPriceDph ?? 2)
                                .ToDecimal().GetValueOrDefault();
                        }

                        // Rounding uses the larger of the paper's total rounding and the value's
                        // own decimal places; 12.345 at 2 is rounded to 3 places and stays 12.345.
                        paymentsMedium.PaymentValue = (paymentCurrent)
                            .Round(Math.Max(paper?.RoundSettings?.TotalPriceDph ?? 2, decimalPlaces));

                        //Naplnění textu vždy
                        if (createPayment || string.IsNullOrWhiteSpace(paymentsMedium.Text))
                        {
                            // The text is set only for a new line or a blank one, so a merged line
                            // keeps the text of its first payment.
                            paymentsMedium.Text = GetPaymentTypeText(item, paymentKind);
                        }

                        //Více měnové platby
                        if (item.PaperCurrency != null && paper != null
                                                       && !string.Equals(item.PaperCurrency.Guid, paper.PaperCurrency.Guid,
                                                           StringComparison.CurrentCultureIgnoreCase))
                        {
                            decimal paymentValuePaid = item.PayedValue;
                            //Pokud je den|Credit a je to v jiný měně, tak převede částku na zdejší měnu
                            if (paymentValuePaid > decimal.Zero && paymentCurrent < decimal.Zero ||
                                paymentValuePaid < decimal.Zero && paymentCurrent > decimal.Zero)
                            {
                                paymentValuePaid = -paymentValuePaid;
                            }

                            string multicurrency =
                                $"{((item.CurrencyCourse ?? 1.0m).ToStringMinDecimals(paper?.RoundSettings?.TotalPriceDph ?? 0))}" +
                                (!(item.CurrencyQuantity == null || item.CurrencyQuantity == 0 ||
                                   item.CurrencyQuantity == 1)
                                    ? $"/{item.CurrencyQuantity.PrintDecimalToStr()}"
                                    : "");
                            paymentsMedium.Text += " " +
                                                   $"({paymentValuePaid.PrintDecimalToStr()}{item.PaperCurrency.NationalSym.Replace("€", "EUR")} / {multicurrency})";
                        }

                        //Vypsat jen nové - normalní
                        if (createPayment)
                        {
                            bill.Payments.Add(paymentsMedium);
                        }

                        // A zero payment counts toward UP, so UP has a value whenever any shown
                        // payment is zero or positive.
                        if (orgValue >= decimal.Zero)
                        {
                            paymentsRoundCyFrist_UP =
                                (paymentsRoundCyFrist_UP ?? 0.000M) + orgValue;
                        }
                        else
                        {
                            paymentsRoundCyFrist_Down =
                                (paymentsRoundCyFrist_Down ?? 0.000M) + orgValue;
                        }

                        payementTotalValueToCheck += orgValue;
                    }
                }

                // The date header is shown only on non-fiscal bills when the date is printed and
                // not moved to the footer; this is the other side of the footer date line.
                bill.DateInfo = new DateDesc(bill.NonFiscal && settings.PrintDateTime
                    && !settings.PrintDateTimeInFooter, GetResourceText("POSCashRegisterActionsDateDayReport") + " ",
                    new FontAttribute(settings.FontpaperDate ?? 16));

                // The total is rounded like payments, and it is passed together with the payment
                // sum and their difference; a total of 100 paid with 120 gives a difference of 20.
                bill.TotalInfo = new TotalDesc(!bill.NonFiscal,
                    sumPriceDph.Round(
                        Math.Max(paper?.RoundSettings?.TotalPriceDph ?? 2, sumPriceDph.CountDecimalPlaces())),
                    GetResourceText("POSCashRegisterActionsTotalPrice"),
                    gotoGlobal_PaymentMediumeText,
                    new FontAttribute(settings.FontPaperTotalSummary ?? 4),
                    payementTotalValueToCheck,
                    -sumPriceDph + payementTotalValueToCheck);

                //**************************************
                //Platební režeje
                //**************************************
                if (settings.SendPayedValuesToDisplay
                    && (paymentsRoundCyFrist_UP.HasValue || paymentsRoundCyFrist_Down.HasValue &&
                        paymentsRoundCyFrist_Down != 0))
                {
                    if (cmdArgs == null)
                    {
                        cmdArgs = new List<CreateCommandArgs>();
                    }

                    if (paymentsRoundCyFrist_UP.HasValue)
                    {
                        cmdArgs.Add(new CreateCommandArgs()
                        {
                            CommandType = Sarah.Command.GlobalDisplay_SendPaymentInfo,
                            PayedValue = paymentsRoundCyFrist_UP.GetValueOrDefault().Round(
                                Math.Max(paper?.RoundSettings?.TotalPriceDph ?? 2,
                                    paymentsRoundCyFrist_UP.GetValueOrDefault()
                                        .CountDecimalPlaces())),
                            PayedValueCurrencySym = gotoGlobal_PaymentMediumeText,
                            BeforeSale = true,
                            Answer = false
                        });
                    }

                    if (paymentsRoundCyFrist_Down.HasValue && paymentsRoundCyFrist_Down != 0)
                    {
                        cmdArgs.Add(new CreateCommandArgs()
                        {
                            CommandType = Sarah.Command.GlobalDisplay_SendPaymentInfo,
                            PayedValue = paymentsRoundCyFrist_Down.GetValueOrDefault().Round(
                                Math.Max(paper?.RoundSettings?.TotalPriceDph ?? 2,
                                    paymentsRoundCyFrist_Down.GetValueOrDefault()
                                        .CountDecimalPlaces())),
                            PayedValueCurrencySym = gotoGlobal_PaymentMediumeText,
                            BeforeSale = false,
                            Answer = false
                        });
                    }
                }

                // The document is identified by its number, by "RecType;RecId" and by the paper
                // Guid.
                bill.DocumentName = paper?.PaperNo;
                bill.DocumentIdent = $"{paper?.RecType};{paper?.RecId}";
                bill.Guid = paper?.PaperGuid;

                //Dokud nebude EET ovladač umet urcit jestli se jedna o EET a v EET si sam vyplni potrebne udaje, tak se musi predem odfiltrovat nefiskalni doklady
                if (!bill.NonFiscal
                    && paper?.TotalPrice?.RoundSettings?.GetLegislative(GlobalSettings) ==
                    CountryLegislativeType.Tuzemsko)
                {
                    if (GlobalSettings?.VatSettings?.EkasaSettings?.IsEKasaActive == true
                        && settings.IsMFDisable == false)
                    {
                        string? uid = null;
                        string? fik = null;
                        DateTime? time = null;
                        EKasaSaleMode mode = EKasaSaleMode.Normal;

                        bill.EKasaData = new EKasaData(mode, new FontAttribute(settings.FontPaperEKasaUID ?? 16), null, null, uid, time, fik, null, null);
                    }
                }
            }


            //*************************************
            //Format poslední položky
            //*************************************
            if (!bill.NonFiscal && settings.FiskalPaperOnEndResetFont &&
                bill.BillItems.HasAny())
            {
                var lastBillItem = bill.BillItems.LastOrDefault();
                if (lastBillItem != null && lastBillItem.FontAtt != null && lastBillItem.FontAtt.FontAttDefNo != 0)
                {
                    bill.BillItems.Add(new BillItem()
                    {
                        ItemType = ItemType.Text,
                        Name = string.Empty,
                        FontAtt = new FontAttribute(0)
                    });
                }
            }

            //*************************************
            //ENd Format poslední položky
            //*************************************

            bill.BillType = BillType.NoInfo;
            bill.ReturnAnswer = answer;
            bill.BillCutMode = BillCutMode.MustCutTicket;
            bill.CountOfCopies = settings.PaperRecordCopies;
            bill.DocumentCreator = GlobalArtemis.ApplicationName;
            bill.DocumentVersion = GlobalArtemis.DalretixVersionShort;

            //Prikazy pro ovladac
            if (cmdArgs != null && cmdArgs.Count > 0)
            {
                // A command without an item number gets its position in the list. Commands that
                // CreatePOSCommand returns as null are left out, and the rest are sorted by
                // Bill.SortCommands.
                for (int i = 0; i < cmdArgs.Count; i++)
                {
                    if (cmdArgs[i].ItemNo == null)
                    {
                        cmdArgs[i].ItemNo = i;
                    }

                    var cmdItem = CreatePOSCommand(cmdArgs[i]);
                    if (cmdItem != null)
                    {
                        bill.Commands.Add(cmdItem);
                    }
                }

                bill.Commands = Bill.SortCommands(bill.Commands).ToList();
                // A bill without a document name, such as one with no paper, is named after its
                // first command.
                if (string.IsNullOrWhiteSpace(bill.DocumentName) && bill.Commands.HasAny())
                {
                    bill.DocumentName = bill.Commands
                        .Select(c => c.Command.ToStringOrEmpty()).FirstOrDefault();
                }
            }

            return bill;
        }

        #endregion
    }
}
