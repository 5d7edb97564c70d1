/*
 * Appends the customer's invoice-contact details to a bill as text items, and loads print output
 * parameters for a device. AddressToBill chooses what to add from the action kind: CompanyInfo
 * adds the business name, the person's name, a company-identifier line, the address and the
 * address note, while ContactInfo adds only the first phone number. Each line is added only when
 * its settings flag is on, and it uses a configurable font number with a fixed default. Every
 * added text has "€" replaced by "EUR". GetDeviceOutputParameters falls back to an empty parameter
 * list when no stored settings exist.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Sarah;
using Tools;
using Tools.Data;
using Tools.Text;
using NUM = Tools.Data.VATRateDecimal;
using POS = Sarah;

namespace Artemis.Services;

public partial class POSCashEmbedded
{
    /// <summary>
    /// Returns without adding anything when bill, paper or settings is null, and for any action
    /// other than the two handled ones. Items are appended in the order the checks run, so that
    /// order is the printed order.
    /// </summary>
    private void AddressToBill(Bill? bill, AddressActionType action, IPaperHeader paper, POSOnlineDeviceSettings settings)
    {
        if (bill == null || paper == null || settings == null)
        {
            return;
        }
        switch (action)
        {
            case AddressActionType.CompanyInfo:
                #region
                if (paper.InvoiceContact != null)
                {
                    if (settings.InvoiceContactName && !String.IsNullOrWhiteSpace(paper.InvoiceContact.BussinessName))
                    {
                        bill.BillItems.Add(new BillItem
                        {
                            ItemType = ItemType.Txt,
                            Name = paper.InvoiceContact.BussinessName.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontInvoiceContactName ?? 1)
                        });
                    }
                    // The person's full name is skipped when it matches the business name, so the
                    // same text is not printed twice.
                    if (settings.InvoiceContactFullName && !String.IsNullOrWhiteSpace(paper.InvoiceContact.PersonFullName) && !paper.InvoiceContact.IsBusinessNameSameAsPersonFullName)
                    {
                        bill.BillItems.Add(new BillItem
                        {
                            ItemType = ItemType.Txt,
                            Name = paper.InvoiceContact.PersonFullName.Replace("€", "EUR"),
                            FontAtt = new FontAttribute(settings.FontInvoiceContactFullName ?? 16)
                        });
                    }

                    if (settings.InvoiceContactCompanyInfo && paper.InvoiceContact.CompanyInformation != null)
                    {
                        var companyInfo = paper.InvoiceContact.CompanyInformation;
                        // Builds one line from up to three labelled identifiers, each part
                        // starting with a space. DIC is included only under SK legislation. ICDPH
                        // is labelled with "IcDph" under SK and with "Dic" otherwise. For example,
                        // outside SK, with ICO "123" and ICDPH "X9", the line is " <Ico>: 123
                        // <Dic>: X9", with the labels taken from resources.
                        string companyInfoTxt = (!String.IsNullOrWhiteSpace(companyInfo.ICO) ? $" {GetResourceText("Ico")}: {companyInfo.ICO}" : "") +
                            (GetLegislative() == CountryLegislativeType.SK && !String.IsNullOrWhiteSpace(companyInfo.DIC) ? $" {GetResourceText("Dic")}: {companyInfo.DIC}" : "") +
                            (!String.IsNullOrWhiteSpace(companyInfo.ICDPH) ? $" {(GetLegislative() == CountryLegislativeType.SK ? GetResourceText("IcDph") : GetResourceText("Dic"))}: {companyInfo.ICDPH}" : "");
                        if (!String.IsNullOrWhiteSpace(companyInfoTxt))
                        {
                            bill.BillItems.Add(new BillItem
                            {
                                ItemType = ItemType.Txt,
                                Name = companyInfoTxt.Replace("€", "EUR"),
                                FontAtt = new FontAttribute(settings.FontInvoiceContactCompanyInfo ?? 16)
                            });
                        }
                    }

                    if (settings.InvoiceContactAddress)
                    {
                        string street = "";
                        string cityPsc = "";
                        string office = "";
                        string addressNote = "";
                        OrderCustomerAddressInfo? address = paper.InvoiceContact?.AddressInfo;

                        if (address != null)
                        {
                            street = address.Street.TrimOrEmpty();
                            // Joins PSC and city with a space when either is nonblank. For
                            // example, PSC "81101" and city "Bratislava" give "81101 Bratislava".
                            cityPsc = (!String.IsNullOrWhiteSpace(address.PSC) || !String.IsNullOrWhiteSpace(address.City) ? $"{address.PSC.TrimOrEmpty()} {address.City.TrimOrEmpty()}" : "");
                        }

                        if (!String.IsNullOrWhiteSpace(paper?.InvoiceContact?.CompanyInformation?.Office))
                            office = $"{(Char)13}{GetResourceText("SupplierOfficeName")}: {paper.InvoiceContact.CompanyInformation!.Office}";
                        addressNote = address?.Note ?? addressNote;

                        // For example, street "Main 1" with cityPsc "81101 Bratislava" and no
                        // office gives "Main 1, 81101 Bratislava". With an empty street, the text
                        // starts with ", ".
                        string fullAdress = street + (!String.IsNullOrWhiteSpace(cityPsc) ? $", {cityPsc}" : "") + office;
                        if (!String.IsNullOrWhiteSpace(fullAdress))
                        {
                            bill.BillItems.Add(new BillItem
                            {
                                ItemType = ItemType.Txt,
                                Name = fullAdress.Replace("€", "EUR"),
                                FontAtt = new FontAttribute(settings.FontInvoiceContactAddress ?? 16)
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(addressNote))
                        {
                            bill.BillItems.Add(new BillItem
                            {
                                ItemType = ItemType.Txt,
                                Name = addressNote.Replace("€", "EUR"),
                                FontAtt = new FontAttribute(settings.FontInvoiceContactAddressNote ?? ((settings.FontInvoiceContactAddress ?? 16) + 1))
                            });
                        }
                    }
                }
                #endregion
                break;
            case AddressActionType.ContactInfo:
                // Only the first phone number is printed, and only when it is not blank.
                if (settings.InvoiceContactPhone && paper.InvoiceContact != null && paper.InvoiceContact.Phones != null && !String.IsNullOrWhiteSpace(paper.InvoiceContact.Phones.FirstOrDefault()))
                {
                    bill.BillItems.Add(new BillItem
                    {
                        ItemType = ItemType.Txt,
                        Name = $"{GetResourceText("InvoiceContactPhone")}: {paper.InvoiceContact.Phones.FirstOrDefault()}".Replace("€", "EUR"),
                        FontAtt = new FontAttribute(settings.FontInvoiceContactPhone ?? 16)
                    });
                }
                break;
            default:
                break;
        }
    }

    private async Task<OutputSettingsRes> GetDeviceOutputParameters(CallKindType outputType, PrinterDevice device)
    {
        PrintOutputSettings? printSettings = await DataProvider.GetPrintOutputSettings(outputType, device).ConfigureAwait(false);
        if (printSettings == null)
        {
            // With no stored settings, callers get an empty, case-insensitive parameter list
            // instead of null, so they can read parameters without a null check.
            return new OutputSettingsRes(new StringParameterList() { IsCaseSensitive = false });
        }
        return new OutputSettingsRes(printSettings);
    }

    private StringParameterList GetDefaultOutputParameters(string defaultParamsStr)
    {
        // Carriage returns are turned into line feeds first, so text with Windows or old-style
        // line endings splits on the same "\n" separator.
        return StringParameterList.GetList(defaultParamsStr.Replace("\r", "\n"), "\n");//linux new line with out windows enter
    }
}
