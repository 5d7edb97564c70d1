/*
 * Runs a point-of-sale keypad that builds a text value from on-screen and physical key presses and
 * turns it into a product search, a calculator result, or quantity, discount and price modifiers
 * for the next added item. All input lives in a CurrentKeyboardState kept in the base component's
 * item store under the CurrentState key. GetCurrentStateOrCreate creates that state on first
 * write, and setting it to null removes it. Enter (AddPluGoods) routes the value: non-numeric text
 * goes to goods search, an expression is evaluated in place, and a plain number is sent as the PLU
 * together with the collected modifiers. After the first render the component registers with a JS
 * helper so hardware keys reach OnHwKeyboardKey, and DisposeAsync undoes both that registration
 * and the view model link.
 */
using Artemis.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Artemis.UI.BaseComponents;
using System.Diagnostics;
using Tools;

namespace Artemis.UI.FrontEnd.Sale.Components.OrderPart
{
    public partial class POSSaleKeyboard : POSSaleInnerComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Null until the markup assigns it; FocusValueBoxAsync does nothing while it is null.
        /// </summary>
        private TextBox valueTextBox;
        /// <summary>
        /// Created on first render; DisposeAsync treats a non-null value as the sign that
        /// unregistering and disposal are still due.
        /// </summary>
        private Microsoft.JSInterop.DotNetObjectReference<POSSaleKeyboard> _hwKbdRef;
        /// <summary>
        /// Id returned by saleKbdCapture.register and handed back to saleKbdCapture.unregister.
        /// </summary>
        private int _hwKbdRegId;

        [Inject]
        private Microsoft.JSInterop.IJSRuntime JS { get; set; }

        public async Task FocusValueBoxAsync()
        {
            if (valueTextBox != null)
                await valueTextBox.FocusAsync();
        }

        [Inject]
        private IStringLocalizer<ArtemisLang> Loc { get; set; }

        /// <summary>
        /// Read once from the current culture when the component is created; under a culture that
        /// writes "1,5" this is ',' and AddDot appends it.
        /// </summary>
        private char decimalSeparator = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

        [Parameter]
        public string ElementId { get; set; }

        [Parameter]
        public string CurrencySym { get; set; }

        [Parameter]
        public EventCallback OnClearState { get; set; }

        /// <summary>
        /// Appends the digit as text, so "12" followed by 3 becomes "123"; there is no length
        /// limit.
        /// </summary>
        protected void AddNumber(int number)
        {
            CurrentValue += number.ToString();
        }

        protected void AddDot()
        {
            string current = CurrentValue;
            // Only the operand after the last operator is checked, so each operand may carry its
            // own separator: "1.5+2" gives segment "2" and becomes "1.5+2.", while "1.5" is left
            // unchanged.
            int lastExprIndex = current.LastIndexOfAny(ExpressionChars);
            string lastSegment = lastExprIndex < 0 ? current : current.Substring(lastExprIndex + 1, current.Length - lastExprIndex - 1);
            if (lastSegment.IndexOf(decimalSeparator) < 0)
                CurrentValue = current + decimalSeparator;
        }

        /// <summary>
        /// No syntax check here; malformed input such as "5**" is only caught when evaluated, where
        /// CurrentDecimalValue then yields null.
        /// </summary>
        protected void AddExpressionChar(char c)
        {
            CurrentValue = CurrentValue + c;
        }

        /// <summary>
        /// Shared by AddDot to find the last operand and by IsCalculatorValue and AddPluGoods to
        /// recognise expressions.
        /// </summary>
        private static readonly char[] ExpressionChars = new[] { '+', '-', '*', '/', '(', ')' };

        /// <summary>
        /// Drops the typed text and every modifier at once.
        /// </summary>
        public void ClearState()
        {
            CurrentState = null;
        }

        /// <summary>
        /// Clears in two steps: the first press empties only the text and keeps the modifiers. A
        /// press with empty or whitespace-only text removes the whole state and notifies the parent
        /// through OnClearState.
        /// </summary>
        protected Task DeleteValue()
        {
            if (!string.IsNullOrWhiteSpace(CurrentValue))
            {
                this.CurrentValue = string.Empty;
                return Task.CompletedTask;
            }
            this.CurrentState = null;
            return OnClearState.InvokeAsync();
        }

        protected void ReadValueFromScale()
        {

        }

        /// <summary>
        /// Read from the person settings on every use, so a permission change applies at the next
        /// key press.
        /// </summary>
        protected bool CanChangeDiscount => PersonService.PersonSettings.PermissionChangePaperItemDiscount;

        protected bool CanChangePrice => PersonService.PersonSettings.PermissionChangePaperItemPrice;

        /// <summary>
        /// Needs the discount permission. The text is evaluated, so "5+5" sets 10. Over 100 clears
        /// the text and warns. Otherwise the value is stored and the text cleared for the next
        /// entry; unparsable text changes nothing.
        /// </summary>
        protected void AddDiscount()
        {
            if (!CanChangeDiscount)
            {
                ShowMessage(Loc["POSServicesAbortChangeDiscount"], TraceEventType.Warning);
                return;
            }

            var discount = CurrentDecimalValue;
            if (discount.HasValue)
            {
                if (discount > 100)
                {
                    this.CurrentValue = string.Empty;
                    ShowMessage(Loc["POSSaleKeyboardDiscountOver100"], TraceEventType.Warning);
                    return;
                }

                var state = GetCurrentStateOrCreate();
                state.DiscountValue = discount;
                state.CurrentValue = null;
            }
        }

        /// <summary>
        /// No permission check; "2*3" stores a quantity of 6 and clears the text.
        /// </summary>
        protected void AddQuantity()
        {
            if (CurrentDecimalValue.HasValue)
            {
                var state = GetCurrentStateOrCreate();
                state.QuantityValue = CurrentDecimalValue;
                state.CurrentValue = null;
            }
        }

        /// <summary>
        /// Same flow as AddQuantity, but guarded by the price permission.
        /// </summary>
        protected void AddPrice()
        {
            if (!CanChangePrice)
            {
                ShowMessage(Loc["POSServicesAbortChangePrice"], TraceEventType.Warning);
                return;
            }

            if (CurrentDecimalValue.HasValue)
            {
                var state = GetCurrentStateOrCreate();
                state.PriceValue = CurrentDecimalValue;
                state.CurrentValue = null;
            }
        }

        protected async Task AddPluGoods()
        {
            try
            {
                var value = CurrentValue;
                if (string.IsNullOrWhiteSpace(value))
                    return;

                // If the value is numeric (digits, separators, spaces and/or arithmetic
                // operators) treat Enter as "=" on the expression calculator. Otherwise the
                // value stays a barcode / PLU and goes straight to the product search.
                if (!IsCalculatorValue(value))
                {
                    // ClearState runs before the search, so modifiers typed for this value are
                    // discarded too.
                    var plu = value.Trim();

                    ClearState();

                    await PaperService.OnSearchGoodsText.InvokeAsync(plu);
                    return;
                }

                // An arithmetic expression: evaluate it in place and keep it in the
                // box, so the user can refine it or press Enter again. The product
                // is only added when the value is a single plain number.
                if (value.IndexOfAny(ExpressionChars) >= 0)
                {
                    decimal? result = null;
                    try { result = Artemis.UI.Helpers.SimpleExpressionEvaluator.Evaluate(value); }
                    catch (Exception) { } // unbalanced / malformed: leave the value as is

                    // Example: "2*3" becomes "6" in the box; a second Enter finds no operators and
                    // adds PLU "6" with the collected modifiers.
                    if (result.HasValue)
                        CurrentValue = FormatCalculatorResult(result.Value);
                    return;
                }

                // State is cleared only after the callback completes; if it throws, the outer
                // catch shows the error and the typed value and modifiers stay.
                await PaperService.OnAddPluGoods.InvokeAsync(CurrentState?.GetArgs());
                ClearState();
            }
            catch (Exception ex)
            {
                ShowMessage(ex);
            }
        }

        /// <summary>
        /// Accepts both '.' and ',' whatever the culture. An all-digit barcode also counts, so it
        /// takes the add-PLU path rather than the search; "ABC123" goes to the search.
        /// </summary>
        private static bool IsCalculatorValue(string value)
        {
            return value.All(c =>
                char.IsAsciiDigit(c) || c == '.' || c == ',' || c == ' ' ||
                ExpressionChars.Contains(c));
        }

        private static string FormatCalculatorResult(decimal value)
        {
            return Artemis.UI.Helpers.SimpleExpressionEvaluator.Format(value);
        }

        /// <summary>
        /// The getter yields an empty string when no state exists. The setter always creates state,
        /// even for an empty value, and leaves the modifiers untouched.
        /// </summary>
        internal string CurrentValue
        {
            get
            {
                return CurrentState?.CurrentValue ?? string.Empty;
            }
            set
            {
                var state = GetCurrentStateOrCreate();
                state.CurrentValue = value;
            }
        }

        /// <summary>
        /// Runs the whole text through the expression evaluator, so a plain number and an
        /// expression are handled alike; empty or malformed text gives null.
        /// </summary>
        internal decimal? CurrentDecimalValue
        {
            get
            {
                if (!string.IsNullOrEmpty(CurrentValue))
                {
                    try { return Artemis.UI.Helpers.SimpleExpressionEvaluator.Evaluate(CurrentValue); }
                    catch (Exception) { } // unbalanced / malformed: no value
                }

                return null;
            }
        }

        /// <summary>
        /// Lets the markup submit a finished value through the same routing as Enter.
        /// </summary>
        private Task ConfirmValue(string value)
        {
            this.CurrentValue = value;
            return AddPluGoods();
        }

        protected override void OnParametersSet()
        {
            // Re-registered on every parameter set, so the view model reaches the latest instance;
            // DisposeAsync clears the link only if it still points here.
            ViewModel.Keyboard = this;
            base.OnParametersSet();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // Capture the physical keyboard while this keypad is mounted.
                try
                {
                    _hwKbdRef = Microsoft.JSInterop.DotNetObjectReference.Create(this);
                    // If the JS helper is missing, the exception is swallowed and only on-screen
                    // input works.
                    _hwKbdRegId = await JS.InvokeAsync<int>("saleKbdCapture.register", _hwKbdRef);
                }
                catch
                {
                    // JS helpers not available — hardware capture simply stays disabled.
                }
            }
        }

        // Called from JS for every physical-keyboard key press.
        [Microsoft.JSInterop.JSInvokable]
        public Task OnHwKeyboardKey(string key)
        {
            // Runs through the component's dispatcher so state changes and the closing
            // StateHasChanged happen on the renderer's context; every key triggers a re-render,
            // handled or not.
            return InvokeAsync(async () =>
            {
                switch (key)
                {
                    case "Enter":
                        await AddPluGoods();
                        break;
                    case "F5":
                        AddDiscount();
                        break;
                    case "F6":
                        AddQuantity();
                        break;
                    case "F8":
                        AddPrice();
                        break;
                    case "Backspace":
                        // Removes the last character, so "12+" becomes "12"; an empty value is
                        // left alone.
                        var current = CurrentValue;
                        if (!string.IsNullOrEmpty(current))
                            CurrentValue = current[0..^1];
                        break;
                    case ",":
                    case ".":
                        AddDot();
                        break;
                    case "+":
                    case "-":
                        if (string.IsNullOrEmpty(CurrentValue))
                        {
                            // No number being built → quick quantity change of the
                            // last added record instead of starting a sign expression.
                            await ViewModel.ChangeLastAddedRecordQuantity(key == "+");
                        }
                        else
                        {
                            // With a value present the sign extends the expression, e.g. "5" then
                            // "-" gives "5-".
                            AddExpressionChar(key[0]);
                        }
                        break;
                    case "(":
                    case ")":
                    case "*":
                    case "/":
                        AddExpressionChar(key[0]);
                        break;
                    case "%":
                        // Same as F5, so typing "10" then "%" sets a 10 percent discount.
                        AddDiscount();
                        break;
                    default:
                        // key[0] - '0' maps '7' to 7; letters and every other key are ignored.
                        if (key.Length == 1 && char.IsAsciiDigit(key[0]))
                            AddNumber(key[0] - '0');
                        break;
                }
                StateHasChanged();
            });
        }

        public async ValueTask DisposeAsync()
        {
            // Only release the keypad reference if this instance is still the
            // active keypad.
            if (ViewModel.Keyboard == this)
                ViewModel.Keyboard = null;

            if (_hwKbdRef != null)
            {
                // Unregister errors are ignored because the JS side may already be gone during
                // teardown.
                try { await JS.InvokeVoidAsync("saleKbdCapture.unregister", _hwKbdRegId); }
                catch { }
                _hwKbdRef.Dispose();
                // Nulling the reference makes a second DisposeAsync skip this block.
                _hwKbdRef = null;
            }
        }

        /// <summary>
        /// Stores a new state through CurrentState, so the next read finds the same entry.
        /// </summary>
        private CurrentKeyboardState GetCurrentStateOrCreate()
        {
            var state = CurrentState;
            if (state == null)
            {
                state = new CurrentKeyboardState();
                CurrentState = state;
            }
            return state;
        }

        internal CurrentKeyboardState CurrentState
        {
            get
            {
                // Defaults to null when the item store has no entry under this key.
                return GetItem<CurrentKeyboardState>(nameof(CurrentState), null);
            }
            private set
            {
                // Null removes the entry instead of storing null, so "no state" always means no
                // entry.
                if (value != null)
                    SetItem(nameof(CurrentState), value);
                else
                    RemoveItem<CurrentKeyboardState>(nameof(CurrentState));
            }
        }

        /// <summary>
        /// Holds the typed text and three optional modifiers that ride along with the next added
        /// item.
        /// </summary>
        public class CurrentKeyboardState
        {
            public string CurrentValue { get; set; }
            public decimal? DiscountValue { get; set; }
            public decimal? PriceValue { get; set; }
            public decimal? QuantityValue { get; set; }

            /// <summary>
            /// Lists only the modifiers that are set, in the order quantity, discount with a
            /// percent sign, price, joined by spaces; with none set the result is an empty string.
            /// </summary>
            public string ToValueString(IStringLocalizer<ArtemisLang> Loc)
            {
                List<string> tmp = new List<string>();
                if (this.QuantityValue.HasValue)
                    tmp.Add($"{Loc["POSSaleKeyboardQuantityAcr"]}{this.QuantityValue.PrintDecimalToStr()}");
                if (this.DiscountValue.HasValue)
                    tmp.Add($"{Loc["POSSaleKeyboardDiscountAcr"]}{this.DiscountValue.PrintDecimalToStr()}%");
                if (this.PriceValue.HasValue)
                    tmp.Add($"{Loc["POSSaleKeyboardPriceAcr"]}{this.PriceValue.PrintDecimalToStr()}");
                return string.Join(" ", tmp);
            }

            /// <summary>
            /// A null text becomes an empty PLU, and IsFromKeyboard marks the request as coming
            /// from this keypad.
            /// </summary>
            internal POSSale.AddPluGoodsArgs GetArgs()
            {
                return new POSSale.AddPluGoodsArgs()
                {
                    PLU = CurrentValue ?? string.Empty,
                    DiscountValue = DiscountValue,
                    PriceValue = PriceValue,
                    QuantityValue = QuantityValue,
                    IsFromKeyboard = true,
                };
            }
        }

    }
}
