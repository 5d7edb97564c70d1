using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

// Moved aside from LocalDbIndex.Users.cs: nothing calls it, and PersonsNomenclature exists nowhere
// (no person type stands for a sales manager).
internal partial class LocalDbIndex
{
    /// <summary>
    /// Gets template seed user (temporary template user SALES_MANAGER) (the first available user in this state)
    /// </summary>
    /// <param name="token">Cancellation token</param>
    /// <returns>Seed user or null</returns>
    internal Task<User?> GetTemplateSeedUser(CancellationToken token = default)
    {
        return GetUser(u => u.PersonType == (int)PersonsNomenclature.Person.SALES_MANAGER, token: token);
    }
}
