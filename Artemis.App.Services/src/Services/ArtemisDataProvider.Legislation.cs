/*
 * Runs two maintenance steps that depend on legislation. Each reads the global settings and maps
 * the stored legislative value to SK or CZ. Any other value, including missing settings, ends the
 * step early with a progress message. The first step renames document kind names through a SQLite
 * connection, with a second rename only for CZ. The second step adds output settings for the day
 * and interval report titles. Both steps log any exception and report the failure instead of
 * rethrowing it.
 */
using Artemis.App.Services.Data;
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Localization;
using Artemis.Shared;
using Artemis.Shared.Data;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Sarah.Comm;
using Sarah.Comm.mDNS;
using AsyncAwaitBestPractices;
using Microsoft.Extensions.Configuration;
using Microsoft.Maui.Devices;
using Sarah;
using SQLite;
using Tools;

namespace Artemis.App.Services.Services
{
	internal partial class ArtemisDataProvider : IArtemisDataProvider, IDisposable
	{
		/// <summary>
		/// Premenuje zname oficialne nazvy pokladnicnych dokladov v slovencine na
		/// znenie zakonom vyzadovane podla legislativy a kodu krajiny v konfiguracii (SK/CZ).
		/// Na Slovensku je to "Pokladničný doklad", v Cechach "Účtenka".
		/// </summary>
		public async Task RenameDocumentKindNames(System.IProgress<Artemis.Data.ProgressInfo>? progressInfo,
			System.Threading.CancellationToken token)
		{
			try
			{
				// podporovane legislativy SK/CZ (ARTEMIS-984)
				var settings = await GetGlobalSettings(token).ConfigureAwait(false);
				// Null settings give a null legislation, which falls to the default arm below and
				// skips the step.
				var legislative = settings is null
					? (Shared.Data.CountryLegislativeType?)null
					: ArtemisExtensions.GetLegislative(settings.Legislative);

				// For example, CZ yields "Účtenka"; null or any unlisted legislation yields null.
				var valid = legislative switch
				{
					Shared.Data.CountryLegislativeType.SK => "Pokladničný doklad",
					Shared.Data.CountryLegislativeType.CZ => "Účtenka",
					_ => null
				};

				if (valid is null)
				{
					progressInfo?.Report("Druhy dokladov: nepodporovana legislativa, preskocene");
					return;
				}

				// The connection is opened only after the legislation check, so an unsupported
				// legislation never touches the database.
				var connection = await _dbFactory.GetDatabaseConnection<SQLiteConnection>().ConfigureAwait(false);

				// The results of both renames are summed; if the first returns 1 and the CZ rename
				// returns 0, the report shows 1.
				var changed = await RenameKind(connection, "ECR - On line", valid).ConfigureAwait(false);

				// CZ vyzaduje aj "Dobití kreditu" (namiesto "Dobitie kreditu")
				if (legislative == Shared.Data.CountryLegislativeType.CZ)
					changed += await RenameKind(connection, "Dobitie kreditu", "Dobití kreditu").ConfigureAwait(false);

				progressInfo?.Report(changed > 0 ? $"Druhy dokladov: premenovane ({changed})" : "Druhy dokladov: nazvy uz su aktualne");
			}
			catch (Exception e)
			{
				// OperationCanceledException also derives from Exception, so a cancelled token is
				// logged here and does not reach the caller.
				_logger.LogError(e, "Druhy dokladov: premenovanie zlyhalo");
				progressInfo?.Report("Druhy dokladov: premenovanie zlyhalo");
			}
		}

		/// <summary>
		/// Zalozi (doplni) per-rad vystupne nastavenia uzavierok <c>CallKindType.PrintOutputDayReportTitle</c>
		/// a <c>PrintOutputIntervalReportTitle</c> (ARTEMIS-984). Podporovane legislativy SK/CZ.
		/// </summary>
		public async Task EnsureOutputRowKeys(System.IProgress<Artemis.Data.ProgressInfo>? progressInfo,
			System.Threading.CancellationToken token)
		{
			try
			{
				var settings = await GetGlobalSettings(token).ConfigureAwait(false);
				var legislative = settings is null
					? (Shared.Data.CountryLegislativeType?)null
					: ArtemisExtensions.GetLegislative(settings.Legislative);

				// A null legislation fails this pattern as well, so it is skipped just like an
				// unsupported country.
				if (legislative is not (Shared.Data.CountryLegislativeType.SK
					or Shared.Data.CountryLegislativeType.CZ))
				{
					progressInfo?.Report("Uzavierky: nepodporovana legislativa, preskocene");
					return;
				}

				// Day and interval titles share the same venue key set. If the first call throws,
				// the second is never attempted.
				await EnsureOutputRowKeys(CallKindType.PrintOutputDayReportTitle,
					nameof(CallKindType.PrintOutputDayReportTitle), ReportOutputVenueKeys, "Financna uzavierka",
					progressInfo, token).ConfigureAwait(false);
				await EnsureOutputRowKeys(CallKindType.PrintOutputIntervalReportTitle,
					nameof(CallKindType.PrintOutputIntervalReportTitle), ReportOutputVenueKeys, "Intervalova uzavierka",
					progressInfo, token).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Uzavierky: zalozenie nastaveni vystupu zlyhalo");
				progressInfo?.Report("Uzavierky: nastavenia vystupu zlyhali");
			}
		}
	}
}
