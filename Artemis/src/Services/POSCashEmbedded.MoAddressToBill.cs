/*
 * Appends supplier header lines and bank account lines to a bill's item list. Each line is a text
 * item whose font comes from a device setting or a fixed fallback number. The two MoAddressToBill
 * overloads share one layout. One reads the supplier from a paper's supplier contact; the other
 * reads a supplier information object plus a separate address. The action picks either the header
 * block (office name, business name, office address, agent, identifiers, register, address,
 * contacts) or the bank block. Both compare the supplier with GlobalSettings.Supplier to decide
 * whether store information applies, and both report success by comparing the item count before
 * and after.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Sarah;
using Tools;

#pragma warning disable CA1822 // Mark members as static
namespace Artemis.Services
{
    public partial class POSCashEmbedded
    {
        /// <summary>
        /// Fills the bill from paper.SupplierContact. Returns true only when this call appended at
        /// least one item. It returns false without touching the bill when bill, paper or settings
        /// is null, when the action is neither handled case, or when every setting or value skips
        /// its line.
        /// </summary>
        private bool MoAddressToBill(Bill bill, MoAddressActionType action, IPaperHeader paper, POSOnlineDeviceSettings settings)
        {
            // A null supplier contact is not rejected here; each block below checks it and simply
            // adds nothing when it is absent.
            if (bill is null || paper is null || settings is null) { return false; }
            // This snapshot is the only basis for the return value. This method only appends, so
            // with 3 items before and 5 after the result is true, and with 3 and 3 it is false.
            int countBillItemsBefore = bill.BillItems.Count;
#pragma warning disable IDE0010 // Add missing cases
            // Only HeaderInfo and BankAccount are handled. Any other action falls through the
            // switch with no default and ends in a false result, which is why IDE0010 is silenced
            // above.
            switch (action)
            {
                case MoAddressActionType.HeaderInfo:
                    {
                        // These three values are gathered first and printed together below, so
                        // their order and font can depend on which ones turned out to be present.
                        string? supplierOfficeName = null;
                        string? supplierBusinessName = null;
                        string? supplierOfficeAddress = null;
                        // The && binds tighter than ||, so this reads (SupplierName and Supplier)
                        // or SupplierOfficeName. With only SupplierOfficeName on, the block is
                        // still entered even though the Supplier flag is off.
                        if (settings.SupplierName && settings.Supplier || settings.SupplierOfficeName)
                        {
                            if (paper.SupplierContact is not null)
                            {
                                // The business name needs both flags. SupplierName without
                                // Supplier leaves it null.
                                if (settings.SupplierName && settings.Supplier) { supplierBusinessName = paper.SupplierContact.BussinessName; }
                                // The office name is taken only when a global supplier is
                                // configured, and only from that global object, never from the
                                // paper.
                                if (settings.SupplierOfficeName && GlobalSettings.Supplier is not null)
                                {
                                    // Only when GlobalSettings.Supplier.Equals reports a match
                                    // with the paper's company information is the custom company
                                    // name used; any other supplier gets no office name.
                                    if (GlobalSettings.Supplier.Equals(paper.SupplierContact?.CompanyInformation))
                                    {
                                        supplierOfficeName = GlobalSettings.Supplier.CustomCompanyName;
                                    }
                                }
                            }
                        }
                        // The office address follows the same match test. It is used only on a
                        // mobile POS whose store information is present and not marked empty;
                        // otherwise it stays null.
                        if (settings.SupplierOfficeAddressName && paper.SupplierContact is not null && settings.SupplierOfficeAddressName && GlobalSettings.Supplier is not null)
                        {
                            if (GlobalSettings.Supplier.Equals(paper.SupplierContact?.CompanyInformation))
                            {
                                if (GlobalArtemis.IsPosMobile && GlobalSettings.StoreInformation is not null && !GlobalSettings.StoreInformation.InformationIsEmpty)
                                {
                                    supplierOfficeAddress = GlobalSettings.StoreInformation?.Address?.GetAdressString();
                                }
                            }
                        }
                        // When office name and business name are equal under the current culture,
                        // the office name is dropped so the same text is not printed twice. For
                        // example, both "Shop A" leaves only the business name, which then takes
                        // the larger header font chosen below.
                        if (!string.IsNullOrWhiteSpace(supplierOfficeName) &&
                            !string.IsNullOrWhiteSpace(supplierBusinessName) &&
                            string.Equals(supplierOfficeName, supplierBusinessName, StringComparison.CurrentCulture))
                        { supplierOfficeName = null; }
                        // The whole header group is skipped when all three values are null or
                        // whitespace.
                        if (!string.IsNullOrWhiteSpace(supplierOfficeName) || !string.IsNullOrWhiteSpace(supplierBusinessName) || !string.IsNullOrWhiteSpace(supplierOfficeAddress))
                        {
                            // Print order with an office name is: office name, office address,
                            // business name. Without one it is: business name, then office
                            // address.
                            if (!string.IsNullOrWhiteSpace(supplierOfficeName))
                            {
                                // Every line in this file replaces the euro sign with the letters
                                // EUR before it is stored. The office name falls back to font 5
                                // when no FontSupplierName is set.
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = supplierOfficeName.TrimOrEmpty().Replace("€", "EUR"),
                                    FontAtt = new(settings.FontSupplierName ?? 5),
                                });
                                // The office address is placed directly under the office name and
                                // prefixed with the CallPOSRoomOffice resource label and a colon.
                                if (!string.IsNullOrWhiteSpace(supplierOfficeAddress))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = $"{GetResourceText("CallPOSRoomOffice")}: {supplierOfficeAddress.TrimOrEmpty()}".Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(supplierBusinessName))
                            {
                                // The business name is demoted when an office name precedes it.
                                // With office "Shop A" and business "Company B", the business line
                                // takes FontSupplierCompanyInfo (fallback 16). With no office
                                // name, it takes FontSupplierName (fallback 5), like a main
                                // header.
                                int font = !string.IsNullOrWhiteSpace(supplierOfficeName) ? settings.FontSupplierCompanyInfo ?? 16 : settings.FontSupplierName ?? 5;
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = supplierBusinessName.TrimOrEmpty().Replace("€", "EUR"),
                                    FontAtt = new(font),
                                });
                            }
                            // This branch is the only place the office address prints when there
                            // is no office name. Together with the earlier branch, the address
                            // appears at most once.
                            if (string.IsNullOrWhiteSpace(supplierOfficeName))
                            {
                                if (!string.IsNullOrWhiteSpace(supplierOfficeAddress))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = $"{GetResourceText("CallPOSRoomOffice")}: {supplierOfficeAddress.TrimOrEmpty()}".Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                        }
                        // The Supplier flag gates the agent, identifier, register and address
                        // lines. Contact info below is controlled separately.
                        if (settings.Supplier)
                        {
                            // The agent line also needs a non-blank Guid on the contact, so a
                            // contact without one never shows an agent.
                            if (settings.SupplierAgent && paper.SupplierContact is not null &&
                                !string.IsNullOrWhiteSpace(paper.SupplierContact.Guid))
                            {
                                if (!string.IsNullOrWhiteSpace(paper.SupplierContact?.PersonFullName))
                                {
                                    // Uses ordinal equality. When the surname matches the business
                                    // name, the agent line is skipped. Two null values also count
                                    // as equal, so the line is skipped then too.
                                    if (!string.Equals(paper.SupplierContact?.Surname, paper.SupplierContact?.BussinessName))
                                    {
                                        // The agent line shows the full person name after the
                                        // SupplierAgnetPapersName resource label.
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.line,
                                            Name = $"{GetResourceText("SupplierAgnetPapersName")}: {paper.SupplierContact?.PersonFullName}".Replace("€", "EUR"),
                                            FontAtt = new(settings.FontSupplierAgent ?? 16),
                                        });
                                    }
                                }
                            }
                            // Company identifiers print only with SupplierCompanyInfo on and
                            // company information present on the contact.
                            if (settings.SupplierCompanyInfo && paper.SupplierContact?.CompanyInformation is not null)
                            {
                                PaperCustomerCompanyInfo supplierCompanyInfo = paper.SupplierContact.CompanyInformation;
                                #region [ Ico + Dic + Icdph ]
                                // Each present part starts with a space, so the result begins with
                                // a space whenever any part exists. ICO prints whenever it is set.
                                // DIC prints only under SK legislation. ICDPH prints when the
                                // global VAT-payer check or SupplierCompanyInfoICDPH is true,
                                // labelled IcDph under SK and Dic elsewhere. For example, outside
                                // SK with ICO and ICDPH set and the VAT check true, the text is "
                                // Ico: …" followed by " Dic: …" holding the ICDPH value.
                                string supplierCompanyInfoString =
                                    (!string.IsNullOrWhiteSpace(supplierCompanyInfo.ICO) ?
                                        $" {GetResourceText("Ico")}: {supplierCompanyInfo.ICO}" : "") +
                                    (GetLegislative() == CountryLegislativeType.SK &&
                                     !string.IsNullOrWhiteSpace(supplierCompanyInfo.DIC) ?
                                        $" {GetResourceText("Dic")}: {supplierCompanyInfo.DIC}" : "") +
                                    (!string.IsNullOrWhiteSpace(supplierCompanyInfo.ICDPH) &&
                                     (GlobalIsVatayer() || settings.SupplierCompanyInfoICDPH) ?
                                        $" {(GetLegislative() == CountryLegislativeType.SK ? GetResourceText("IcDph") : GetResourceText("Dic"))}: {supplierCompanyInfo.ICDPH}" : "");
                                #endregion
                                // An empty result (no part present) adds no line. A non-empty
                                // result keeps its leading space.
                                if (!string.IsNullOrWhiteSpace(supplierCompanyInfoString))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierCompanyInfoString.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyInfo ?? 16),
                                    });
                                }
                            }
                            // The register line needs SupplierCompanyRegister and a contact;
                            // missing company information leaves the register null and skips it.
                            if (settings.SupplierCompanyRegister && paper.SupplierContact is not null)
                            {
                                string? supplierCompanyRegister = paper.SupplierContact.CompanyInformation?.Register;
                                // A register whose trimmed text is exactly the
                                // POSCashEmbeddedBussinessRegister label plus a colon, with
                                // nothing after it, is treated as empty and not printed.
                                if (!string.IsNullOrWhiteSpace(supplierCompanyRegister) &&
                                    !string.Equals(supplierCompanyRegister.Trim(), $"{GetResourceText("POSCashEmbeddedBussinessRegister")}:", StringComparison.CurrentCulture))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierCompanyRegister.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyRegister ?? 16),
                                    });
                                }
                            }
                            if (settings.SupplierCompanyAddress && paper.SupplierContact is not null)
                            {
                                // The address starts empty, so the check below always builds it
                                // when address info exists.
                                string? supplierAddressString = "";
                                #region [ Adress ]
                                if (string.IsNullOrWhiteSpace(supplierAddressString))
                                {
                                    // With Street "Main 1", PSC "01001" and City "Town", the
                                    // result is "Main 1, 01001 Town". The ", PSC City" tail is
                                    // added only when PSC or City is non-blank, so a street-only
                                    // address stays "Main 1".
                                    OrderCustomerAddressInfo? adr = paper.SupplierContact.AddressInfo;
                                    if (adr is not null)
                                    {
                                        supplierAddressString =
                                            $"{adr.Street.TrimOrEmpty()}" +
                                            ($"{(!String.IsNullOrWhiteSpace(adr.PSC) || !String.IsNullOrWhiteSpace(adr.City) ? $", {adr.PSC.TrimOrEmpty()} {adr.City.TrimOrEmpty()}" : "")}");
                                        // A non-blank office name on the company information is
                                        // appended after a carriage return (character 13) with the
                                        // SupplierOfficeName label, so both end up in one bill
                                        // item.
                                        if (!string.IsNullOrWhiteSpace(paper.SupplierContact.CompanyInformation?.Office))
                                        {
                                            supplierAddressString =
                                                $"{supplierAddressString}{Convert.ToChar(13)}{GetResourceText("SupplierOfficeName")}: {paper.SupplierContact.CompanyInformation?.Office}";
                                        }

                                    }
                                }
                                #endregion
                                // When the contact has no address info, the string stays empty and
                                // no line is added.
                                if (!string.IsNullOrWhiteSpace(supplierAddressString))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierAddressString.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                        }
                        // Contact info depends only on SupplierCompanyContactInfo, not on the
                        // Supplier flag.
                        if (settings.SupplierCompanyContactInfo)
                        {
                            string? suppContInfoLeft = null;
                            string? suppContInfoRight = null;
                            List<string>? phones = null;
                            List<string>? urls = null;
                            // For the configured own supplier, phones and web URLs come from store
                            // information, but only on a mobile POS with non-empty store info;
                            // otherwise nothing is printed for it. Any other supplier uses the
                            // contact's phones and never shows URLs.
                            if (GlobalSettings.Supplier is not null && GlobalSettings.Supplier.Equals(paper.SupplierContact?.CompanyInformation))
                            {
                                if (GlobalArtemis.IsPosMobile && GlobalSettings.StoreInformation is not null && !GlobalSettings.StoreInformation.InformationIsEmpty)
                                {
                                    phones = GlobalSettings.StoreInformation?.Phones;
                                    urls = GlobalSettings.StoreInformation?.WebUrls;
                                }
                            }
                            else if (paper.SupplierContact is not null)
                            {
                                phones = paper.SupplierContact.Phones;
                            }
                            if (phones is not null && phones.Count > 0)
                            {
                                // Phones are formatted one by one and joined with bare commas
                                // after the PhoneShortCut label. For example, two numbers give
                                // "label: first,second".
                                suppContInfoLeft =
                                    $"{GetResourceText("PhoneShortCut")}: {string.Join(",", phones.Select(p => p.ToPhoneFormat()).ToArray())}";
                            }
                            if (urls is not null && urls.Count > 0)
                            {
                                // URLs are formatted the same way, without a label, and become the
                                // right-hand text of the line.
                                suppContInfoRight =
                                    $"{string.Join(",", urls.Select(p => p.ToUrlTextFormat()).ToArray())}";
                            }
                            // A single item carries both texts. Either side may be null when only
                            // phones or only URLs exist.
                            if (!string.IsNullOrWhiteSpace(suppContInfoRight) || !string.IsNullOrWhiteSpace(suppContInfoLeft))
                            {
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = suppContInfoLeft?.Replace("€", "EUR"),
                                    NameRight = suppContInfoRight?.Replace("€", "EUR"),
                                    FontAtt = new(settings.FontSupplierCompanyContactInfo ?? 16),
                                });
                            }
                        }
                        break;
                    }
                // The bank block uses the account returned by the contact's ToBankAccount. A null
                // contact or null account adds nothing.
                case MoAddressActionType.BankAccount:
                    {
                        if (settings.Supplier)
                        {
                            if (paper.SupplierContact is not null)
                            {
                                ArtBankAccount? supplierSettlementBankAccount = paper.SupplierContact.ToBankAccount();
                                if (supplierSettlementBankAccount is not null)
                                {
                                    // The bank name is optional by setting and falls back to font
                                    // 0.
                                    if (settings.SupplierCompanyBankName && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.BankName))
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.line,
                                            Name = supplierSettlementBankAccount.BankName.Replace("€", "EUR"),
                                            FontAtt = new(settings.FontSupplierCompanyBankName ?? 0),
                                        });
                                    }
                                    // The full account number has no setting of its own. It prints
                                    // whenever it is non-blank, with fallback font 1.
                                    if (!string.IsNullOrWhiteSpace(supplierSettlementBankAccount.FullBankAccountNo))
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.line,
                                            Name = supplierSettlementBankAccount.FullBankAccountNo.Replace("€", "EUR"),
                                            FontAtt = new(settings.FontSupplierCompanyBankNo ?? 1),
                                        });
                                    }
                                    // IBAN and SWIFT each need their own setting and a non-blank
                                    // value, and both fall back to font 17.
                                    if (settings.SupplierCompanyBankIBAN && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.Iban))
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.line,
                                            Name = supplierSettlementBankAccount.Iban.Replace("€", "EUR"),
                                            FontAtt = new(settings.FontSupplierCompanyBankIBAN ?? 17),
                                        });
                                    }
                                    if (settings.SupplierCompanyBankSWIFT && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.Swift))
                                    {
                                        bill.BillItems.Add(new()
                                        {
                                            ItemType = ItemType.line,
                                            Name = supplierSettlementBankAccount.Swift.Replace("€", "EUR"),
                                            FontAtt = new(settings.FontSupplierCompanyBankSWIFT ?? 17),
                                        });
                                    }
                                }
                            }
                        }
                        break;
                    }
            }
            // True only when the bill grew during this call.
            return countBillItemsBefore < bill.BillItems.Count;
        }

        /// <summary>
        /// Fills the bill from a supplier information object and an optional separate address. It
        /// has the same result rules as the paper-based overload, but has no agent line and takes
        /// the bank account from the company's first listed account.
        /// </summary>
        private bool MoAddressToBill(Bill bill, MoAddressActionType action, SupplierInformation? supplierCompany, SupplierAddress? supplierAddress, POSOnlineDeviceSettings settings)
        {
            // supplierAddress is not part of the guard; a null address only removes the postal
            // address line below.
            if (bill is null || supplierCompany is null || settings is null) { return false; }
            int countBillItemsBefore = bill.BillItems.Count;
#pragma warning disable IDE0010 // Add missing cases
            switch (action)
            {
                case MoAddressActionType.HeaderInfo:
                    {
                        string? supplierOfficeName = null;
                        string? supplierBusinessName = null;
                        string? supplierOfficeAddress = null;
                        // Same precedence as in the paper overload: (SupplierName and Supplier) or
                        // SupplierOfficeName.
                        if (settings.SupplierName && settings.Supplier || settings.SupplierOfficeName)
                        {
                            if (settings.SupplierName && settings.Supplier)
                            {
                                // The business name here is the company's CompanyName.
                                supplierBusinessName = supplierCompany.CompanyName;
                            }
                            // For the configured own supplier, the office name comes from the
                            // store name in store information. It stays null when that information
                            // is missing.
                            if (settings.SupplierOfficeName &&
                                GlobalSettings.Supplier is not null && GlobalSettings.Supplier.Equals(supplierCompany))
                            {
                                supplierOfficeName = GlobalSettings.StoreInformation?.StoreName;
                            }
                        }
                        // The office address needs SupplierOfficeAddressName and, as in the paper
                        // overload, a match with the global supplier plus non-empty store
                        // information on a mobile POS.
                        if (settings.SupplierOfficeAddressName &&
                            supplierCompany is not null && GlobalSettings.Supplier is not null)
                        {
                            if (GlobalSettings.Supplier.Equals(supplierCompany))
                            {
                                if (GlobalArtemis.IsPosMobile && GlobalSettings.StoreInformation is not null && !GlobalSettings.StoreInformation.InformationIsEmpty)
                                {
                                    supplierOfficeAddress = GlobalSettings.StoreInformation?.Address?.GetAdressString();
                                }
                            }
                        }
                        // Equal office and business names keep only the business name, so it is
                        // printed once with the header font.
                        if (!string.IsNullOrWhiteSpace(supplierOfficeName) &&
                            !string.IsNullOrWhiteSpace(supplierBusinessName) &&
                            string.Equals(supplierOfficeName, supplierBusinessName, StringComparison.CurrentCulture))
                        { supplierOfficeName = null; }
                        // Nothing in this group prints when all three values are blank.
                        if (!string.IsNullOrWhiteSpace(supplierOfficeName) || !string.IsNullOrWhiteSpace(supplierBusinessName) || !string.IsNullOrWhiteSpace(supplierOfficeAddress))
                        {
                            // Same order as the paper overload: the office name with its address
                            // under it comes before the business name.
                            if (!string.IsNullOrWhiteSpace(supplierOfficeName))
                            {
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = supplierOfficeName.TrimOrEmpty().Replace("€", "EUR"),
                                    FontAtt = new(settings.FontSupplierName ?? 5),
                                });
                                if (!string.IsNullOrWhiteSpace(supplierOfficeAddress))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = $"{GetResourceText("CallPOSRoomOffice")}: {supplierOfficeAddress.TrimOrEmpty()}".Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(supplierBusinessName))
                            {
                                // Example: an office name present gives the business line
                                // FontSupplierCompanyInfo (fallback 16). Without one, it gets
                                // FontSupplierName (fallback 5).
                                int font = !string.IsNullOrWhiteSpace(supplierOfficeName) ? settings.FontSupplierCompanyInfo ?? 16 : settings.FontSupplierName ?? 5;
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = supplierBusinessName.TrimOrEmpty().Replace("€", "EUR"),
                                    FontAtt = new(font),
                                });
                            }
                            // The office address appears here only when no office name printed it
                            // above.
                            if (string.IsNullOrWhiteSpace(supplierOfficeName))
                            {
                                if (!string.IsNullOrWhiteSpace(supplierOfficeAddress))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = $"{GetResourceText("CallPOSRoomOffice")}: {supplierOfficeAddress.TrimOrEmpty()}".Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                        }
                        // The Supplier flag gates identifiers, register and address.
                        if (settings.Supplier && supplierCompany is not null)
                        {
                            if (settings.SupplierCompanyInfo)
                            {
                                #region [ Ico + Dic + Icdph ]
                                // Same rules as the paper overload, read directly from
                                // supplierCompany. DIC is added only under SK. ICDPH is added when
                                // GlobalSettings.GlobalIsVatayer() or SupplierCompanyInfoICDPH
                                // allows it, with a label that depends on the legislation.
                                string supplierCompanyInfoString =
                                    (!string.IsNullOrWhiteSpace(supplierCompany.ICO) ?
                                        $" {GetResourceText("Ico")}: {supplierCompany.ICO}" : "") +
                                    (GetLegislative() == CountryLegislativeType.SK &&
                                     !string.IsNullOrWhiteSpace(supplierCompany.DIC) ?
                                        $" {GetResourceText("Dic")}: {supplierCompany.DIC}" : "") +
                                    (!string.IsNullOrWhiteSpace(supplierCompany.ICDPH) &&
                                     (GlobalSettings.GlobalIsVatayer() || settings.SupplierCompanyInfoICDPH) ?
                                        $" {(GetLegislative() == CountryLegislativeType.SK ? GetResourceText("IcDph") : GetResourceText("Dic"))}: {supplierCompany.ICDPH}" : "");
                                #endregion
                                // Blank when ICO, DIC and ICDPH all fail their tests, and then no
                                // line is added.
                                if (!string.IsNullOrWhiteSpace(supplierCompanyInfoString))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierCompanyInfoString.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyInfo ?? 16),
                                    });
                                }
                            }
                            if (settings.SupplierCompanyRegister)
                            {
                                // The register comes straight from supplierCompany and is skipped
                                // when blank or when it equals only the register label with a
                                // colon.
                                string? supplierCompanyRegister = supplierCompany.Register;
                                if (!string.IsNullOrWhiteSpace(supplierCompanyRegister) &&
                                    !string.Equals(supplierCompanyRegister.Trim(), $"{GetResourceText("POSCashEmbeddedBussinessRegister")}:", StringComparison.CurrentCulture))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierCompanyRegister!.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyRegister ?? 16),
                                    });
                                }
                            }
                            if (settings.SupplierCompanyAddress)
                            {
                                string? supplierAddressString = "";
                                #region [ Adress ]
                                // Built only when an address object was passed. Example: Street
                                // "Main 1", PSC "01001", City "Town" gives "Main 1, 01001 Town".
                                if (string.IsNullOrWhiteSpace(supplierAddressString) && supplierAddress is not null)
                                {
                                    SupplierAddress adr = supplierAddress;
                                    supplierAddressString =
                                        $"{adr.Street.TrimOrEmpty()}" +
                                        ($"{(!String.IsNullOrWhiteSpace(adr.PSC) || !String.IsNullOrWhiteSpace(adr.City) ? $", {adr.PSC.TrimOrEmpty()} {adr.City.TrimOrEmpty()}" : "")}");
                                    // The company office, if non-blank, follows on the same item
                                    // after a carriage return with the SupplierOfficeName label.
                                    if (!string.IsNullOrWhiteSpace(supplierCompany.Office))
                                    {
                                        supplierAddressString =
                                            $"{supplierAddressString}{Convert.ToChar(13)}{GetResourceText("SupplierOfficeName")}: {supplierCompany.Office}";
                                    }
                                }
                                #endregion
                                // A null supplierAddress leaves the string empty, so no address
                                // line is added.
                                if (!string.IsNullOrWhiteSpace(supplierAddressString))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierAddressString.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyAddress ?? 16),
                                    });
                                }
                            }
                        }
                        if (settings.SupplierCompanyContactInfo && supplierCompany is not null)
                        {
                            string? suppContInfoLeft = null;
                            string? suppContInfoRight = null;
                            List<string>? phones = null;
                            List<string>? urls = null;
                            // For the configured own supplier, phones and URLs come from store
                            // information only on a mobile POS with non-empty store info.
                            // Otherwise the company's phones are used, and only when HasAny
                            // reports some.
                            if (GlobalSettings.Supplier is not null && GlobalSettings.Supplier.Equals(supplierCompany))
                            {
                                if (GlobalArtemis.IsPosMobile && GlobalSettings.StoreInformation is not null && !GlobalSettings.StoreInformation.InformationIsEmpty)
                                {
                                    // Store information is read into a local and rechecked before
                                    // its lists are used.
                                    SupplierStoreInformation? sti = GlobalSettings.StoreInformation;
                                    if(sti is not null)
                                    {
                                        phones = sti.Phones;
                                        urls = sti.WebUrls;
                                    }
                                }
                            }
                            else if (supplierCompany is not null && supplierCompany.Phones.HasAny())
                            {
                                // ToList gives a separate list, so the code below reads a copy
                                // rather than the company's own collection.
                                phones = supplierCompany.Phones.ToList();
                            }
                            if (phones is not null && phones.Count > 0)
                            {
                                // Phones are joined with bare commas after the PhoneShortCut
                                // label. An empty list leaves the left text null.
                                suppContInfoLeft =
                                    $"{GetResourceText("PhoneShortCut")}: {string.Join(",", phones.Select(p => p.ToPhoneFormat()).ToArray())}";
                            }
                            if (urls is not null && urls.Count > 0)
                            {
                                suppContInfoRight =
                                    $"{string.Join(",", urls.Select(p => p.ToUrlTextFormat()).ToArray())}";
                            }
                            // One item holds phones on the left and URLs on the right. The line is
                            // added when either side is non-blank.
                            if (!string.IsNullOrWhiteSpace(suppContInfoRight) || !string.IsNullOrWhiteSpace(suppContInfoLeft))
                            {
                                bill.BillItems.Add(new()
                                {
                                    ItemType = ItemType.line,
                                    Name = suppContInfoLeft?.Replace("€", "EUR"),
                                    NameRight = suppContInfoRight?.Replace("€", "EUR"),
                                    FontAtt = new(settings.FontSupplierCompanyContactInfo ?? 16),
                                });
                            }
                        }
                        break;
                    }
                case MoAddressActionType.BankAccount:
                    {
                        // Needs the Supplier flag and at least one bank account. When several
                        // exist, only the first one is printed.
                        if (settings.Supplier && supplierCompany is not null && supplierCompany.BankAccounts.HasAny())
                        {
                            SupplierBankAccount? supplierSettlementBankAccount = supplierCompany.BankAccounts?.FirstOrDefault();
                            if(supplierSettlementBankAccount is not null)
                            {
                                // The bank name needs its setting and a non-blank value, with
                                // fallback font 0.
                                if (settings.SupplierCompanyBankName && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.BankName))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierSettlementBankAccount.BankName.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyBankName ?? 0),
                                    });
                                }
                                // The full account number comes from GetFullBankAccountNo and
                                // prints whenever it is non-blank, without a setting of its own,
                                // with fallback font 1.
                                string fullAccountNo = supplierSettlementBankAccount.GetFullBankAccountNo();
                                if (!string.IsNullOrWhiteSpace(fullAccountNo))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = fullAccountNo.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyBankNo ?? 1),
                                    });
                                }
                                // IBAN and SWIFT each need their own setting and a non-blank
                                // value, with fallback font 17.
                                if (settings.SupplierCompanyBankIBAN && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.IBAN))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierSettlementBankAccount.IBAN.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyBankIBAN ?? 17),
                                    });
                                }
                                if (settings.SupplierCompanyBankSWIFT && !string.IsNullOrWhiteSpace(supplierSettlementBankAccount.SWIFT))
                                {
                                    bill.BillItems.Add(new()
                                    {
                                        ItemType = ItemType.line,
                                        Name = supplierSettlementBankAccount.SWIFT.Replace("€", "EUR"),
                                        FontAtt = new(settings.FontSupplierCompanyBankSWIFT ?? 17),
                                    });
                                }
                            }
                        }
                        break;
                    }
            }
            // True only when at least one item was appended by this call.
            return countBillItemsBefore < bill.BillItems.Count;
        }
    }
}
