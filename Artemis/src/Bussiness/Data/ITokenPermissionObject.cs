using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// An object whose guid a person's token permission is checked against.
/// </summary>
public interface ITokenPermissionObject : IObjectGuidOwner
{
}
