using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using Artemis.UI.BaseComponents;
using Artemis.UI.Services;

namespace Artemis.UI.FrontEnd.Components
{
    /// <summary>
    /// A screen with one open paper (order) on a table: the paper, its records, and the paper
    /// service through which the inner components send their operations.
    /// </summary>
    public abstract class POSOpenPaperBaseComponent : POSBaseComponent
    {
        internal abstract ArtOrder Paper { get; }

        /// <summary>
        /// Records changed by the last operation.
        /// </summary>
        internal abstract List<ArtOrderRecordItem> UpdatedRecords { get; set; }

        internal abstract List<ArtOrderRecordItem> POSVisibleRecords { get; set; }

        internal abstract SaleRoomTable Table { get; set; }

        internal abstract IOpenPaperProcessService PaperService { get; }

        /// <summary>
        /// Called once a receipt has been made from the paper.
        /// </summary>
        internal abstract void CloseFormAfterCreateFin();

        /// <summary>
        /// A key combination pressed on the screen ("F3", "Ctrl+Z", "Escape", ...).
        /// </summary>
        protected virtual Task OperationHotkey(string combo) => Task.CompletedTask;
    }
}
