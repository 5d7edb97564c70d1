using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Logic;
using Artemis.Bussiness.Data.Filter;
using Artemis.Forms.Models.ARAP;
using Artemis.Models;
using Artemis.Services.QREU;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Sarah.Models;
using Tools.Convert;
using Tools.Database;
using Tools.Enums;
using Tools.Exceptions;
using Tools.Security;
using Tools.Text;
using static Artemis.Bussiness.ClaimExtensions;
using static Artemis.Bussiness.ArtemisUserRoleType;
using static Tools.Enums.Message;
using QRCoder.Exceptions;
using Artemis.Models.ArtGoodsRefstore;
using static Artemis.Bussiness.NumberRangeService;
using Tools.Entities;
using Artemis.Bussiness.Logic.Goods;
using Artemis.Bussiness.Exceptions;

namespace Artemis.Services;


public partial class POSCashEmbedded 
{
    /// <summary>
    /// Private nested enums, so only members of this partial class can use them. None is the zero
    /// member and so the default value of a field of either type.
    /// </summary>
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
