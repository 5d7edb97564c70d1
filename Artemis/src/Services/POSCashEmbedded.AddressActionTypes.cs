/*
 * Declares two private enums nested in the partial POSCashEmbedded class that name kinds of
 * address actions; each enum starts with None as its default value.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Tools.Security;
using Tools.Text;
using QRCoder.Exceptions;

namespace Artemis.Services;


public partial class POSCashEmbedded 
{
    enum AddressActionType
    {
        None,
        CompanyInfo,
        ContactInfo,
        BankAccount,
        AddressByType
    }
    enum MoAddressActionType
    {
        None,
        HeaderInfo,
        ContactInfo,
        BankAccount
    }
}
