/*
 * Renders a read-only modal dialog that shows the details of one receipt line item. It lists
 * quantity, unit and line prices with and without Dph, the Dph rate and type, the discount, and
 * optional original name, note, category and date rows. The dialog is a ConfirmDialog with no
 * confirm button, so the parent only learns that the dialog closed through the cancel callback.
 * BuildDetailRows decides which rows appear, and AddDetailRow wraps each row in its own region.
 * The currency symbol and the number masks come from the paper and the global settings.
 */
using Artemis.UI.BaseComponents;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Tools;
using Tools.Data;

namespace Artemis.UI.BackEnd.FinPapers
{
    /// <summary>
    /// Record, Paper and GlobalSettings are required and are read on every render, so the computed
    /// properties below always reflect the current parameter values.
    /// </summary>
    public class StoreFinPaperRecordDetail : ComponentBase
    {
        [Parameter]
        public required ArtReceiptRecordItem Record { get; set; }
        [Parameter]
        public required ArtReceipt Paper { get; set; }
        [Parameter]
        public required ArtSaleGlobalSettings GlobalSettings { get; set; }
        /// <summary>
        /// This is forwarded to the dialog as its cancel handler, which is the only close
        /// notification this component raises.
        /// </summary>
        [Parameter]
        public EventCallback OnCancelCallBack { get; set; }

        [Inject]
        private IStringLocalizer<ArtemisLang> Loc { get; set; } = null!;

        /// <summary>
        /// This is a shorthand that assumes Record and its GoodsPrice are set before rendering.
        /// </summary>
        private GoodsPrice GoodsPrice => Record.GoodsPrice;

        /// <summary>
        /// Uses the paper's currency first and the domestic currency second; if neither exists,
        /// price rows end with a bare trailing space.
        /// </summary>
        private string CurrencySym => Paper.PaperCurrency?.NationalSym ?? GlobalSettings.DomesticCurrency?.NationalSym ?? string.Empty;

        /// <summary>
        /// Rows without Dph appear when GlobalIsVatayer is true or the item's rate is nonzero; with
        /// a rate of 0 and the flag false, the unit price, rate and item price rows are hidden.
        /// </summary>
        private bool ShowPricesWithoutDph => GlobalSettings.GlobalIsVatayer() || GoodsPrice.Dph != decimal.Zero;

        /// <summary>
        /// Joins the text and the code with a comma when the code is not blank, so Text "Bolt" with
        /// code "B12" gives "Bolt, B12". A blank code gives just the text, or an empty string if
        /// the text is null.
        /// </summary>
        private string DialogTitle =>
            !string.IsNullOrWhiteSpace(Record.ItemCode)
            ? Record.Text + ", " + Record.ItemCode
            : Record.Text ?? string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ConfirmDialog>(0);
            builder.AddComponentParameter(1, "Title", DialogTitle);
            builder.AddComponentParameter(2, "OnCancelCallBack", EventCallback.Factory.Create(this, OnCancelCallBack));
            builder.AddComponentParameter(3, "AddDialogFooter", true);
            builder.AddComponentParameter(4, "AddConfirmButton", false);
            builder.AddComponentParameter(5, "CloseOnModal", true);
            builder.AddComponentParameter(6, "IsModal", true);
            // The body is a details panel whose child content is the row fragment, so rows are
            // built lazily when the panel renders.
            builder.AddAttribute(7, "DialogBody", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.OpenComponent<DalretixDetailsViewPanel>(8);
                bodyBuilder.AddAttribute(9, "ChildContent", (RenderFragment)BuildDetailRows);
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Rows render in a fixed order. Each gets an increasing, spaced region sequence number, so
        /// a conditional row that comes and goes doesn't shift the identity of its siblings.
        /// Sequence numbers inside each content lambda restart at 0 because each lambda is a
        /// separate fragment.
        /// </summary>
        private void BuildDetailRows(RenderTreeBuilder builder)
        {
            AddDetailRow(builder, 10, Loc["Quantity"], Loc["StorePaperItemsPaperQuantityTT"], content =>
            {
                content.AddContent(0, GoodsPrice.Quantity.ToString(GlobalSettings.ValueMask.GetQuantityMask()));
                content.AddContent(1, " ");
                content.AddContent(2, Record.Unit);
            });

            // The whitespace markup uses 19, which falls in the gap between the first two rows.
            builder.AddMarkupContent(19, "\n\n            ");

            AddDetailRow(builder, 20, Loc["StoreFinRecordUnitPriceDph"], Loc["StoreFinRecordUnitPriceDphTT"], content =>
            {
                // A null unit price with Dph is shown as zero, formatted with the mask.
                content.AddContent(0, GoodsPrice.UnitPriceDph.GetValueOrDefault().ToString(GlobalSettings.ValueMask.GetUnitPriceDphMask()));
                content.AddContent(1, " ");
                content.AddContent(2, CurrencySym);
            });

            if (ShowPricesWithoutDph)
            {
                AddDetailRow(builder, 29, Loc["StoreFinRecordUnitPrice"], Loc["StoreFinRecordUnitPriceTT"], content =>
                {
                    content.AddContent(0, GoodsPrice.UnitPrice.GetValueOrDefault().ToString(GlobalSettings.ValueMask.GetUnitPriceMask()));
                    content.AddContent(1, " ");
                    content.AddContent(2, CurrencySym);
                });

                AddDetailRow(builder, 38, Loc["StoreFinRecordGoodsDPH"], Loc["StoreFinRecordGoodsDPHTT"], content =>
                {
                    content.AddContent(0, ObjectExtensions.PrintDecimalToStr(GoodsPrice.Dph));
                    content.AddContent(1, "%");
                });
            }

            // The type row is shown only when the tax type differs from the enum's default value.
            if (GoodsPrice.TaxType != default(PriceTaxValueType))
            {
                AddDetailRow(builder, 46, Loc["StoreFinRecordDPHType"], Loc["StoreFinRecordDPHTypeTT"], content =>
                {
                    content.AddContent(0, PaperExtendenMethods.GetTaxTypeShortSymbol(GoodsPrice.TaxType));
                    content.AddContent(1, " - ");
                    // The cast takes the localized text for the key that the tax type maps to.
                    content.AddContent(2, (string)Loc[PaperExtendenMethods.GetTaxTypeNameLocKey(GoodsPrice.TaxType)]);
                });
            }

            // The discount row is hidden both when the value is null and when it is zero.
            if (GoodsPrice.DiscountShowValue.HasValue && GoodsPrice.DiscountShowValue != decimal.Zero)
            {
                AddDetailRow(builder, 55, Loc["StoreFinRecordDiscount"], Loc["StoreFinRecordDiscountTT"], content =>
                {
                    content.AddContent(0, ObjectExtensions.ToString(GoodsPrice.DiscountShowValue, GlobalSettings.ValueMask.GetDiscountMask()));
                    content.AddContent(1, "%");
                });
            }

            AddDetailRow(builder, 63, Loc["StorePaperItemsItemPriceDph"], Loc["StorePaperItemsItemPriceTT"], content =>
            {
                content.AddContent(0, GoodsPrice.ItemPriceDph.GetValueOrDefault().ToString(GlobalSettings.ValueMask.GetItemPriceDphMask()));
                content.AddContent(1, " ");
                content.AddContent(2, CurrencySym);
            });

            if (ShowPricesWithoutDph)
            {
                AddDetailRow(builder, 72, Loc["StorePaperItemsItemPrice"], Loc["StorePaperItemsItemPriceTT"], content =>
                {
                    content.AddContent(0, GoodsPrice.ItemPrice.GetValueOrDefault().ToString(GlobalSettings.ValueMask.GetItemPriceMask()));
                    content.AddContent(1, " ");
                    content.AddContent(2, CurrencySym);
                });
            }

            if (!string.IsNullOrWhiteSpace(Record.OrigGoodsName))
            {
                AddDetailRow(builder, 81, Loc["StoreFinRecordOrigName"], Loc["StoreFinRecordOrigNameTT"], content =>
                {
                    content.AddContent(0, Record.OrigGoodsName);
                });
            }

            if (!string.IsNullOrWhiteSpace(Record.ItemInternalNote))
            {
                AddDetailRow(builder, 88, Loc["Note"], Loc["StoreFinRecordItemNoteTT"], content =>
                {
                    content.AddContent(0, Record.ItemInternalNote);
                });
            }

            if (!string.IsNullOrWhiteSpace(Record.ItemGroupName))
            {
                AddDetailRow(builder, 95, Loc["Category"], null, content =>
                {
                    content.AddContent(0, Record.ItemGroupName);
                });
            }

            if (Record.ItemDate.HasValue)
            {
                AddDetailRow(builder, 101, Loc["StoreFinRecordItemDate"], Loc["StoreFinRecordItemDateTT"], content =>
                {
                    // Uses the parameterless ToString, so the format follows the current culture.
                    content.AddContent(0, Record.ItemDate.Value.ToString());
                });
            }
        }

        /// <summary>
        /// OpenRegion gives the frames inside it their own sequence space, so every row reuses 0 to
        /// 5 safely; only the region's own number must be unique and increasing among its siblings.
        /// The tooltip parameter is omitted when it is null, leaving the row panel's own default in
        /// place.
        /// </summary>
        private static void AddDetailRow(RenderTreeBuilder builder, int sequence, string headerText, string? headerToolTip, RenderFragment labelContent)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DalretixDetailsViewRowPanel>(0);
            builder.AddComponentParameter(1, "HeaderText", headerText);
            if (headerToolTip != null)
            {
                builder.AddComponentParameter(2, "HeaderToolTip", headerToolTip);
            }
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<DalretixLabel>(4);
                rowBuilder.AddAttribute(5, "ChildContent", labelContent);
                rowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
