/*
 * Adds a goods item to an order paper. A virtual paper is first replaced by the paper returned
 * from SaveVirtualPaper. When a parent record is given, it may be looked up on that paper to
 * inherit its group name. All values then go to AddItemToPaper, with the quantity flagged as a
 * change.
 */
using Artemis.App.Services.Data;
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Localization;
using Artemis.Services;
using Artemis.Shared;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using Sarah;
using Tools;
using Tools.ConvertObjects;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace Artemis.App.Services.Services;

public partial class OrderService : IOrderService, IDisposable
{
    /// <summary>
    /// Returns AddItemToPaper's result unchanged. args.Goods is passed with the null-forgiving
    /// operator, so callers must supply it.
    /// </summary>
    public async Task<PaperItemResult> AddGoodsToOrder(GoodsToOrderArgs args, PaperOperationArgs paperArgs, CancellationToken token)
    {
        // virtualni proti. (takovy prodej se nedava do trzby) tak real. musime vyhozovat
        Artemis.Bussiness.Data.ArtOrder paper = paperArgs.Order;
        // Every later step, including the parent lookup, runs against the paper returned here
        // rather than the virtual one.
        if (paper.IsVirtualPaper)
            paper = await SaveVirtualPaper(args: paperArgs, token: token).ConfigureAwait(false);

        bool addGroupName = false;
        ArtOrderRecordItem? parentRecord = null;
        if (args.ParentRecord != null)
        {
            // A campaign rule forces the parent lookup whatever the group's JoinGoods setting
            // says.
            if (args.CampaignRule != null)
            {
                addGroupName = true;
            }
            else
            {
                // A missing group counts as joining goods, so the lookup still happens.
                var joinGoods = args.Group?.JoinGoods ?? true;
                if (joinGoods)
                    addGroupName = true;
            }
            // If no record in AllPaperRecords has the parent's Guid, parentRecord stays null and
            // no parent options are sent.
            if (addGroupName)
                parentRecord = paper.AllPaperRecords.Where(pr => pr.Guid == args.ParentRecord.Guid).FirstOrDefault();
        }
        // In shop mode no group name is sent. Otherwise a found parent's GroupName wins over
        // args.GroupName; for example, parent "A" and args "B" gives "A".
        string? groupName = paperArgs.ApplicationSettings.IsShop ? null : (parentRecord != null ? parentRecord.GroupName : args.GroupName);
        return await AddItemToPaper(paper!, new AddPaperItemArgs()
        {
            OperationArgs = paperArgs,
            Paper = paper,
            Quantity = args.Quantity,
            QuantityIsTheChange = true,
            GroupName = groupName,
            AditionalVoucherCode = args.VoucherCode,
            RawUnitPrice = args.Price,
            RawDiscount = args.Discount,
            RawUnitPriceDph = args.PriceDph,
            ParentRecordOptions = parentRecord == null ? null : new AddPaperItemParentRecordArgs
            {
                Paper = paper,
                ParentRecord = parentRecord,
            },
            GroupId = args.Group,
            GoodsId = args.Goods,
            CampaignGroup = args.CampaignGroup,
            CampaignRule = args.CampaignRule
        }, args.Goods!, token).ConfigureAwait(false);
    }
}
