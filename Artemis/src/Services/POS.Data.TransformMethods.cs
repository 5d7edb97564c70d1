/*
 * Builds a printable Bill from an optional receipt paper, its payments and command arguments, for
 * the embedded POS cash register. The rounding settings are resolved once from the paper, the
 * first payment's currency or the domestic currency, and then used by every price, payment and
 * total. Bill items are appended in print order: title, supplier block, device name, one record
 * per payment, total summary, paper number, date, user, signature block. Separators are set on
 * whatever item is last at that moment, so the order of the blocks matters. Payment entries,
 * total, metadata and sorted POS commands are then added before the Bill is returned.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared.Data;
using Sarah;
using Tools;

namespace Artemis.Services;

public partial class POSCashEmbedded
{
	private async Task<Bill> TransformToBill(ArtReceipt? paper, ArtPayment? firstPayment, List<ArtPayment>? payments, List<CreateCommandArgs>? cmdArgs, string deviceCode, bool answer, POSOnlineDeviceSettings? settings)
	{
		// With no settings passed, a default instance is built with the shared GlobalSettings, so
		// every later settings read has an object to use.
		settings ??= new POSOnlineDeviceSettings(_localizer)
		{
			GlobalSettings = GlobalSettings,
		};

		// A user name that is already set is kept; only a blank one is filled from the logged-in
		// person.
		if (string.IsNullOrWhiteSpace(settings.UserName) && IsCurrentPersonLogin())
		{
			settings.UserName = GetCurrentUserFullName();
		}

		var resTranslateModel = new Bill();

		// Device info is attached only for a real device code; an empty code or "GLOBAL" (in any
		// letter case) leaves DeviceInfo unset.
		if (!string.IsNullOrEmpty(deviceCode) && !String.Equals("GLOBAL", deviceCode, StringComparison.CurrentCultureIgnoreCase))
		{
			resTranslateModel.DeviceInfo = new Sarah.DeviceInfo() { Code = deviceCode };
		}

		PriceRoundSettings? roundSett = null;

		if (paper?.TotalPrice != null)
			roundSett = paper.TotalPrice.RoundSettings;

		// Rounding falls back from the paper total, to the currency of the first payment, to the
		// domestic currency, to defaults. Without a first payment, the currency lookup gets an
		// empty key and the later fallbacks apply.
		if (roundSett == null)
		{
			var cur = await _dbFactory.GetCurrency(firstPayment?.PaperCurrency?.Guid ?? string.Empty).ConfigureAwait(false);

			roundSett = cur?.RoundSettings ?? GlobalSettings.DomesticCurrency.RoundSettings ?? new PriceRoundSettings();
		}

		// The device's decimal counts are the fallback for item price and quantity whenever the
		// matching round setting is zero or less.
		var (amountDecimalsQuantity, amountDecimalsPrice) = await GetDeviceRoundSettings(settings.Device, null, roundSett).ConfigureAwait(false);

		resTranslateModel.BillItems = new List<BillItem>();
		resTranslateModel.NonFiscal = settings.IsNonFiskal;

		// Only the output terminal payment kind prints as a universal paper; every other kind is a
		// receipt.
		if (settings.KindType == CallKindType.OutputTerminalPayment)
		{
			resTranslateModel.BillType = BillType.UniversalPaper;
		}
		else
		{
			resTranslateModel.BillType = BillType.Receipt;
		}

		// The title is printed only on non-fiscal bills, with the euro sign replaced by "EUR".
		if (settings.PrintTitle && settings.IsNonFiskal)
		{
			string? title = default;

			if (!string.IsNullOrWhiteSpace(settings.Title))
			{
				title = settings.Title;
			}

			if (!string.IsNullOrWhiteSpace(title))
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = title.Replace("€", "EUR"),
					FontAtt = new FontAttribute(settings.FontTitle ?? 29),
					NameCenter = true,
				});
			}
		}

		// The supplier block depends on a first payment, so a bill built without one has no
		// supplier header.
		if (firstPayment != null)
		{
			//Add supplier info to receipt
			if (settings.Supplier || settings.SupplierOfficeName || settings.SupplierOfficeAddressName)
			{
				if (settings.Supplier && !string.IsNullOrWhiteSpace(settings.SupplierText))
				{
					resTranslateModel.BillItems.Add(new BillItem
					{
						ItemType = ItemType.Text,
						Name = settings.SupplierText.Replace("€", "EUR"),
						FontAtt = new FontAttribute(settings.FontSupplierText ?? 16),
					});
				}

				SupplierInformation? supplierInfo = GlobalSettings.Supplier;
				SupplierAddress? supplierInfoIA = GlobalSettings.Supplier.InvoiceAddress;

				// MoAddressToBill reports whether it wrote supplier lines; the separator and
				// spacing below are applied only when it did.
				var isSupplierInfo = MoAddressToBill(resTranslateModel, MoAddressActionType.HeaderInfo, supplierInfo, supplierInfoIA, settings);

				if (isSupplierInfo && settings.SupplierSeparator && resTranslateModel.BillItems.Count > 0)
				{
					resTranslateModel.BillItems.Last().SeparateItemFromNextItem = true;
					resTranslateModel.BillItems.Last().SeparatorChar = settings.SupplierSeparatorChar;
				}

				if (isSupplierInfo && settings.SupplierSeparatorSpace > 0)
				{
					resTranslateModel.BillItems.Add(new BillItem
					{
						ItemType = ItemType.Text,
						Name = ("").PadLeft(settings.SupplierSeparatorSpace - 1, Convert.ToChar(13)),
						FontAtt = new FontAttribute(16),
					});
				}
			}
		}

		var isSettingsInfo = false;

		// The device name is right-aligned; printing it is what turns on the paper information
		// separator below.
		if (settings.DeviceName && !string.IsNullOrWhiteSpace(settings.DeviceNameText))
		{
			resTranslateModel.BillItems.Add(new BillItem
			{
				ItemType = ItemType.Text,
				NameRight = settings.DeviceNameText.Replace("€", "EUR"),
				FontAtt = new FontAttribute(settings.FontDevcieNametext ?? 9),
			});

			isSettingsInfo = true;
		}

		if (isSettingsInfo)
		{
			if (settings.PaperInformationSeparator && resTranslateModel.BillItems.Count > 0)
			{
				resTranslateModel.BillItems.Last().SeparateItemFromNextItem = true;
				resTranslateModel.BillItems.Last().SeparatorChar = settings.PaperInformationSeparatorChar;
			}

			if (settings.PaperInformationSeparatorSpace > 0)
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = ("").PadLeft(settings.PaperInformationSeparatorSpace - 1, Convert.ToChar(13)),
					FontAtt = new FontAttribute(16),
				});
			}
		}

		// Both lists go to CreateRecordBillItem for every record; possibleDph stays empty unless
		// the bill is fiscal, the owner is a VAT payer and the legislation is known.
		List<decimal> notIncludedDph = new List<decimal>();

		var possibleDph = new List<decimal>();

		if (!settings.IsNonFiskal && GlobalSettings.GlobalIsVatayer() && GetLegislative() != CountryLegislativeType.Unknown)
		{
			possibleDph = GlobalSettings.VatSettings.GoodsVatValues;
		}

		if (settings.PaperRecords && payments != null && payments.Count > 0)
		{
			if (settings.IsNonFiskal)
			{
				// With no header text, the empty header item itself carries the separator;
				// otherwise the text item below carries it.
				if (settings.PaperRecords && settings.PaperRecordsHeader)
				{
					var nameItem = new BillItem
					{
						ItemType = ItemType.Text,
						Name = "",
						FontAtt = new FontAttribute(settings.FontPaperRecordsHeader ?? 16),
					};

					if (string.IsNullOrWhiteSpace(settings.PaperRecordsHeaderText))
					{
						nameItem.SeparateItemFromNextItem = true;
					}

					resTranslateModel.BillItems.Add(nameItem);
				}

				if (!string.IsNullOrWhiteSpace(settings.PaperRecordsHeaderText))
				{
					resTranslateModel.BillItems.Add(new BillItem
					{
						ItemType = ItemType.Text,
						Name = settings.PaperRecordsHeaderText,
						FontAtt = new FontAttribute(settings.FontPaperRecordsHeader ?? 16),
						SeparateItemFromNextItem = true,
					});
				}
			}

			for (var i = 0; i < payments.Count; i++)
			{
				var item = payments[i];

				decimal? itemPrice = item.PayedValue;

				// A paid value with no decimal places is passed through ToStringMinDecimals with
				// TotalPriceDph and parsed back before it is printed.
				if (itemPrice.GetValueOrDefault().CountDecimalPlaces() == 0)
				{
					itemPrice = itemPrice.ToStringMinDecimals(roundSett.TotalPriceDph).ToDecimal().GetValueOrDefault();
				}

				var paymentCurrency = item.PaperCurrency;

				var pricesWithDph = true;

				// The unit price is the absolute value and the sign becomes the quantity, e.g.
				// -12.50 prints as quantity -1 at 12.50; zero gives sign -1 and unit price 0.
				decimal? itemUnitPrice = itemPrice > 0 ? +itemPrice : -itemPrice;

				var recordName = item.Text;

				var discountItem = false;

				string? recordDescription = string.Empty;

                // Without a paper, the payment text moves to the description and the record name
                // comes from the payment kind, falling back to the text when the kind is not
                // found.
                if (paper == null)
                {
                    recordDescription = recordName;

                    var paymentKind = await _dbFactory.GetPaymentKind(item.PaymentKind.Guid).ConfigureAwait(false);

                    recordName = paymentKind?.Name ?? recordName;
                }

                decimal? sign = item.PayedValue > 0 ? +1 : -1;

                // Quantity, unit price and item price are printed only while quantityCond holds;
                // on non-fiscal bills with PaperRecordQuantity1NotShow set, it needs a quantity
                // whose absolute value is not one.
                var quantityCond = !settings.IsNonFiskal || !settings.PaperRecordQuantity1NotShow || (settings.PaperRecordQuantity && Math.Abs((decimal)sign) != decimal.One);

				// Under Slovak legislation a missing Dph becomes 0; elsewhere it stays null.
				decimal? itemTax = GlobalSettings.IsSlovakLegislative() ? item.Dph.GetValueOrDefault() : item.Dph;

				string? pavSrv = null;
				VATExcludeType? vatExcludeType = null;
				string? pavInfo = null;
				CustomerIDType? customerVatType = null;
				string? pavData = null;
				bool isGiftVoucher = false;
				bool isNotTaxableSupply = false;

				// Price decimals come from ItemPriceDph (or ItemPrice) when above zero, otherwise
				// from the device; quantity decimals come from roundSett.Quantity in the same way.
				var rr = CreateRecordBillItem(null, resTranslateModel, paymentCurrency.NationalSym, (pricesWithDph ? roundSett.ItemPriceDph > 0 : roundSett.ItemPrice > 0) ? (pricesWithDph ? roundSett.ItemPriceDph : roundSett.ItemPrice) : amountDecimalsPrice, roundSett.Quantity > 0 ? roundSett.Quantity : amountDecimalsQuantity, recordName, settings.PaperRecordPrice && quantityCond ? itemUnitPrice : null, settings.PaperRecordQuantity && quantityCond ? sign : null, null, itemTax, null, null, null, CallGoodsType.Basicitems, recordDescription, !(settings.PaperRecordPriceItem && quantityCond) || discountItem ? null : itemPrice, null, settings.FontPaperRecordName ?? 0, settings.FontPaperRecordDescription ?? 1, settings.FontPaperRecordCode ?? 16, settings.FontPaperRecordDiscount ?? 16, pricesWithDph, discountItem, settings.IsNonFiskal && settings.PaperRecordPriceItem ? itemPrice : null, settings, roundSett, possibleDph, notIncludedDph, pavSrv, vatExcludeType, pavInfo, customerVatType, pavData, isGiftVoucher, isNotTaxableSupply);

				// The record links to the paper number, or without a paper to the payment text,
				// falling back to the payment's PaperNo.
				if (paper != null)
				{
					rr.DocumentLink = paper.PaperNo;
				}
				else
				{
					rr.DocumentLink = !string.IsNullOrWhiteSpace(item.Text) ? item.Text : item.PaperNo;
				}

				// Records are separated from each other but not after the last one, which the
				// after-records settings below handle.
				if (i < payments.Count - 1 && settings.PaperRecordSeparator)
				{
					rr.SeparateItemFromNextItem = true;
				}
			}

			if (settings.AddAfterRecordsSeparator)
			{
				if (settings.AfterRecordsSeparator)
				{
					resTranslateModel.BillItems.Last().SeparateItemFromNextItem = true;
					resTranslateModel.BillItems.Last().SeparatorChar = settings.AfterRecordsSeparatorChar;
				}

				if (settings.AfterRecordsSeparatorSpace > 0)
				{
					// Each extra line is a no-break space and CRLF, e.g.
					// AfterRecordsSeparatorSpace 3 gives two such lines.
					resTranslateModel.BillItems.Add(new BillItem
					{
						ItemType = ItemType.Text,
						Name = string.Concat(Enumerable.Repeat("\u00A0\r\n", settings.AfterRecordsSeparatorSpace - 1)) ?? "",
						FontAtt = new FontAttribute(settings.FontAfterRecordsSeparator),
					});
				}
			}
		}

		// Only the first payment's AfterText is printed, with an optional run of carriage returns
		// after it.
		if (settings.FirstPaymentsAfterTexts)
		{
			if (!string.IsNullOrWhiteSpace(firstPayment?.AfterText))
			{
				var rr = new BillItem { Name = firstPayment?.AfterText, ItemType = ItemType.Text, FontAtt = new FontAttribute(settings.FontPaperPaymentsAfterTexts ?? 0) };

				resTranslateModel.BillItems.Add(rr);

				if (settings.PaperPaymentsAfterTextsSeparator > 0)
				{
					resTranslateModel.BillItems.Add(new BillItem
					{
						ItemType = ItemType.Text,
						Name = "".PadLeft(settings.PaperPaymentsAfterTextsSeparator - 1, Convert.ToChar(13)),
						FontAtt = new FontAttribute(0),
					});
				}
			}
		}

		// The total summary and its spacing appear only on fiscal bills.
		if (!settings.IsNonFiskal)
		{
			if (settings.ShowPaperTotalSumar)
			{
				resTranslateModel.BillItems.Add(new BillItem { ItemType = ItemType.TotalSumaryDetails, FontAtt = new FontAttribute(settings.FontPaperTotalSummary ?? 4) });
			}

			if (settings.PaperTotalSumarSeparatorSpace > 0)
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = ("").PadLeft(settings.PaperTotalSumarSeparatorSpace - 1, Convert.ToChar(13)),
					FontAtt = new FontAttribute(16),
				});
			}
		}

		BillItem? invoiceNoItem = null;

		if (settings.PaperNo && !settings.IsNonFiskal)
		{
			invoiceNoItem = new BillItem
			{
				ItemType = ItemType.Text
			};

			// The header is followed by the paper's number, or by the first payment's number when
			// there is no paper.
			invoiceNoItem.Name = settings.PaperNoHeader + (paper != null ? paper.PaperNo : firstPayment?.PaperNo);
			invoiceNoItem.FontAtt = new FontAttribute(settings.FontPaperNo ?? 16);

			resTranslateModel.BillItems.Add(invoiceNoItem);
		}

		if (settings.PrintDateTime && settings.PrintDateTimeInFooter)
		{
			// Slovak terminal or Czech legislation dates the bill by the payment's CreateDate,
			// others by RequestDate; with neither, the current time is used.
			var itemDate = roundSett.GetLegislative(GlobalSettings) == CountryLegislativeType.SkTerminal || GlobalSettings.IsCzechlegislative() ? firstPayment?.CreateDate : firstPayment?.RequestDate;

			var pDate = itemDate ?? DateTime.Now;

			resTranslateModel.BillItems.Add(new BillItem
			{
				ItemType = ItemType.Text,
				Name = pDate.ToString("dd.MM.yyyy HH:mm" + ((settings.DateTimeFormatWithSeconds ?? (roundSett.GetLegislative(GlobalSettings) == CountryLegislativeType.SkTerminal || GlobalSettings.IsCzechlegislative())) ? ":ss" : "")),
				NameRight = paper != null ? paper.PaperNo : firstPayment?.PaperNo,
				FontAtt = new FontAttribute(settings.FontpaperDate ?? 16),
			});
		}

		if (settings.User && !string.IsNullOrWhiteSpace(settings.UserName))
		{
			// A paper number item whose text is blank (empty header and number) is reused for the
			// creator line instead of adding a new item.
			if (invoiceNoItem != null && string.IsNullOrWhiteSpace(invoiceNoItem.Name))
			{
				invoiceNoItem.Name = $"{GetResourceText("POSCashEmbeddedCreator")} {settings.UserName}";
			}
			else
			{
				resTranslateModel.BillItems.Add(new BillItem { ItemType = ItemType.Text, Name = GetResourceText("POSCashEmbeddedCreator"), NameRight = settings.UserName, FontAtt = new FontAttribute(settings.FontUser ?? 16) });
			}
		}

		// The signature block runs in this order: leading space, separator on the current last
		// item, signature text, trailing space.
		if (settings.PaperInvoiceSign)
		{
			if (settings.PaperInvoiceSignBeforeSpace > 0)
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = ("").PadLeft(settings.PaperInvoiceSignBeforeSpace - 1, Convert.ToChar(13)),
					FontAtt = new FontAttribute(16),
				});
			}

			if (settings.PaperInvoiceSignSeparator && resTranslateModel.BillItems.Count > 0)
			{
				resTranslateModel.BillItems.Last().SeparateItemFromNextItem = true;
				resTranslateModel.BillItems.Last().SeparatorChar = settings.PaperInvoiceSignSeparatorChar;
			}

			if (!string.IsNullOrWhiteSpace(settings.PaperInvoiceSignText))
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = settings.PaperInvoiceSignText,
					FontAtt = new FontAttribute(settings.FontPaperInvoiceSignText ?? 16),
				});
			}

			if (settings.PaperInvoiceSignSpace > 0)
			{
				resTranslateModel.BillItems.Add(new BillItem
				{
					ItemType = ItemType.Text,
					Name = ("").PadLeft(settings.PaperInvoiceSignSpace - 1, Convert.ToChar(13)),
					FontAtt = new FontAttribute(16),
				});
			}
		}

		if (!String.IsNullOrWhiteSpace(settings.PaperAfterText))
		{
			// The after text becomes a banner line ending in a carriage return, sized by
			// FontPaperBeforeText.
			resTranslateModel.BannerLines = new List<TextItem>() { new TextItem(settings.PaperAfterText + char.ConvertFromUtf32(13).ToString(), new FontAttribute(settings.FontPaperBeforeText ?? 16)) };
		}

		var footerText = settings.PrintProgramFooter ? ConstFooterText : "";

		if (!String.IsNullOrWhiteSpace(settings.PaperAfterText) || !string.IsNullOrWhiteSpace(footerText))
		{
			// FooterLines holds only the program footer text, which is empty when just
			// PaperAfterText triggered it.
			resTranslateModel.FooterLines = new List<TextItem>() { new TextItem(footerText, new FontAttribute(settings.FontPaperAfterText ?? 16)) };
		}

		string? currencySymbol = null;

		decimal? totalToPayed = null;

		if (settings.PaymentsRecords && payments != null && payments.Count > 0)
		{
			// OrderNo counts only payments that reach the increment; skipped own-account payments
			// use no number, and a merged entry takes the newer number.
			var i = 1;

			foreach (var item in payments)
			{
				Bill.Payment billPayment = null!;

				var paymentValue = (item.PayedValue ?? 0);

				var paymentMedium = GetPaymentType(item);

				var paperCurrency = item.PaperCurrency;

				// Under Slovak legislation, payments with the same medium and currency are merged
				// into one entry by adding to its value. Because it is the same object, it is not
				// added to Payments again.
				if (GlobalSettings.IsSlovakLegislative() && resTranslateModel.Payments.Count > 0)
				{
					billPayment = resTranslateModel.Payments.Where(p => p.MediumOfPayment == paymentMedium && String.Equals(p.CurrencySymbol, paperCurrency.NationalSym.Replace("€", "EUR"), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
				}

				var previousValue = 0m;
				var isMerged = billPayment != null;

				if (billPayment == null)
				{
					billPayment = new Bill.Payment();
				}
				else
				{
					previousValue = billPayment.PaymentValue;
				}

				var paymentKind = await _dbFactory.GetPaymentKind(item.PaymentKind.Guid).ConfigureAwait(false);

				// With OwnAccountPaymentDiscount on, own-account payments are left out of both the
				// entries and the total; with it off, their value is negated.
				if (GlobalSettings.GlobalKelpSettings.OwnAccountPaymentDiscount)
				{
					if (item.KindType.InList(CallKindType.IncomeOwnAccount, CallKindType.OutLayOwnAccount) && item.PaymentKind.IsPaymentOwnAccountKind())
						continue;
				}
				else
				{
					if ((item.KindType.InList(CallKindType.IncomeOwnAccount, CallKindType.OutLayOwnAccount) && item.PaymentKind.IsPaymentOwnAccountKind()))
						paymentValue = -paymentValue;
				}

				// Voucher-account payments are always negated, whichever own-account mode is set.
				if (item.KindType.InList(CallKindType.IncomeVoucherAccount, CallKindType.OutLayVoucherAccount) && item.PaymentKind.IsPaymentVouchersAccountKind())
					paymentValue = -paymentValue;

				// A merged entry carries a running sum; e.g. cash 10 then cash 5 gives an entry of
				// 15.
				paymentValue += previousValue;


				// The first processed payment's currency becomes the currency shown with the
				// total.
				currencySymbol ??= paperCurrency.NationalSym.Replace("€", "EUR");

				billPayment.CurrencySymbol = paperCurrency.NationalSym.Replace("€", "EUR");
				billPayment.MediumOfPayment = GetPaymentType(item);
				billPayment.FontAtt = new FontAttribute(FontNoToMediumOfPayment(billPayment.MediumOfPayment, settings));
				billPayment.OrderNo = i++;

				var decimals = paymentValue.CountDecimalPlaces();

				if (decimals == 0)
				{
					paymentValue = paymentValue.ToStringMinDecimals(roundSett.TotalPriceDph).ToDecimal().GetValueOrDefault();
				}

				// Rounding never targets fewer decimals than the value already has, so 12.345 with
				// TotalPriceDph 2 is rounded to three places.
				billPayment.PaymentValue = PaperMath.Round(paymentValue, Math.Max(roundSett.TotalPriceDph, decimals));

				billPayment.Text = GetPaymentTypeText(item, paymentKind);

				if (!GlobalSettings.IsSlovakLegislative() && !item.PaperCurrency.IsEquals(paperCurrency))
				{
					var itemPrice = item.PayedValue;

					if ((itemPrice > 0 && paymentValue < 0) || (itemPrice < 0 && paymentValue > 0))
					{
						itemPrice = -itemPrice;
					}

					var priceCourseToStr = (item.PriceCourse ?? decimal.One).ToStringMinDecimals(roundSett.TotalPriceDph);

					if (item.Quantity != null && item.Quantity != 0 && item.Quantity != 1)
					{
						priceCourseToStr = priceCourseToStr + "/" + Tools.ObjectExtensions.PrintDecimalToStr(item.Quantity);
					}

					billPayment.Text += " " + $"({Tools.ObjectExtensions.PrintDecimalToStr(itemPrice)}{(item.PaperCurrency).NationalSym.Replace("€", "EUR")} / {priceCourseToStr})";
				}

				// Only the newly added part counts toward the total: for the merged 10 and 5, the
				// total goes 10, then 10 + 15 - 10 = 15.
				totalToPayed = (totalToPayed ?? 0) + paymentValue - previousValue;

				if (!isMerged)
					resTranslateModel.Payments.Add(billPayment);
			}
		}

		// The date line in DateInfo is shown only on non-fiscal bills whose date is not printed in
		// the footer.
		var isDateInfo = resTranslateModel.NonFiscal && settings.PrintDateTime && !settings.PrintDateTimeInFooter;

		resTranslateModel.DateInfo = new DateDesc(isDateInfo, GetResourceText("POSCashRegisterActionsDateDayReport") + " ", new FontAttribute(settings.FontpaperDate ?? 16));


		// The total is shown only on fiscal bills and stays null when no payment entries were
		// built; it is rounded like a payment value.
		resTranslateModel.TotalInfo = new TotalDesc(
			!resTranslateModel.NonFiscal,
			totalToPayed == null ? null : PaperMath.Round(totalToPayed.GetValueOrDefault(), Math.Max(roundSett?.TotalPriceDph ?? 2, totalToPayed.GetValueOrDefault().CountDecimalPlaces())),
			GetResourceText("POSCashRegisterActionsTotalPrice"),
			currencySymbol,
			new FontAttribute(settings.FontPaperTotalSummary ?? 4));

		resTranslateModel.ReturnAnswer = answer;
		resTranslateModel.BillCutMode = BillCutMode.FullCut;
		resTranslateModel.CountOfCopies = settings.PaperRecordCopies;
		// The first payment's Guid takes precedence over the paper's.
		resTranslateModel.Guid = firstPayment?.Guid ?? paper?.Guid;



		resTranslateModel.DocumentCreator = GlobalArtemis.ApplicationName;
		resTranslateModel.DocumentVersion = GlobalArtemis.DalretixVersionShort;


		resTranslateModel.DocumentName = paper != null ? paper?.PaperNo : firstPayment?.PaperNo;

		if (cmdArgs != null && cmdArgs.Count > 0)
		{
			for (var i = 0; i < cmdArgs.Count; i++)
			{
				// A missing ItemNo is set to the list index on the caller's own argument object;
				// commands that CreatePOSCommand returns as null are dropped.
				if (cmdArgs[i].ItemNo == null) { cmdArgs[i].ItemNo = i; }
				var cmd = CreatePOSCommand(cmdArgs[i]);
				if (cmd != null) { resTranslateModel.Commands.Add(cmd); }
			}

			resTranslateModel.Commands = Bill.SortCommands(resTranslateModel.Commands).ToList();

			// Without a paper or payment number, the document is named after the first command of
			// the sorted list.
			if (string.IsNullOrWhiteSpace(resTranslateModel.DocumentName) && resTranslateModel.Commands.HasAny())
			{
				resTranslateModel.DocumentName = resTranslateModel.Commands.Select(c => c.Command.ToStringOrEmpty()).FirstOrDefault();
			}
		}

		return resTranslateModel;
	}
}
