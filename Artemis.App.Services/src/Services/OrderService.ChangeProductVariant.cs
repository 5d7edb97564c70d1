/*
 * Swaps an order item for a changed variant while holding a lock on that order. It cancels the
 * original, adds a copy with a new id whose parent is the original, and posts that copy to the
 * kitchen paper. Any failing step returns its own result, and failures after the cancel also call
 * RootUndo.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using System;
using System.Threading.Tasks;
using Tools.ConvertObjects;

namespace Artemis.App.Services.Services
{
    public partial class OrderService : IOrderService, IDisposable
    {
        private async Task<PaperItemResult> 
            ChangeProductVariantInternalByPaper(OrderItemChangeVariantArgs args)
        {
            // The lock key holds the order id, so only changes to the same order wait on each
            // other.
            using (var mutex = await _lockService.WaitForLockAsync(new DataLockKey("BASE", $"Order_{args.Order.Id}")))
            {
                var tmpOrderItem = args.OrderItem.CopyTo<ArtOrderItemExpand>();
                tmpOrderItem.OrderUnicateId = Guid.NewGuid();
                // The parent id links the replacement item to the item it replaces.
                tmpOrderItem.ParentOrderItemUnicateId = args.OrderItem.OrderUnicateId;

                var result = await OrderItemUserCancelInternalAsync(args.Order, args.OrderItem, "Na míru", "Na míru");
                if (result.OperationResult == OperationResult.Error)
                {
                    return result;
                }

                result = await AddOrderItemAsync(args.Order, tmpOrderItem);
                if (result.OperationResult == OperationResult.Error)
                {
                    await RootUndo();
                    return result;
                }

                result = await PostOrderItemToKitchenPaperInternalAsync(args.Order, tmpOrderItem, checkPrint: true);
                if (result.OperationResult == OperationResult.Error)
                {
                    await RootUndo();
                    return result;
                }

                // This line is reached only when the cancel, add and kitchen post all succeeded.
                mutex.Commit();
                return result;
            }
        }
    }
}
