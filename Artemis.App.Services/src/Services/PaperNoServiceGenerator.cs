/*
 * Produces the next paper number for a counter kind and day by reading the counter from the data
 * provider, optionally reserving it.
 */
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
namespace Artemis.App.Services.Services
{
    internal class PaperNoServiceGenerator : IPaperNoServiceGenerator
    {
        private readonly IArtemisDataProvider _dbFactory;

        public PaperNoServiceGenerator(IArtemisDataProvider dbFactory)
        {
            this._dbFactory = dbFactory;
        }


        public async Task<PaperNoResult> GetPaperNo(IPaperCounterKind paperKind, DateTime day, bool reserve, CancellationToken token = default)
        {
            var kind = await this.GetCurrentCounter(paperKind, day, reserve, token).ConfigureAwait(false);
            // PaperNo is the count formatted with the counter's mask and the day; PaperNoInt keeps
            // the raw count, so both describe the same value.
            return new PaperNoResult() { PaperNo = PaperNoService.GetPaperNo(kind.Mask, kind.Count, day), PaperNoInt = kind.Count };
        }

        private async Task<KindCounterResult> GetCurrentCounter(IPaperCounterKind paperKind, DateTime day, bool reserve, CancellationToken token = default)
        {
            var val = await _dbFactory.GetCounter(paperKind, day, reserve, token).ConfigureAwait(false);
            return new KindCounterResult() { Count = val.Count, Mask = val.Mask };
        }
    }
}
