/*
 * Holds a single preference, the selected room's GUID, as a settable string.
 */
namespace Artemis.Data
{
  public class AppDevicePreferences
  {
    public string SelectedRoomGuid { get; set; }
  }
}
