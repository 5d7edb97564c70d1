/*
 * Collects paging, search, group, type, active and sale-ban filters plus the sort order for a
 * goods query, with the page size defaulting to 30 and sorting ascending by default.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;
using System.Collections.Generic;

namespace Artemis.Data
{
	public class LoadGoodsArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		/// <summary>
		/// Read-only and fixed to IssueDate, so callers cannot change the date kind for goods.
		/// </summary>
		public PaperShowDateType PaperShowDate => PaperShowDateType.IssueDate;

		public string? SearchText { get; set; }

		public string? GroupGuid { get; set; }

		public bool OrderAscending { get; set; } = true;

		public bool ShowOnlyActive { get; set; }

		public int? SystemType { get; set; }

		public List<int>? SystemTypes { get; set; }

		public bool ShowOnlySaleBan { get; set; }

		/// <summary>
		/// Leaves out goods with a sale ban (ignored when ShowOnlySaleBan is set).
		/// </summary>
		public bool ExcludeSaleBan { get; set; }

		public GoodsOrderBy OrderBy { get; set; }

		public bool LoadAllPages { get; set; }

		/// <summary>
		/// MemberwiseClone is shallow, so a clone shares the same SystemTypes list instance.
		/// </summary>
		public object Clone() => MemberwiseClone();

		public LoadGoodsArgs CloneItem() => (LoadGoodsArgs)Clone();
	}
}
