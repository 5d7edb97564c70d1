using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;
using System;
using System.Collections.Generic;

namespace Artemis.Data
{
	/// <summary>
	/// Paging and filter settings for loading financial papers. Clone is shallow, so a copy shares
	/// the PaymentTypes list and the device and room objects with the original.
	/// </summary>
	public class LoadFinPapersArgs : ILoadPapersArgs, ICloneable
	{
		public int SelectedPage { get; set; } = 1;

		public int PageSize { get; set; } = 30;

		public PaperShowDateType PaperShowDate { get; set; }

		public bool OrderAscending { get; set; }

		public bool LoadAllPages { get; set; }

		public DateTime PapersFrom { get; set; }

		public DateTime? PapersTo { get; set; }

		public DateTime? FiltersTo { get; set; }

		public string? SearchText { get; set; }

		public string? ReportNo { get; set; }

		public List<ArtReceiptPaymentType>? PaymentTypes { get; set; }

		public PrinterDevice? FiskalDevice { get; set; }

		public SaleRoomTable? SelectedRoom { get; set; }

		public SpecialFinPapersFilter SpecialFilter { get; set; }

		/// <summary>
		/// Hides the plain receipts (no specific symbol, no VAT group) unless the special filter lists them.
		/// </summary>
		public bool ExcludePostponePapers { get; set; }

		/// <summary>
		/// True when the special filter itself lists the plain receipts (Bon, BonAndNotBon).
		/// </summary>
		public bool SpecialFilterShowsPostponePapers => SpecialFilter is SpecialFinPapersFilter.Bon or SpecialFinPapersFilter.BonAndNotBon;

		public object Clone() => MemberwiseClone();

		public LoadFinPapersArgs CloneItem() => (LoadFinPapersArgs)Clone();
	}
}
