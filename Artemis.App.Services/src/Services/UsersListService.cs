/*
 * Runs the user search through the given data provider and repackages the resulting page with the
 * original search arguments attached.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

internal class UsersListService : IUsersListService
{
    public async Task<ArtSearchResult<User>> LoadUsers(IArtemisDataProvider dataProvider, LoadUsersArgs args, CancellationToken token = default)
    {
        var result = await dataProvider.SearchUsers(args, token).ConfigureAwait(false);

        return new ArtSearchResult<User>(result.Items, result.CurrentPage, result.NumberOfPages, result.PageSize, args);
    }
}
