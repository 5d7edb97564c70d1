using Artemis.Bussiness.Data;
using Artemis.Data;

namespace Artemis.Services;

/// <summary>
/// Nacti Z reporty (uzavřené směny / účetní doklady finanční) z <see cref="ArtReceipt"/> (doklady bez zboží).
/// </summary>
public interface IFinPapersService
{
    /// <summary>
    /// The caller passes the data provider, so the same service can read from any source.
    /// </summary>
    Task<ArtSearchResult<ArtReceipt>> LoadFinPapers(IArtemisDataProvider dataProvider, LoadFinPapersArgs args,
        CancellationToken token = default);
}
