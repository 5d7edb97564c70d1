using Artemis.UI.Components;
using Artemis.UI.Services;

namespace Artemis.UI.BaseComponents
{
    /// <summary>
    /// An inner part of the sale screen that sends operations on the paper through the paper
    /// service and keeps its small state in the screen's store, so the state survives when the
    /// part is shown in another place.
    /// </summary>
    public abstract class POSSaleInnerComponentBase : POSInnerComponentBase
    {
        internal IOpenPaperProcessService PaperService => ViewModel.PaperService;

        protected T GetItem<T>(string key, T defaultValue) => ViewModel.GetItem(key, defaultValue);

        protected void SetItem<T>(string key, T value) => ViewModel.SetItem(key, value);

        protected void RemoveItem<T>(string key) => ViewModel.RemoveItem<T>(key);
    }
}
