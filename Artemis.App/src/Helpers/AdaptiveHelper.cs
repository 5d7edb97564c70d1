namespace Artemis.App.Helpers;

/// <summary>
/// What kind of screen the layout adapts to.
/// </summary>
public static class AdaptiveHelper
{
    public static bool IsPhone => DeviceInfo.Idiom == DeviceIdiom.Phone;
}
