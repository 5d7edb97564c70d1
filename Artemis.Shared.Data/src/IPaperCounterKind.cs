/*
 * Describes a paper counter kind by its Guid, a text mask and counter settings.
 */
namespace Artemis.Shared.Data;

public interface IPaperCounterKind : IObjectGuidOwner
{
  string Mask { get; set; }
  KindCounterSettings CounterSettings { get; set; }
}
