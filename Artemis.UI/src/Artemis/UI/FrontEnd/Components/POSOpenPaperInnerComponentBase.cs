using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using Artemis.UI.BaseComponents;

namespace Artemis.UI.FrontEnd.Components
{
    /// <summary>
    /// An inner part of a screen that works on the open paper itself.
    /// </summary>
    public abstract class POSOpenPaperInnerComponentBase : POSSaleInnerComponentBase
    {
        protected ArtOrder Paper => ViewModel?.Paper;

        /// <summary>
        /// Payments chosen for a fiscal paper: the amount paid by each payment kind.
        /// </summary>
        public class SelectedFiskalPayments : Dictionary<FiskalCashDeskPayment, decimal>
        {
        }
    }
}
