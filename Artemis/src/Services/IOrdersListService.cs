using Artemis.Bussiness.Data;
using Artemis.Data;

namespace Artemis.Services;

/// <summary>
/// Načti seznam objednávek přes <see cref="IArtemisDataProvider"/>.
/// </summary>
public interface IOrdersListService
{
    /// <summary>
    /// The caller passes the data provider; paging and filters come from args.
    /// </summary>
    Task<ArtSearchResult<ArtOrder>> LoadOrders(IArtemisDataProvider dataProvider, LoadOrdersArgs args,
        CancellationToken token = default);
}
