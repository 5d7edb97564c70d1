using Artemis.App.Services.Data;
using Artemis.Shared.Data;

namespace Artemis.App.Services.Services;

internal partial class LocalDbIndex : BaseDatabase, IDisposable
{
}
