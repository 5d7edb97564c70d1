/*
 * An empty class that has only a parameterless constructor.
 */
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data
{
    public class ArtMktVoucher
    {
        public ArtMktVoucher()
        {
        }
    }
}
