/*
 * A scale device adding nothing to the base device fields.
 */
namespace Artemis.Shared.Data;

public class ScaleDevice : DeviceBase
{
}
