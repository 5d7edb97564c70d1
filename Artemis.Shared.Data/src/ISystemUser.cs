/*
 * Minimal read-only view of a system user: Guid, record id and full name.
 */
namespace Artemis.Shared.Data;

public interface ISystemUser
{
  string Guid { get; }
  int RecId { get; }
  string FullName { get; }
}
