using Artemis.App.Services.Data;
using Artemis.Shared.Data;
using SQLite;
using Tools;
using System.Linq.Expressions;

namespace Artemis.App.Services.Services;

/// <summary>
/// Local db index for Fiscal Print
/// </summary>
internal partial class LocalDbIndex
{

    /// <summary>
    /// Without a device only device-independent settings match; with one, both device-specific and
    /// generic rows match.
    /// </summary>
    internal async Task<PrintOutputSettings?> GetPrintOutputSettings(int outputType, PrinterDevice? device,
        CancellationToken token = default)
    {
        List<PrintOutputSettings>? allSettings = await GetListItems<PrintOutputSettings, DBPrintOutputSettings>(
            device != null ?
            o => o.SystemType == outputType && (o.DeviceGuid == null || o.DeviceGuid == device.Guid) :
            o => o.SystemType == outputType && o.DeviceGuid == null,
            token: token).ConfigureAwait(false);

        if (allSettings != null)
        {
            if (allSettings.Count == 1)
            {
                return allSettings.FirstOrDefault();
            }

            if (allSettings.HasAny())
            {
                // Rows with a device sort first, so a device-specific row is preferred over a
                // generic one, then the lowest ItemNo.
                return allSettings.OrderBy(o => (o.Device?.Guid != null) ? 0 : 1).
                    ThenBy(o => o.ItemNo).FirstOrDefault();
            }

        }
        return null;
    }


    internal async Task<bool> UpdatePrintOutputSettings(PrintOutputSettings settings, CancellationToken token = default)
    {

        // Saving goes through InsertValue, which inserts or replaces by the guid key, so stored
        // settings are written over their own row and new ones are added.
        await InsertValue(new DBPrintOutputSettings(settings), token).ConfigureAwait(false);

        return true;
    }
}
