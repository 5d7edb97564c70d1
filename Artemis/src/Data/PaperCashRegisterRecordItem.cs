/*
 * Wraps an order record and its child records as a tree and tracks a quantity selected on each
 * node. ToggleItemQuantity, AddItemQuantity and RemoveItemQuantity each call SetItemQuantity,
 * which walks the subtree in pre-order, scales each child's quantity by its Ratio, and collects
 * per-node price and paper-item clones into fresh lists stored on the node they were called on.
 * Each node clones its price and paper item once and keeps reusing them until the selection is
 * cleared. Records with a negative total quantity count down toward that total instead of up.
 */
using Artemis.Bussiness;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using System;
using System.Collections.Generic;
using System.Linq;
using Tools;

namespace Artemis.Data
{
	public record PaperCashRegisterRecordItem
	{
		private readonly ArtOrder _order;
		private readonly ArtOrderRecordItem _record;
		private readonly PaperCashRegisterRecordItem? _parent;
		private readonly List<PaperCashRegisterRecordItem>? _childItems;
		private decimal? _selectedQuantity;

		private GoodsPrice? _selectedPrice;
		private IPaperItem? _selectedPaperItem;

		private List<GoodsPrice>? _selectedPrices;
		private List<IPaperItem>? _selectedPaperItems;

		public PaperCashRegisterRecordItem(ArtOrderRecordItem record, ArtOrder paper, PaperCashRegisterRecordItem? parent)
		{
			_order = paper;
			_record = record;
			_parent = parent;
			// Children get this node as parent; with no child records _childItems stays null and
			// HasChildRecords is false.
			if (record.ChildRecords != null && record.ChildRecords.HasAny())
			{
				_childItems = record.ChildRecords.Select(r => new PaperCashRegisterRecordItem(r, paper, this)).ToList();
			}
		}

		public PaperCashRegisterRecordItem? ParentItem => _parent;

		public List<PaperCashRegisterRecordItem>? ChildItems => _childItems;

		/// <summary>
		/// A root item is level 1 and its children are level 2.
		/// </summary>
		public int Level => (ParentItem?.Level ?? 0) + 1;

		public decimal? SelectedQuantity => _selectedQuantity;

		public DateTime RecordDate
		{
			get
			{
				// Falls back to the order's create date, then to the current time.
				DateTime date = Record?.ItemDate ?? _order?.CreateDate ?? DateTime.Now;
				// Days start at 05:00: an item at 03:30 maps to 05:00 of the previous day, and one
				// at 14:00 maps to 05:00 of the same day.
				int hourDayChange = 5;
				if (date.Hour < hourDayChange)
				{
					date = date.AddDays(-1);
				}
				return date.Date.AddHours(hourDayChange);
			}
		}

		public ArtOrderRecordItem Record => _record;

		public bool HasChildRecords => _childItems != null;

		public bool IsFullSelected => _selectedQuantity != null && _selectedQuantity == _record.TotalQuantityNoOut;

		public bool IsSelected => _selectedQuantity != null && _selectedQuantity != 0;

		/// <summary>
		/// A negative total quantity marks the record as a refund, so selected quantities run from
		/// 0 down to that total.
		/// </summary>
		private bool IsRefuld => _record.TotalQuantityNoOut < 0;

		public List<GoodsPrice> AllQuantityPrices => _selectedPrices ?? Enumerable.Empty<GoodsPrice>().ToList();

		public List<IPaperItem> AllQuantityPaperItems => _selectedPaperItems ?? Enumerable.Empty<IPaperItem>().ToList();

		public List<GoodsPrice> SelectedPriceOrAllQuantity
		{
			get
			{
				List<GoodsPrice>? prices = _selectedPrices;
				if (prices == null)
				{
					prices = [];
					// With nothing selected, returns the original record prices of the whole
					// subtree rather than clones.
					GetItemAllQuantity(ref prices);
				}
				return prices;
			}
		}

		public List<IPaperItem> SelectedPaperItemsOrAllQuantity
		{
			get
			{
				List<IPaperItem>? paperItems = _selectedPaperItems;
				if (paperItems == null)
				{
					paperItems = [];
					GetItemAllQuantity(ref paperItems);
				}
				return paperItems;
			}
		}

		public void ToggleItemQuantity()
		{
			if (IsFullSelected)
			{
				// Clears the cached lists, then resets the quantities and clones on every node of
				// the subtree.
				_selectedPrices = null;
				_selectedPaperItems = null;
				UnSetItemQuantity();
				return;
			}

			List<GoodsPrice> prices = [];
			List<IPaperItem> paperItems = [];
			// A null quantity selects the full TotalQuantityNoOut on this node and on each child.
			SetItemQuantity(ref prices, ref paperItems, null);
			_selectedPrices = prices;
			_selectedPaperItems = paperItems;
		}

		public void AddItemQuantity()
		{
			if (!IsFullSelected)
			{
				List<GoodsPrice> prices = [];
				List<IPaperItem> paperItems = [];
				SetItemQuantity(ref prices, ref paperItems, AddUnitQuantity());
				_selectedPrices = prices;
				_selectedPaperItems = paperItems;
			}
		}

		/// <summary>
		/// Steps one unit toward the total, clamped to it: with a total of 3, a selected 2.5
		/// becomes 3, and with a refund total of -2, nothing selected becomes -1.
		/// </summary>
		private decimal? AddUnitQuantity()
		{
			if (!IsRefuld)
			{
				decimal quantity = (_selectedQuantity ?? 0) + 1;
				if (quantity > _record.TotalQuantityNoOut)
				{
					quantity = _record.TotalQuantityNoOut;
				}
				return quantity;
			}
			else
			{
				decimal quantity = (_selectedQuantity ?? 0) - 1;
				if (quantity < _record.TotalQuantityNoOut)
				{
					quantity = _record.TotalQuantityNoOut;
				}
				return quantity;
			}
		}

		/// <summary>
		/// Steps one unit back toward zero without crossing it, so 0.5 becomes 0 and -0.5 becomes
		/// 0.
		/// </summary>
		private decimal? RemoveUnitQuantity()
		{
			if (!IsRefuld)
			{
				decimal quantity = (_selectedQuantity ?? 0) - 1;
				if (quantity < 0)
				{
					quantity = 0;
				}
				return quantity;
			}
			else
			{
				decimal quantity = (_selectedQuantity ?? 0) + 1;
				if (quantity > 0)
				{
					quantity = 0;
				}
				return quantity;
			}
		}

		private decimal? GetChildQuantity(decimal parentQuantity)
		{
			if (parentQuantity == 0)
			{
				return 0;
			}
			// For example, a parent quantity of 3 with a ratio of 0.5 gives 1.5 before rounding.
			decimal? quantity = parentQuantity * _record.Ratio;
			quantity = PaperMath.Round(quantity, _order.RoundSettings.Quantity);

			// If the goods definition is missing, fractional quantities stay allowed.
			bool graterQuantity = _record.GetGoodsFromDef()?.CanSaleFractionalQuantity ?? true;
			if (!graterQuantity)
			{
				quantity = PaperMath.Round(quantity, 0);
			}
			return quantity;
		}

		public void RemoveItemQuantity()
		{
			if (IsSelected)
			{
				List<GoodsPrice> prices = [];
				List<IPaperItem> paperItems = [];
				SetItemQuantity(ref prices, ref paperItems, RemoveUnitQuantity());
				_selectedPrices = prices;
				_selectedPaperItems = paperItems;
			}
		}

		private void SetItemQuantity(ref List<GoodsPrice> prices, ref List<IPaperItem> paperItems, decimal? itemQuantity)
		{
			_selectedQuantity = itemQuantity ?? _record.TotalQuantityNoOut;

			// Cloned only once per selection, so later calls change the quantity on the same
			// object.
			_selectedPrice ??= _record.GoodsPriceNotOut.CloneObject();
			_selectedPrice.Quantity = _selectedQuantity ?? 0;

			_selectedPaperItem ??= GetRecordIPaperItem();
			_selectedPaperItem.GoodsPriceNotOut = _selectedPrice;
			_selectedPaperItem.ItemQuantity = _selectedPrice.Quantity;

			// The node itself is added before its children, so the lists follow pre-order.
			paperItems.Add(_selectedPaperItem);
			prices.Add(_selectedPrice);

			if (_childItems != null)
			{
				foreach (PaperCashRegisterRecordItem child in _childItems)
				{
					// A full selection passes null down so that each child takes its own full
					// quantity rather than a ratio-scaled one.
					child.SetItemQuantity(ref prices, ref paperItems, itemQuantity is null ? null : child.GetChildQuantity(itemQuantity.Value));
				}
			}
		}

		private IPaperItem GetRecordIPaperItem()
		{
			return _record.CloneObject();
		}

		private void GetItemAllQuantity(ref List<GoodsPrice> prices)
		{
			prices.Add(_record.GoodsPriceNotOut);

			if (_childItems != null)
			{
				foreach (PaperCashRegisterRecordItem child in _childItems)
				{
					child.GetItemAllQuantity(ref prices);
				}
			}
		}

		private void GetItemAllQuantity(ref List<IPaperItem> paperItems)
		{
			paperItems.Add(_record);

			if (_childItems != null)
			{
				foreach (PaperCashRegisterRecordItem child in _childItems)
				{
					child.GetItemAllQuantity(ref paperItems);
				}
			}
		}

		/// <summary>
		/// Dropping the cached clones makes the next selection clone them again from the record.
		/// </summary>
		private void UnSetItemQuantity()
		{
			_selectedQuantity = default;
			_selectedPrice = null;
			_selectedPaperItem = null;

			if (_childItems != null)
			{
				foreach (PaperCashRegisterRecordItem child in _childItems)
				{
					child.UnSetItemQuantity();
				}
			}
		}
	}
}
