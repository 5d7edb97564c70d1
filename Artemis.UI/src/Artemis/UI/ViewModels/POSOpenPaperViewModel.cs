using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using Artemis.UI.FrontEnd.Components;
using Artemis.UI.FrontEnd.Sale.Components.OrderPart;
using Artemis.UI.Services;

namespace Artemis.UI.ViewModels
{
    /// <summary>
    /// What a screen with an open paper shares with its inner components (handed down as the
    /// cascading value "ViewModel"): the paper, the paper service, the active sale keypad and a
    /// store of small state items that outlives the inner components.
    /// </summary>
    public class POSOpenPaperViewModel
    {
        private readonly Dictionary<string, object> _items = new();

        public POSOpenPaperViewModel(POSOpenPaperBaseComponent parent)
        {
            Parent = parent;
        }

        internal POSOpenPaperBaseComponent Parent { get; }

        internal ArtOrder Paper => Parent.Paper;

        internal SaleRoomTable Table => Parent.Table;

        internal IOpenPaperProcessService PaperService => Parent.PaperService;

        /// <summary>
        /// The sale keypad now shown; the last one to receive parameters.
        /// </summary>
        internal POSSaleKeyboard Keyboard { get; set; }

        internal T GetItem<T>(string key, T defaultValue)
        {
            lock (_items)
            {
                return _items.TryGetValue(key, out var value) && value is T item ? item : defaultValue;
            }
        }

        internal void SetItem<T>(string key, T value)
        {
            lock (_items)
            {
                _items[key] = value;
            }
        }

        internal void RemoveItem<T>(string key)
        {
            lock (_items)
            {
                if (_items.TryGetValue(key, out var value) && value is T)
                {
                    _items.Remove(key);
                }
            }
        }

        /// <summary>
        /// + or - on the keypad with nothing typed: one more or one less of the record added or
        /// changed last (else the paper's last record).
        /// </summary>
        internal Task ChangeLastAddedRecordQuantity(bool increase)
        {
            var record = Parent.UpdatedRecords?.LastOrDefault() ?? Parent.POSVisibleRecords?.LastOrDefault();
            if (record is null)
            {
                return Task.CompletedTask;
            }

            return increase
                ? PaperService.OnIncreasePaperRecord.InvokeAsync(record)
                : PaperService.OnDecreasePaperRecord.InvokeAsync(record);
        }
    }
}
