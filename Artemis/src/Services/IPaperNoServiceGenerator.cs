using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

/// <summary>
/// Generator čísla papíru - centralizován na webApi serveru. reserve=false: klient jen
/// čte (další čísla pro náhled v detailu cash countu); reserve=true: server rezervuje
/// counter až při Save cash counteru.
/// </summary>
public interface IPaperNoServiceGenerator
{
    /// <summary>
    /// The same kind and day return the same preview number until a call with reserve=true takes
    /// it.
    /// </summary>
    Task<PaperNoResult> GetPaperNo(IPaperCounterKind paperKind, DateTime day, bool reserve,
        CancellationToken token = default);
}
