using Artemis.Data;
using Artemis.Shared;
using Artemis.Shared.Api;
using SQLite;
using Tools;
using Microsoft.Maui.Storage;

namespace Artemis.App.Services.Services
{
    /// <summary>
    /// Databaza dat (HourSet, Device, PaperType, ...) viazana na aktuálny profil zariadenia.
    /// </summary>
    internal class ArtemisModelDatabase : BaseDatabase
    {
        /// <summary>
        /// The file name is resolved through a delegate, so it follows the current AppIdent each
        /// time the base class asks for it rather than being fixed at construction.
        /// </summary>
        public ArtemisModelDatabase(
            IFileSystem fileSystem,
            IApiConfigBaseProvider deviceSettings)
            : base(fileSystem, () => TenantPaths.GetDataDbName(deviceSettings.AppIdent))
        {
        }
    }
}
