/*
 * Pairs a parent order record with its order paper; both must be set.
 */
using Artemis.Bussiness.Data;

namespace Artemis.App.Services.Services
{
    public class AddPaperItemParentRecordArgs
    {
        public required ArtOrderRecordItem ParentRecord { get; set; }
        public required ArtOrder Paper { get; set; }
    }
}
