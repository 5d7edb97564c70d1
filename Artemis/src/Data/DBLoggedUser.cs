/*
 * Holds a GUID string, empty by default, and a nullable date.
 */
namespace Artemis.Data;

public class DBLoggedUser
{
  public string Guid { get; set; } = string.Empty;
  public DateTime? Date { get; set; }
}
