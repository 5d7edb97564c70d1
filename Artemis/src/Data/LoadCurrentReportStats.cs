/*
 * Positional record pairing a list of cash register day reports with one report header.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Shared;
using Artemis.Shared.Data;
using System.Collections.Generic;
using Tools;

namespace Artemis.Data
{
	public record LoadCurrentReportStats(List<CashRegisterReport> DayReports, CashReportHeader ReportHeader);
}
