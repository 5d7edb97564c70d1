/*
 * Wraps a Payment record and exposes almost every field as a pass-through property, so writes land
 * in the record returned by GetPayment. It implements IPaperPayment with null values turned into
 * zeros and no cash-desk lookup. It reports a fixed record type for Call_payments. It also keeps
 * the cash report group the payment had before, so RecountCashReport can tell when an already
 * counted payment moved to another group.
 */
using System;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Data
{
    public class ArtPayment : IDataObject, IRecIDType, IPaperPayment
	{
		private readonly Payment _payment;
		/// <summary>
		/// Stays null until OldCashReportGroup is set, and while null it mirrors the current group.
		/// </summary>
		private ArtCashReportGroupType? _oldCashReportGroup;

		public ArtPayment(Payment payment)
		{
			_payment = payment;
		}

		public int RecId { get => _payment.RecId; set => _payment.RecId = value; }
		public string Guid { get => _payment.Guid; set => _payment.Guid = value; }
		public string PaperNo { get => _payment.PaperNo; set => _payment.PaperNo = value; }
		public int PaperNoInt { get => _payment.PaperNoInt; set => _payment.PaperNoInt = value; }
		public OrderKindInfo PaymentKind { get => _payment.PaymentKind; set => _payment.PaymentKind = value; }
		public OrderKindInfo AccountKind { get => _payment.AccountKind; set => _payment.AccountKind = value; }
		public OrderCurrencyInfo PaperCurrency { get => _payment.PaperCurrency; set => _payment.PaperCurrency = value; }
		public DateTime CreateDate { get => _payment.CreateDate; set => _payment.CreateDate = value; }
		public DateTime? UpdateDate { get => _payment.UpdateDate; set => _payment.UpdateDate = value; }
		public DateTime? CloseDate { get => _payment.CloseDate; set => _payment.CloseDate = value; }
		public DateTime? RequestDate { get => _payment.RequestDate; set => _payment.RequestDate = value; }
		public string Text { get => _payment.Text; set => _payment.Text = value; }
		public decimal? PayedValue { get => _payment.PayedValue; set => _payment.PayedValue = value; }
		public decimal? Tax { get => _payment.Tax; set => _payment.Tax = value; }
		public decimal? Dph { get => _payment.Dph; set => _payment.Dph = value; }
		public string VarSym { get => _payment.VarSym; set => _payment.VarSym = value; }
		public string ConstSym { get => _payment.ConstSym; set => _payment.ConstSym = value; }
		public string SpecSym { get => _payment.SpecSym; set => _payment.SpecSym = value; }
		public decimal? Quantity { get => _payment.Quantity; set => _payment.Quantity = value; }
		public decimal? PriceCourse { get => _payment.PriceCourse; set => _payment.PriceCourse = value; }
		public string BankNo { get => _payment.BankNo; set => _payment.BankNo = value; }
		public int? ItemType { get => _payment.ItemType; set => _payment.ItemType = value; }
		public PaperDeviceReference FiskalInfo { get => _payment.FiskalInfo; set => _payment.FiskalInfo = value; }
		public string Pin { get => _payment.Pin; set => _payment.Pin = value; }
		public int ItemSysType { get => _payment.ItemSysType; set => _payment.ItemSysType = value; }
		public TerminalDeviceInfo TerminalInfo { get => _payment.TerminalInfo; set => _payment.TerminalInfo = value; }
		public string AfterText { get => _payment.AfterText; set => _payment.AfterText = value; }
		public int Flags { get => _payment.Flags; set => _payment.Flags = value; }
		public PaymentItemInfo RefundPayment { get => _payment.RefundPayment; set => _payment.RefundPayment = value; }

		/// <summary>
		/// Stored as an int in the record. The casts do not check that the value is a defined enum
		/// member.
		/// </summary>
		public ArtCashReportGroupType CashReportGroup { get => (ArtCashReportGroupType)_payment.CashReportGroup; set => _payment.CashReportGroup = (int)value; }
		public bool IsReportCounted { get => _payment.IsReportCounted; set => _payment.IsReportCounted = value; }
		public PaperAdminInformation Admin { get => _payment.Admin; set => _payment.Admin = value; }

		public Payment GetPayment()
		{
			return _payment;
		}

		/// <summary>
		/// Requires PaymentKind to be set.
		/// </summary>
		public CallKindType KindType => (CallKindType)PaymentKind.SystemType;
		/// <summary>
		/// Kinds without an income attribute count as not income.
		/// </summary>
		public bool IsPaymentIncome => KindType.GetAttribute<CallKindIncomeAttribute>(new CallKindIncomeAttribute(false)).IsIncome;

		public ArtCashReportGroupType OldCashReportGroup
		{
			get => _oldCashReportGroup ?? CashReportGroup;
			set => _oldCashReportGroup = value;
		}

		public int RecType => (int)RecordType;
		public RecordType RecordType => RecordType.Call_payments;

		public bool SyncObject => true;
		public decimal PaperPaymentValue => PayedValue ?? 0;

		/// <summary>
		/// Explicit so IPaperPayment callers get 0 for a missing value, while the public PayedValue
		/// stays nullable.
		/// </summary>
		decimal IPaperPayment.PayedValue => PayedValue ?? 0;
		KindInfoBase IPaperPayment.PaymentKind => PaymentKind;
		KindInfoBase IPaperPayment.AccountKind => AccountKind;
		KindCurrencyInfoBase IPaperPayment.PaperCurrency => PaperCurrency;
		public decimal? CurrencyCourse => PaperCurrency.Course;
		public decimal? CurrencyQuantity => Quantity;
		/// <summary>
		/// The name comes from Text, and CashDeskPaymentKind is null because this type holds no
		/// loaded lookup.
		/// </summary>
		public string PaymentKindName => Text;
		public FiskalCashDeskPayment? CashDeskPaymentKind => null;

		/// <summary>
		/// For example, a counted payment whose OldCashReportGroup was set to its group and whose
		/// CashReportGroup then changed returns true. A payment whose old group was never set, or
		/// one not yet counted, returns false.
		/// </summary>
		public bool RecountCashReport()
		{
			return IsReportCounted && OldCashReportGroup != CashReportGroup;
		}
    }
}
