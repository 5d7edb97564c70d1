using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services
{
    /// <summary>
    /// Sale operation on one paper (order) at its place (room table).
    /// </summary>
    public class PaperOperationArgs : SaleBaseOperationArgs
    {
        public PaperOperationArgs(SaleRoomTable place, ArtOrder order, ArtSaleGlobalSettings globalSettings, ApplicationSettingsWrapper applicationSettings)
            : base(globalSettings, applicationSettings)
        {
            Place = place;
            Order = order;
        }

        public SaleRoomTable Place { get; }

        public ArtOrder Order { get; }
    }
}
