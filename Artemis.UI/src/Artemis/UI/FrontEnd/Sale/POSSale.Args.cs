using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.UI.FrontEnd.Sale;

/// <summary>
/// The arguments and results of the sale screen's operations, which the cash register shares.
/// </summary>
public partial class POSSale
{
    /// <summary>
    /// Goods to add by PLU or code, with the quantity, discount and price typed on the keypad.
    /// </summary>
    public class AddPluGoodsArgs
    {
        public string PLU { get; set; }
        public decimal? QuantityValue { get; set; }
        public decimal? DiscountValue { get; set; }
        public decimal? PriceValue { get; set; }
        /// <summary>
        /// Sent by the keypad itself, so its state is already in the values.
        /// </summary>
        public bool IsFromKeyboard { get; set; }
    }

    /// <summary>
    /// Close the paper as a receipt on a fiscal device, paid by the chosen payment of a cash desk.
    /// </summary>
    public class CreateSaleFinPaperArgs
    {
        public FiskalDevice FiskalDevice { get; set; }
        public FiskalCashDesk PaymentCashDesk { get; set; }
        public FiskalCashDeskPayment SelectedPayment { get; set; }
        public TerminalDevice TerminalDevice { get; set; }
        public PaperFinishMode FinishMode { get; set; }
    }

    public enum AddSearchluGoodsResultType
    {
        None,
        AddedGoods,
        ShowedPluGoods,
        GoodsToAddAction,
        NotAllowedGoods,
    }

    public class AddSearchluGoodsResult
    {
        public AddSearchluGoodsResult(AddSearchluGoodsResultType resultType)
        {
            ResultType = resultType;
        }

        public AddSearchluGoodsResultType ResultType { get; }
    }

    /// <summary>
    /// What the goods found by PLU still need before they can be added.
    /// </summary>
    protected enum AddGoodsOperationType
    {
        None,
        AddVoucherCode,
        ReadQuantityFromScale,
        ReadQuantity,
    }
}
