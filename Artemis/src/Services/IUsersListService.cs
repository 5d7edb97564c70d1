using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Načti seznam uživatelů přkřes <see cref="IArtemisDataProvider"/>.
/// </summary>
public interface IUsersListService
{
    /// <summary>
    /// The caller passes the data provider; paging and filters come from args.
    /// </summary>
    Task<ArtSearchResult<User>> LoadUsers(IArtemisDataProvider dataProvider, LoadUsersArgs args,
        CancellationToken token = default);
}
