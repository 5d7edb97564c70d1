using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;

namespace Artemis.Data
{
	/// <summary>
	/// Filter and paging of the day (cash register) reports list.
	/// </summary>
	public class LoadCashReportsArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		public PaperShowDateType PaperShowDate { get; set; } = PaperShowDateType.CreateDate;

		public bool OrderAscending { get; set; }

		public bool LoadAllPages { get; set; }

		public int? ReportNo { get; set; }

		public DateTime? DateFrom { get; set; }

		public DateTime? DateTo { get; set; }

		/// <summary>
		/// Only reports made for all users; ForUserGuid is then ignored.
		/// </summary>
		public bool OnlyForAllUsers { get; set; }

		public string? ForUserGuid { get; set; }

		public object Clone() => MemberwiseClone();

		public LoadCashReportsArgs CloneItem() => (LoadCashReportsArgs)Clone();
	}
}
