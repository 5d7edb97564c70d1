using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Bussiness.Data;

/// <summary>
/// The device the app runs on: its stored settings, with the application settings it is used
/// under. The data provider that loads it is handed in as well; the device reads nothing more
/// through it.
/// </summary>
public class ArtDeviceItem
{
    private readonly DeviceItem _device;
    private readonly ApplicationSettingsWrapper _applicationSettings;

    public ArtDeviceItem(DeviceItem device, IArtemisDataProvider dataProvider, ApplicationSettingsWrapper applicationSettings)
    {
        _device = device;
        _applicationSettings = applicationSettings;
    }

    public string? DeviceIdent => _device.DeviceIdent;

    public DeviceSettings DeviceSettings => _device.DeviceSettings;

    public DeviceDisplaySettings DisplaySettings => _device.DisplaySettings;

    public string? SelectedBarTableGuid => DeviceSettings?.SelectedBarTableGuid;

    /// <summary>
    /// Weighing on the scale is offered when the device settings allow it; unset, when the device
    /// has a scale assigned.
    /// </summary>
    public bool EnableMeasureOnScaleOrDefault() => DeviceSettings?.EnableMeasureOnScale ?? !string.IsNullOrWhiteSpace(DeviceSettings?.ScaleDeviceGuid);

    public bool IsRestaurant => _applicationSettings?.IsRestaurant ?? false;

    public DeviceItem GetDevice() => _device;
}
