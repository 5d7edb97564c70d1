/*
 * Renders the keyboard as a bottom tab. A total-price panel sits above one content area, which
 * holds either the cash-register module or the plain sale keyboard. Its visibility rule replaces
 * the base one, and ForceEnabled can stand in for the tab-bottom setting. The keyboard's open flag
 * is not a gate here. Instead it chooses the content: when the flag is open, the keyboard is
 * shown; when it is closed and the cash register is visible, the cash register is shown.
 */
using System.Collections.Generic;
using Artemis.Localization;
using Artemis.Shared.Data;
using Artemis.UI.FrontEnd.Sale.Components.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Artemis.UI.FrontEnd.Sale.Components.Cashregister;
using System.Text.Json;

namespace Artemis.UI.FrontEnd.Sale.Components.OrderPart
{
    public class POSSaleKeyboardTab : POSSaleKeyboardOrder
    {
        public bool OnlyTemplate { get; set; } = false;
        /// <summary>
        /// A null DisplaySettings fails the first operand, so the unguarded call in the last clause
        /// is never reached. Example: keyboard enabled, tab-bottom off, ForceEnabled true, keyboard
        /// closed, bottom panel on and CashRegisterVisible true gives true.
        /// </summary>
        public override bool EnableKeyboard => (DisplaySettings?.EnableSaleKeyboardOrDefault() ?? false)
                        && ((DisplaySettings?.ShowSaleKeyboardTabBottomOrDefault() ?? false) || (ForceEnabled))
                        && (KeyboardIdVisible || ((DisplaySettings.SaleKeyboardBottomPanelOrDefault()) && (CashRegisterVisible)));


        [Parameter]
        public bool ForceEnabled { get; set; }
        protected bool KeyboardIdVisible => DisplaySettings?.SaleKeyboardIsOpen ?? false;
        [Inject]
        IStringLocalizer<ArtemisLang> Loc { get; set; }
        [Parameter]
        public bool CashRegisterVisible { get; set; }

        [Parameter]
        public List<object> TableNotifications { get; set; }

        /// <summary>
        /// Unlike the base, this does not require the open flag. The total panel renders whenever
        /// EnableKeyboard is true.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!EnableKeyboard)
                return;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "sale-tabs-inbtm sale-tabskbk-wr");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "sale-tabs-inkbwr");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "sale-tabskbk-total-wr order-sale-price");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "sale-tabskbk-total-t dtlb w100");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "sale-tabskbk-total-r dtlb-r");
            builder.OpenComponent<KeyboardPaperTotalPrice>(11);
            builder.AddComponentParameter(12, "CurrencySym", CurrencySym);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "sale-tabskbk-cont");
            builder.AddAttribute(15, "id", "sale-tabskbk-cont");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "sale-tabs-inbtm");
            builder.AddAttribute(18, "id", "sale-keyboard-tab");

            // EnableKeyboard guarantees the keyboard is open or the cash register is visible, so
            // one of these two branches always runs. When both are true, the open keyboard wins
            // through the else branch.
            if (CashRegisterVisible && !KeyboardIdVisible)
            {
                // Keyboard-view flags are fixed here, and the clear callback is forwarded so
                // either content type reports clearing the same way.
                builder.OpenComponent<SaleCashRegister>(19);
                builder.AddComponentParameter(20, "TableNotifications", TableNotifications);
                builder.AddComponentParameter(21, "CashRegisterVisible", CashRegisterVisible);
                builder.AddComponentParameter(22, "EnableShowKeyboard", true);
                builder.AddComponentParameter(23, "ShowCashRegisterOtherItems", false);
                builder.AddComponentParameter(24, "ShowCashRegisterModule", true);
                builder.AddComponentParameter(25, "AddKeyboardWrapper", true);
                builder.AddComponentParameter(26, "IsKeyboardView", true);
                builder.AddComponentParameter(27, "OnKeyboardClearState", EventCallback.Factory.Create(this, OnKeyboardClearState));
                builder.CloseComponent();
            }
            else if (KeyboardIdVisible)
            {
                builder.OpenElement(28, "div");
                builder.AddAttribute(29, "class", "sale-keyboard-tab pos-sale-goods-p-pnl clearfix");
                builder.OpenComponent<POSSaleKeyboard>(30);
                builder.AddComponentParameter(31, "ElementId", "sale-keyboard-tbinr");
                builder.AddComponentParameter(32, "OnClearState", EventCallback.Factory.Create(this, OnKeyboardClearState));
                builder.CloseComponent();
                builder.CloseElement();
            }

            // These four closes match the inner tab div, the content div, the inner wrapper and
            // the outer wrapper, so the total panel and the content stay in one container.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
