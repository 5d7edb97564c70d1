using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;

namespace Artemis.Data
{
	/// <summary>
	/// Filter and paging of the interval (period) reports list; dates filter the period start.
	/// </summary>
	public class LoadIntervalReportsArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		public PaperShowDateType PaperShowDate { get; set; } = PaperShowDateType.CreateDate;

		public bool OrderAscending { get; set; }

		public bool LoadAllPages { get; set; }

		public DateTime? DateFrom { get; set; }

		public DateTime? DateTo { get; set; }

		public object Clone() => MemberwiseClone();

		public LoadIntervalReportsArgs CloneItem() => (LoadIntervalReportsArgs)Clone();
	}
}
