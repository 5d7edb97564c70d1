using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Načti seznam zboží přkřes <see cref="IArtemisDataProvider"/>.
/// </summary>
public interface IGoodsListService
{
    /// <summary>
    /// The caller passes the data provider; paging and filters come from args.
    /// </summary>
    Task<ArtSearchResult<GoodsItem>> LoadGoods(IArtemisDataProvider dataProvider, LoadGoodsArgs args,
        CancellationToken token = default);
}
