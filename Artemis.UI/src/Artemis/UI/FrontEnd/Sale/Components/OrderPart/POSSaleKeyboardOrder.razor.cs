/*
 * Renders the sale keyboard inside a wrapping div, but only when the display settings enable the
 * sale keyboard, the configured keyboard type or inline setting matches, and the keyboard's open
 * flag is set. The tab-style subclass overrides both the visibility rule and the rendered layout.
 * Clear-state events from the inner keyboard are forwarded to this component's own callback.
 */
using Artemis.Shared.Data;
using Artemis.UI.FrontEnd.Sale.Components.Common;
using Tools.ConvertObjects;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Artemis.UI.Components;
using AsyncAwaitBestPractices;
using Artemis.UI.FrontEnd;

namespace Artemis.UI.FrontEnd.Sale.Components.OrderPart
{
    public class POSSaleKeyboardOrder: POSInnerComponentBase
    {
        public virtual bool EnableKeyboard
        {
            get
            {
                // A null DisplaySettings makes this false, so the keyboard never shows without
                // settings.
                if (DisplaySettings?.EnableSaleKeyboardOrDefault() ?? false)
                {
                    // When a required type is given, it must equal the configured type; otherwise
                    // the inline flag decides. The cash-register keyboard view forces true in
                    // either case.
                    return (RequiredKeyboardType != null ? RequiredKeyboardType == DisplaySettings?.SaleKeyboardTypeOrDefault()
                           : (DisplaySettings?.ShowSaleKeyboardInlineOrDefault() ?? false))
                           || IsCashregisterKeyboardView;
                }
                else
                {
                    return false;
                }
            }
        }

        [Parameter]
        public string CurrencySym { get; set; }
        [Parameter]
        public SaleKeyboardDisplayType? RequiredKeyboardType { get; set; }

        [Parameter]
        public bool IsCashregisterKeyboardView { get; set; }

        [Parameter]
        public EventCallback OnKeyboardClearState { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!EnableKeyboard)
                return;
            // Visibility and the open flag are checked separately here, so an enabled but closed
            // keyboard renders nothing.
            if (!(DisplaySettings?.SaleKeyboardIsOpen ?? false))
                return;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "sale-keyboard-ord clearfix");
            builder.AddAttribute(2, "id", "sale-keyboard-ord");

            builder.OpenComponent<POSSaleKeyboard>(3);
            builder.AddComponentParameter(4, "ElementId", "sale-keyboard-inr");
            builder.AddComponentParameter(5, "CurrencySym", CurrencySym);
            // Wraps the parent's callback so that clearing in the inner keyboard reaches whoever
            // set OnKeyboardClearState.
            builder.AddComponentParameter(6, "OnClearState", EventCallback.Factory.Create(this, OnKeyboardClearState));
            builder.CloseComponent();

            builder.CloseElement();
        }
    }
}
