/*
 * Holds the outcome of a cash report load: the per-register payment summaries, an optional loaded
 * day-report paper and admin users. Filters such as report type, date range, person and device are
 * read through from the stored load arguments. TotalPricevalue and the Has…Payments flags are
 * computed from RegistersSummary the first time they are read and then cached in private fields.
 * GetSummaryTitle builds a localized heading. It first chooses between a running report and an
 * issued one, then between eKasa, work-shift and other report types, and appends the date filter
 * and, when several devices exist, the device name. The record's equality, hashing, printing and
 * copy members are written out, and they include the two cache fields.
 */
using Artemis.Bussiness.Data;
using Artemis.Localization;
using Artemis.Services;
using Microsoft.Extensions.Localization;
using System.Runtime.CompilerServices;
using System.Text;
using Tools;

namespace Artemis.Data;

public record CashReportsResult
{
	/// <summary>
	/// Set only by the constructor that takes a day report, or by copying; when present, its
	/// PaperNo takes precedence over the number in the load arguments.
	/// </summary>
	public Shared.Data.CashReportHeader? DayReportPaper { get;private set; } = null;
	public Dictionary<string, ArtUser>? AdminPersons { get; private set; }
	public string? CustomTitle { get; set; }
	/// <summary>
	/// Date of the earliest paper the loaded day reports cover; null when none was loaded.
	/// </summary>
	public DateTime? PapersFrom { get; init; }
	/// <summary>
	/// These members are not copied; each read goes to the stored load arguments.
	/// </summary>
	public ArtCashReportShowType ReportType=> _loadArgs.ReportType;
	public bool GroupToPersons => _loadArgs.GroupToPersons;
	public bool GroupToStates => _loadArgs.GroupToStates;
	public DateTime? ReportFrom => _loadArgs.ReportFrom;
	public DateTime? ReportTo => _loadArgs.ReportTo;
	public ArtUser? FilteredPerson=> _loadArgs.FilteredPerson;
	public Shared.Data.FiskalDevice? ReportDevice => _loadArgs.ReportDevice;
	/// <summary>
	/// Prefers the loaded paper's number, falls back to the number requested in the load arguments,
	/// and is null when neither exists.
	/// </summary>
	public string? ShowedReportNo=> DayReportPaper?.PaperNo??_loadArgs?.ShowedReportNo?.PaperNo;
	/// <summary>
	/// True when no paper was loaded and no report number was requested; this picks the first half
	/// of GetSummaryTitle.
	/// </summary>
	public bool CurrentDayReport=> DayReportPaper==null && string.IsNullOrWhiteSpace(ShowedReportNo);
	/// <summary>
	/// Month reports count as work-shift reports here, which affects both the title and which
	/// payment list TotalPricevalue sums.
	/// </summary>
	public bool IsWorkShiftReport => ReportType.InList(ArtCashReportShowType.WorkShiftReport, ArtCashReportShowType.MonthReport);
	public bool IsEkasaReport=> ReportType == ArtCashReportShowType.EkasaReport;
	public bool IsFislakReport=> ReportType == ArtCashReportShowType.FiskalReport;
	/// <summary>
	/// Each flag looks up the shared per-type summary that HasPaymementsType builds on first use.
	/// </summary>
	public bool HasOtherPayments => HasPaymementsType(PaymentSummaryType.Other);
	public bool HasRepaymentPayments => HasPaymementsType(PaymentSummaryType.Repayment);
	public bool HasCheckPayments => HasPaymementsType(PaymentSummaryType.Check);
	public bool HasCreditPayments => HasPaymementsType(PaymentSummaryType.Credit);
	public bool HasOwnAccountPayments => HasPaymementsType(PaymentSummaryType.OwnAccount);
	public bool HasVoucherPayments => HasPaymementsType(PaymentSummaryType.Voucher);
	public bool HasOnlinePayments => HasPaymementsType(PaymentSummaryType.Online);
	public List<ArtCashRegisterAccountKindReportItem>? RegistersSummary { get; private set; }
	/// <summary>
	/// Only its count is used, to decide whether the device name is appended to a title.
	/// </summary>
	List<Shared.Data.FiskalDevice>? currentEcrDevices=> _loadArgs.AllDevices;
	private readonly LoadCashReportArgs _loadArgs;
	/// <summary>
	/// Null until TotalPricevalue first runs; afterwards it holds the computed sum, or 0.
	/// </summary>
	private decimal? _totalPriceValue = null;
	public decimal TotalPricevalue
	{
		get
		{
			// Only standard cash desks count. Work-shift and month reports sum AllPayments, while
			// other types sum the processed payments; in both cases only visible real payments
			// with a domestic value and a subtype of 0 or none are kept.
			if(!_totalPriceValue.HasValue && RegistersSummary != null && RegistersSummary.HasAny())
			{
				var normalCashRegisters= RegistersSummary
					.Where(x => x.AccountKind?.IsStandardCashDesk() == true);
				var totalPayments = (IsWorkShiftReport
					? normalCashRegisters.SelectMany(x => x.AllPayments)
					: normalCashRegisters.SelectMany(x => x.GetAllProcessedPayments())
					).Where(x => x.IsPayment == true && x.TotalPayedDomesticValue.HasValue && (x.PaymentSubType ?? 0) == 0 && !x.IsHidePayment);
				_totalPriceValue = SumPayments(totalPayments);

			}
			// Missing or empty summaries, or no matching payments, cache 0, so the filtering above
			// runs at most once per instance.
			if (!_totalPriceValue.HasValue)
				_totalPriceValue = 0;
			return _totalPriceValue.Value;
		}
	}

	/// <summary>
	/// Per-type count and value of visible payments over all registers; null until
	/// HasPaymementsType first builds it.
	/// </summary>
	private Dictionary<PaymentSummaryType, SummaryPaymentType>? _summaryPayments = null;
	/// <summary>
	/// Returns null for a null sequence or one with no groups, so callers can tell "nothing to sum"
	/// apart from a zero total.
	/// </summary>
	private decimal? SumPayments(IEnumerable<PaymentsSummaryReult>? items)
	{
		//riesenie koli tomu, ze jedna platba moze byt sumou z viacerych hotovosti (ak su v roznych menach)
		decimal? result = null;
		if (items != null)
		{
			// Payments of the same kind and subtype are merged into one new entry whose PayedValue
			// and PayedValueC are the group sums, and the domestic value is read from that merged
			// entry. For example, two entries of one kind with PayedValue 10 and 5 become one
			// entry with PayedValue 15. A merged entry without a domestic value adds 0.
			var domesticValues = items.Where(x=>!x.IsHidePayment)
				.GroupBy(x => new { x.KindId, x.PaymentSubType })
				.Select(x =>
				{
					var first = x.First();
					return new PaymentsSummaryReult(first.PaymentValue, first.PaymentKind, (string?)null, 0)
					{
						PaymentSubType = x.Key.PaymentSubType,
						PayedValueC = x.Sum(p => p.PayedValueC),
						PayedValue = x.Sum(p => p.PayedValue)
					};
				})
				.Select(x => x.TotalPayedDomesticValue ?? 0);
			// Materialized once, so the emptiness test and the sum don't each rerun the grouping.
			var paymentsTmp = domesticValues.ToList();
			if (paymentsTmp.HasAny())
				result = paymentsTmp.Sum();
		}
		return result;
	}
	/// <summary>
	/// Leaves DayReportPaper null, so a paper is identified only through the number in the load
	/// arguments.
	/// </summary>
	public CashReportsResult(LoadCashReportArgs loadArgs, List<ArtCashRegisterAccountKindReportItem> reportItems, Dictionary<string, ArtUser>? adminPersons = null)
	{
		_loadArgs=loadArgs;
		RegistersSummary = reportItems;
		AdminPersons = adminPersons;
	}

	/// <summary>
	/// Use this overload when an issued paper was loaded; its number and creation time then appear
	/// in the title.
	/// </summary>
	public CashReportsResult(LoadCashReportArgs loadArgs, List<ArtCashRegisterAccountKindReportItem> reportItems, Shared.Data.CashReportHeader? dayReport, Dictionary<string, ArtUser>? adminPersons = null)
	{
		_loadArgs = loadArgs;
		RegistersSummary = reportItems;
		AdminPersons = adminPersons;
		DayReportPaper = dayReport;
	}

	/// <summary>
	/// Passes true, so the device suffix rule is applied.
	/// </summary>
	public string SummaryTitleWithDeviceCodeCreateTime(IStringLocalizer<ArtemisLang> loc)
	{
		return GetSummaryTitle(loc, true);
	}

	internal string GetSummaryTitle(IStringLocalizer<ArtemisLang> loc, bool addDevice)
	{
		// A custom title replaces the whole computed text, including the date filter and the
		// device suffix.
		if (!string.IsNullOrWhiteSpace(CustomTitle))
			return CustomTitle;

		string result;
		if (CurrentDayReport)
		{
			if (IsEkasaReport)
			{
				var title = $"{loc["POSCashRegisterActionsWorkShiftReportSummaryTitle"]}";
				// The eKasa tab label goes between the title and the filtered person's name; with
				// no person, the name slot is empty.
				title = string.Format("{0} {2} {1}", title, FilteredPerson != null ? FilteredPerson.FullNameOrEmailOrCompanyName : "" ,loc["POSCashRegisterActionsTabEkasaDayReport"]).TrimOrEmpty();
				result = AddDayFilter(loc, title);
				if (addDevice)
				{
					// The device name is appended only when a named report device is set and more
					// than one device is known; with a single device, or a null device list, no
					// suffix is added.
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
			else if (IsWorkShiftReport)
			{
				var title = $"{loc["POSCashRegisterActionsWorkShiftReportSummaryTitle"]}";
				// With no filtered person, the work-shift tab label, lowercased, takes the place
				// of the name.
				title = $"{title} {(FilteredPerson != null ? FilteredPerson.FullNameOrEmailOrCompanyName : $"{loc["POSCashRegisterActionsWorkShiftReportTab"]}".ToLowerOrEmpty())}";
				result = AddDayFilter(loc, title);
				if (addDevice)
				{
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
			else
			{
				var title = loc["POSCashRegisterActionsDayReportSummaryTitle"];
				result = AddDayFilter(loc, !IsFislakReport ? (string)title : (string)title);
				if (addDevice)
				{
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
		}
		else
		{
			// Reached when a paper was loaded or a report number was given.
			if (IsEkasaReport)
			{
				var title = loc["POSCashRegisterActionsShowedEkasaReportSummaryTitle"];
				// With a loaded paper, the number mask is followed by the paper's creation time in
				// brackets; with only a requested number, no time is added.
				result = DayReportPaper != null
					? $"{string.Format(loc["WorkShiftReportNoMask"], title, ShowedReportNo)} ({DayReportPaper.CreateDate.ToDateTimeShortString()})"
					: !string.IsNullOrWhiteSpace(ShowedReportNo)
						? string.Format(loc["WorkShiftReportNoMask"], title, ShowedReportNo)
						: title;
				result = AddDayFilter(loc, result);
				if (addDevice)
				{
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
			else if (IsWorkShiftReport)
			{
				var workShiftReportTitle = $"{loc["POSCashRegisterActionsShowedWorkShiftReportSummaryTitle"]}";
				// A non-blank paper Text replaces the localized work-shift title inside the number
				// mask.
				result = DayReportPaper != null
					? $"{string.Format(loc["WorkShiftReportNoMask"], string.IsNullOrWhiteSpace(DayReportPaper.Text)? workShiftReportTitle: DayReportPaper.Text, ShowedReportNo)} ({DayReportPaper.CreateDate.ToDateTimeShortString()})"
					: !string.IsNullOrWhiteSpace(ShowedReportNo)
						? string.Format(loc["WorkShiftReportNoMask"], workShiftReportTitle, ShowedReportNo)
						: workShiftReportTitle;
				result = AddDayFilter(loc, result);
				if (addDevice)
				{
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
			else
			{
				var title = loc["POSCashRegisterActionsShowedDayReportSummaryTitle"];
				// Here the localized title itself is the format string for the number, not the
				// WorkShiftReportNoMask used by the other two types.
				result = DayReportPaper != null
					? $"{string.Format(title, ShowedReportNo)} ({DayReportPaper.CreateDate.ToDateTimeShortString()})"
					: !string.IsNullOrWhiteSpace(ShowedReportNo)
						? string.Format(!IsFislakReport ? (string)title : (string)title, ShowedReportNo)
						: loc["POSCashRegisterActionsReport"];
				result = AddDayFilter(loc, result);
				if (addDevice)
				{
					result = $"{result}{(ReportDevice != null && !string.IsNullOrWhiteSpace(ReportDevice.Name) && currentEcrDevices != null && currentEcrDevices.Count > 1 ? $" - {ReportDevice.Name}" : "")}";
				}
			}
		}

		return result;
	}

	private string AddDayFilter(IStringLocalizer<ArtemisLang> loc, string title)
	{
		// Compares calendar dates only, so a range from the morning to the evening of one day
		// prints as a single day label.
		if (ReportFrom.HasValue && ReportTo.HasValue && ReportFrom.Value.Date.Equals(ReportTo.Value.Date))
		{
			title = $"{title}, {loc["CallPluRecordReportDay"]} {ReportFrom.Value.ToDateOnlyShortString()}";

		}
		else
		{
			// An open range prints only the bound it has. With both bounds, the "to" part follows
			// the "from" part after a space; otherwise it follows the title after a comma. For
			// example, with only ReportTo set the result is "Title, <to label> D".
			if (ReportFrom.HasValue)
			{
				title = $"{title}, {loc["DateFromLower"]} {ReportFrom.Value.ToDateOnlyShortString()}";
			}

			if (ReportTo.HasValue)
			{
				title = $"{title}{(ReportFrom.HasValue ? " " : ", ")}{loc["DateToLower"]} {ReportTo.Value.ToDateOnlyShortString()}";
			}
		}

		return title;
	}

	/// <summary>
	/// Built once from all registers, not just standard cash desks, using AllPayments without
	/// hidden ones; entries with the same PaymentType add up their values and counts.
	/// </summary>
	private bool HasPaymementsType(PaymentSummaryType type)
	{
		if (_summaryPayments == null)
		{
			var allPayments = new Dictionary<PaymentSummaryType, SummaryPaymentType>();
			if (RegistersSummary != null)
			{
				foreach (var item in RegistersSummary.SelectMany(x => x.AllPayments.Where(a => !a.IsHidePayment)))
				{
					var kk = item.PaymentType;
					allPayments.AddOrUpdate(kk, new SummaryPaymentType { PaymentType = kk, Value = item.PaymentValue!.Value, Count = item.PaymentValue.Count }, (k, v) => { v.Value += item.PaymentValue!.Value; v.Count += item.PaymentValue.Count; return v; });
				}
			}
			_summaryPayments = allPayments;
		}
		// A type with no entry falls back to a fresh summary whose Count is 0, giving false.
		return _summaryPayments!.TryGetValue(type, () => new SummaryPaymentType()).Count > 0;
	}

	/// <summary>
	/// Accumulator for one payment type; its Count decides the Has…Payments flags.
	/// </summary>
	private class SummaryPaymentType
	{
		public PaymentSummaryType PaymentType { get; set; }
		public int Count { get; set; }
		public decimal Value { get; set; }
	}

	/// <summary>
	/// Results are equal only if they have the same runtime type, equal load arguments and the same
	/// list and dictionary instances, since List and Dictionary compare by reference. The two
	/// caches take part too, so whether TotalPricevalue or a flag has already been read affects the
	/// outcome.
	/// </summary>
	public virtual bool Equals(CashReportsResult? other)
	{
		return (object)this == other || other != null && EqualityContract == other.EqualityContract && EqualityComparer<LoadCashReportArgs>.Default.Equals(_loadArgs, other._loadArgs) && EqualityComparer<List<ArtCashRegisterAccountKindReportItem>>.Default.Equals(RegistersSummary, other.RegistersSummary) && EqualityComparer<Shared.Data.CashReportHeader>.Default.Equals(DayReportPaper, other.DayReportPaper) && EqualityComparer<Dictionary<string, ArtUser>>.Default.Equals(AdminPersons, other.AdminPersons) && EqualityComparer<string>.Default.Equals(CustomTitle, other.CustomTitle) && PapersFrom == other.PapersFrom && EqualityComparer<decimal?>.Default.Equals(_totalPriceValue, other._totalPriceValue) && EqualityComparer<Dictionary<PaymentSummaryType, SummaryPaymentType>>.Default.Equals(_summaryPayments, other._summaryPayments);
	}

	/// <summary>
	/// Reading the flags and TotalPricevalue here fills both caches, so printing a result sets its
	/// cache fields. EnsureSufficientExecutionStack throws instead of overflowing the stack when
	/// nested members print recursively.
	/// </summary>
	protected virtual bool PrintMembers(StringBuilder builder)
	{
		RuntimeHelpers.EnsureSufficientExecutionStack();
		builder.Append("RegistersSummary = ");
		builder.Append(RegistersSummary);
		builder.Append(", DayReportPaper = ");
		builder.Append(DayReportPaper);
		builder.Append(", AdminPersons = ");
		builder.Append(AdminPersons);
		builder.Append(", CustomTitle = ");
		builder.Append((object?)CustomTitle);
		builder.Append(", ReportType = ");
		builder.Append(ReportType.ToString());
		builder.Append(", GroupToPersons = ");
		builder.Append(GroupToPersons.ToString());
		builder.Append(", GroupToStates = ");
		builder.Append(GroupToStates.ToString());
		builder.Append(", ReportFrom = ");
		builder.Append(ReportFrom.ToString());
		builder.Append(", ReportTo = ");
		builder.Append(ReportTo.ToString());
		builder.Append(", FilteredPerson = ");
		builder.Append(FilteredPerson);
		builder.Append(", ReportDevice = ");
		builder.Append(ReportDevice);
		builder.Append(", ShowedReportNo = ");
		builder.Append((object?)ShowedReportNo);
		builder.Append(", CurrentDayReport = ");
		builder.Append(CurrentDayReport.ToString());
		builder.Append(", IsWorkShiftReport = ");
		builder.Append(IsWorkShiftReport.ToString());
		builder.Append(", IsEkasaReport = ");
		builder.Append(IsEkasaReport.ToString());
		builder.Append(", IsFislakReport = ");
		builder.Append(IsFislakReport.ToString());
		builder.Append(", HasOtherPayments = ");
		builder.Append(HasOtherPayments.ToString());
		builder.Append(", HasRepaymentPayments = ");
		builder.Append(HasRepaymentPayments.ToString());
		builder.Append(", HasCheckPayments = ");
		builder.Append(HasCheckPayments.ToString());
		builder.Append(", HasCreditPayments = ");
		builder.Append(HasCreditPayments.ToString());
		builder.Append(", HasOwnAccountPayments = ");
		builder.Append(HasOwnAccountPayments.ToString());
		builder.Append(", HasVoucherPayments = ");
		builder.Append(HasVoucherPayments.ToString());
		builder.Append(", HasOnlinePayments = ");
		builder.Append(HasOnlinePayments.ToString());
		builder.Append(", TotalPricevalue = ");
		builder.Append(TotalPricevalue.ToString());
		return true;
	}

	/// <summary>
	/// PapersFrom is left out; equal results still get equal hashes because Equals checks
	/// PapersFrom in addition. Null members hash to 0.
	/// </summary>
	public override int GetHashCode()
	{
		return ((((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<LoadCashReportArgs>.Default.GetHashCode(_loadArgs)) * -1521134295 + EqualityComparer<List<ArtCashRegisterAccountKindReportItem>>.Default.GetHashCode(RegistersSummary!)) * -1521134295 + EqualityComparer<Shared.Data.CashReportHeader>.Default.GetHashCode(DayReportPaper!)) * -1521134295 + EqualityComparer<Dictionary<string, ArtUser>>.Default.GetHashCode(AdminPersons!)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CustomTitle!)) * -1521134295 + EqualityComparer<decimal?>.Default.GetHashCode(_totalPriceValue)) * -1521134295 + EqualityComparer<Dictionary<PaymentSummaryType, SummaryPaymentType>>.Default.GetHashCode(_summaryPayments!);
	}

	/// <summary>
	/// Used by with-expressions; it copies references, so the copy shares the lists, dictionaries,
	/// load arguments and any cache already built.
	/// </summary>
	protected CashReportsResult(CashReportsResult original)
	{
		_loadArgs = original._loadArgs;
		RegistersSummary = original.RegistersSummary;
		DayReportPaper = original.DayReportPaper;
		AdminPersons = original.AdminPersons;
		CustomTitle = original.CustomTitle;
		PapersFrom = original.PapersFrom;
		_totalPriceValue = original._totalPriceValue;
		_summaryPayments = original._summaryPayments;
	}
}
