/*
 * Uses the shared MF fiscalization unchanged. The class adds no members and only forwards its
 * localizer, services, logger, data provider and paper-number generator to the MFEmbedded
 * constructor.
 */
using Artemis.Bussiness.Data;
using Artemis.Services;
using Artemis.Identity;
using Tools;
using Tools.Security;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Localization;
using Artemis.Localization;
using Artemis.Shared.Services;
using Tools.Text;
using static Tools.ObjectExtensions;
using Artemis.Shared.Data;
using Newtonsoft.Json.Linq;
using Artemis.Data;
using Artemis.Legislatives.Other;
using Tools.Data;

namespace Artemis.Legislatives.DE
{
  public class DEEmbedded : MFEmbedded
  {
    public DEEmbedded(IStringLocalizer<ArtemisLang> stringLocalizer, IPersonService personService, ICashReportService cashReportService, ILogger<LegislativeEmbeddedBase> logger, Data.IArtemisDataProvider dbFactory, IPaperNoServiceGenerator paperNoGenerator) : base(stringLocalizer, personService, cashReportService, logger, dbFactory, paperNoGenerator)
    {
    }
  }
}
