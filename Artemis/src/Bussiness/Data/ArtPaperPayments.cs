/*
 * Keeps a list of ArtPaperJoinedPayment wrappers that can be mirrored into a caller-supplied
 * List<PaperJoinedPayment>. The public Add overloads append each new record to that list as well.
 * The constructor wraps the caller's existing records without appending them again. Query helpers
 * ask whether terminal or online payments are present and whether they are mixed with other
 * cash-desk payments. LoadPaperPaymentsData fills each wrapper's lookups through an
 * IArtemisDataProvider, and Dispose clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Artemis.Data;
using Artemis.Shared.Data;
using Tools;

namespace Artemis.Bussiness.Data
{
    public class ArtPaperPayments : List<ArtPaperJoinedPayment>, IDisposable
    {
        private readonly IPaperHeader? _paper;
        /// <summary>
        /// The caller's own list, shared by reference. A null list turns mirroring off, and
        /// RemovePayment leaves it untouched.
        /// </summary>
        private readonly List<PaperJoinedPayment>? _paperPayments;

		public ArtPaperPayments()
		{
		}

		/// <summary>
		/// Wraps with addToPaper false because these records already sit in payments. Appending to
		/// that list while foreach walks it would throw InvalidOperationException.
		/// </summary>
		public ArtPaperPayments(IPaperHeader? paper, List<PaperJoinedPayment>? payments = null)
        {
            _paper = paper;
            _paperPayments = payments;

            if (payments != null)
            {
                foreach (var payment in payments)
                {
                    Add(payment, false);
                }
            }
        }

        /// <summary>
        /// Hides List.Add with new, so mirroring happens only when the call is made through an
        /// ArtPaperPayments reference. Through a List&lt;ArtPaperJoinedPayment&gt; reference, the
        /// base Add runs.
        /// </summary>
        public new void Add(ArtPaperJoinedPayment item)
        {
            Add(item, true);
        }

        private void Add(ArtPaperJoinedPayment artItem, bool addToPaper)
        {
            if (addToPaper)
            {
                AddPaymentToPaper(artItem.GetPayment());
            }

            base.Add(artItem);
        }

        public void Add(PaperJoinedPayment item)
        {
            Add(item, true);
        }

        private void Add(PaperJoinedPayment item, bool addToPaper)
        {
            var artItem = new ArtPaperJoinedPayment(item);
            if (addToPaper)
            {
                AddPaymentToPaper(item);
            }

            base.Add(artItem);
        }

		private void AddPaymentToPaper(PaperJoinedPayment item)
		{
			_paperPayments?.Add(item);
		}

		/// <summary>
		/// Builds a new list in element order, but the records inside are the same objects the
		/// wrappers hold.
		/// </summary>
		public List<PaperJoinedPayment> GetPayments()
		{
			return this.Select(p => p.GetPayment()).ToList();
		}

		/// <summary>
		/// Exceptions from disposing are swallowed. The wrappers stay in the list with their
		/// lookups cleared.
		/// </summary>
		public void Dispose()
		{
			try
            {
                if (Count > 0)
                    foreach (var artPaperJoinedPayment in this)
                    {
                        artPaperJoinedPayment.Dispose();
                    }
            }
            catch
            {
                // ignored
            }
		}

		/// <summary>
		/// Finds the first element equal by == (payment Guid, ignoring case) and removes that exact
		/// element. Returns this so calls can be chained.
		/// </summary>
		internal ArtPaperPayments RemovePayment(ArtPaperJoinedPayment payment)
		{
			if (Count > 0)
			{
				var removePayment = this.Where(p => p == payment).FirstOrDefault();
				if (removePayment != null)
				{
					Remove(removePayment);
				}
			}

			return this;
		}

		public bool HasTerminalPayments()
		{
			return this.HasAny(p => p.IsCashDeskTerminalOrOnlinePayment());
        }

        /// <summary>
        /// True only when at least one terminal or online payment sits next to at least one other
        /// correct cash-desk payment.
        /// </summary>
        public bool HasMixedTerminalPayments()
        {
			if (HasTerminalPayments())
				return this.HasAny(p => !p.IsCashDeskTerminalOrOnlinePayment() && p.IsCashDeskPayment());

			return false;
		}

		public List<IPaperPayment> AsIPaperPayments()
		{
			return this.Select(p => (IPaperPayment)p).ToList();
		}

		/// <summary>
		/// Starts the lookups for all unloaded wrappers at once, while each wrapper's own calls run
		/// one after another. Missing Guids are passed as empty strings. Fiscal device and terminal
		/// are fetched only when their info exists. HasLoadedData is set last, so a failed call
		/// leaves it false and its exception is rethrown by the awaited WhenAll.
		/// </summary>
		public async Task LoadPaperPaymentsData(IArtemisDataProvider dataProvider, CancellationToken token = default)
		{
			await Task.WhenAll(
				this.Where(o => !o.HasLoadedData && o.Payment != null)
					.Select(async joinPayment =>
					{
                        if (!joinPayment.HasLoadedData)
							{
								joinPayment.PaymentKind = await dataProvider.GetPaymentKind(joinPayment.Payment?.PaymentKind?.Guid ?? string.Empty, token).ConfigureAwait(false);
								joinPayment.PaymentCashDesk = await dataProvider.GetCashDeskKind(joinPayment.Payment?.PaymentKind?.ParentGuid ?? string.Empty, token).ConfigureAwait(false);
								joinPayment.Currency = await dataProvider.GetCurrency(joinPayment.Payment?.PaperCurrency?.Guid ?? string.Empty, token).ConfigureAwait(false);
							if (joinPayment.Payment?.FiskalInfo != null)
								joinPayment.FiskalDevice = await dataProvider.GetFiskalDevice(joinPayment.Payment?.FiskalInfo?.Guid ?? string.Empty, token).ConfigureAwait(false);
							if (joinPayment.Payment?.TerminalInfo != null)
									joinPayment.PaymentTerminal = await dataProvider.GetTerminalDevice(joinPayment.Payment?.TerminalInfo?.Guid ?? string.Empty, token).ConfigureAwait(false);

							joinPayment.HasLoadedData = true;
                        }
                    }).ToList()).ConfigureAwait(false);
		}

	}
}
