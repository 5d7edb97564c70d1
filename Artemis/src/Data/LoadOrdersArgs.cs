/*
 * Collects paging, a date range, search text and state, payment, room and creator filters for an
 * orders query, with a shallow Clone.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using System;

namespace Artemis.Data
{
	public class LoadOrdersArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		public PaperShowDateType PaperShowDate => PaperShowDateType.IssueDate;

		public bool OrderAscending { get; set; }

		public bool LoadAllPages { get; set; }

		public DateTime OrdersFrom { get; set; }

		public DateTime? OrdersTo { get; set; }

		public string? SearchText { get; set; }

		public int? StateSystemType { get; set; }

		public int? PaymentStateSystemType { get; set; }

		public string? RoomOrTableGuid { get; set; }

		public string? CreatedByPersonGuid { get; set; }

		/// <summary>
		/// True when a state, a payment state or a non-blank creator guid is set; whitespace-only
		/// guids count as unset, and RoomOrTableGuid, SearchText and the dates never make it true.
		/// </summary>
		public bool HasInMemoryFilter
			=> StateSystemType != null
			|| PaymentStateSystemType != null
			|| !string.IsNullOrWhiteSpace(CreatedByPersonGuid);

		public object Clone() => MemberwiseClone();

		public LoadOrdersArgs CloneItem() => (LoadOrdersArgs)Clone();
	}
}
