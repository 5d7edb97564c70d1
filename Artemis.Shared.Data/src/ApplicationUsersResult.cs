using System.Collections.Generic;

namespace Artemis.Shared.Data;

/// <summary>
/// Represents the application users sync kind payload, carrying the user list
/// together with its per-kind version marker.
/// </summary>
public class ApplicationUsersResult
{
    /// <summary>
    /// Gets or sets the application user accounts.
    /// </summary>
    public List<User> Users { get; set; }

    /// <summary>
    /// Gets or sets the version marker reported by <c>/sync/versions</c> for the
    /// <c>users</c> kind.
    /// </summary>
    public string Version { get; set; }
}
