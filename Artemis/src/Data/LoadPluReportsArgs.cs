/*
 * Holds paging, a report number and an optional date range for PLU report queries, with a shallow
 * Clone.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;

namespace Artemis.Data
{
	public class LoadPluReportsArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		/// <summary>
		/// Settable here and defaulting to CreateDate, while the goods, orders and users args fix
		/// it to IssueDate.
		/// </summary>
		public PaperShowDateType PaperShowDate { get; set; } = PaperShowDateType.CreateDate;

		public bool OrderAscending { get; set; }

		public bool LoadAllPages { get; set; }

		public int? ReportNo { get; set; }

		public DateTime? DateFrom { get; set; }

		public DateTime? DateTo { get; set; }

		public object Clone() => MemberwiseClone();

		public LoadPluReportsArgs CloneItem() => (LoadPluReportsArgs)Clone();
	}
}
