namespace Artemis.Data
{
	/// <summary>
	/// Special views of the financial papers list (LoadFinPapersArgs.SpecialFilter). Every view but
	/// ShowAll, RefundsOnly and Storned lists receipts only.
	/// </summary>
	public enum SpecialFinPapersFilter
	{
		ShowAll = 0,

		PendingSync,

		PendingDelete,

		WaitingForReduy,

		Storned,

		SalesOnly,

		/// <summary> Papers with a negative total. </summary>
		RefundsOnly,

		/// <summary> Receipts issued on another day than supplied. </summary>
		Holiday,

		/// <summary> Receipts flagged as external. </summary>
		External,

		/// <summary> Receipts with no specific symbol and no VAT group. </summary>
		Bon,

		/// <summary> Receipts with no specific symbol and a requested VAT group. </summary>
		NotBon,

		BonAndNotBon,

		/// <summary> Receipts with a specific symbol. </summary>
		AllWih,
	}
}
