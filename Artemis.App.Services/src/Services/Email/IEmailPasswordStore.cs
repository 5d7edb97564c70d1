using Artemis.Services;

namespace Artemis.App.Services.Services.Email;

/// <summary>
/// Service registered in AddMauiArtemis; implemented by <see cref="EmailPasswordStore"/>.
/// </summary>
public interface IEmailPasswordStore
{
    Task<string?> GetPasswordAsync(CancellationToken token = default);

    Task SetPasswordAsync(string? password, CancellationToken token = default);

    Task<bool> HasPasswordAsync(CancellationToken token = default);
}
