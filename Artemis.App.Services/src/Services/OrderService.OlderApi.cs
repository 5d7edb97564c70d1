/*
 * Builds receipts from market order papers, splits orders, updates order transports and resolves
 * joined goods groups, all using the database factory `_dbFactory`. `CreateReceipt` copies each
 * order record recursively into receipt records, filling missing tax types and optionally
 * recalculating delivery VAT from goods loaded at most once per record. `DivideOrderRecords`
 * builds two new orders from one: one holds the chosen records and one holds the rest; its results
 * are returned through the argument object. `GetJoinedGroupsRecords` streams joined groups as
 * group or goods records and retries database reads through the shared resilience pipeline.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Goods;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Polly;
using Polly.Retry;
using Tools;

namespace Artemis.App.Services.Services
{
	public partial class OrderService : IOrderService, IDisposable
	{
		#region CreateReceipt

		public async Task<Receipt> CreateReceipt(CreateFromMarketPaperArgs markPaper, bool enableChangeDeliveryVat, bool paperChangeDeliveryVat,
			ChangeVatSettings changeVatSettings, CancellationToken token)
		{
			// The args wrapper supplies `ManageOutQuantities` and the paper's round settings,
			// which the local functions below read.
			CreateReceiptArgs args = new CreateReceiptArgs(markPaper);

			Receipt finPaper = new Receipt(new PaperBase(markPaper.MktPaper), false)
			{
				RecordCnt = markPaper.MktPaper.RecordCntVisible,
				SystemType = markPaper.MktPaper.SystemType
			};

			// Attachments are copied as new text items stamped with the receipt's creation date;
			// if the source has none, the receipt's list stays null.
			finPaper.TextsAttachements = markPaper.MktPaper.TextsAttachements?.
				Select(t => new PaperTextItem(t) { CreateDate = finPaper.CreateDate }).ToList();

			// VAT payer status is read once and passed down, so every record and nested child uses
			// the same value when its tax type is derived.
			bool isVatPayer = await _dbFactory.IsVatPayer(token).ConfigureAwait(false);

			foreach (ArtOrderRecordItem mktRec in markPaper.MktPaper.ChildRecords)
			{
				// Each top-level record is converted together with its whole child tree before
				// being added, so the receipt keeps the source order.
				ReceiptRecordItem? finRec = await CreateReceiptRecord(mktRec, isVatPayer).ConfigureAwait(false);

				finPaper.ChildRecords.Add(finRec);
			}

			return finPaper;

			// Maps one order record to a receipt record with a fresh Guid, then recurses into its
			// children. It may change the source record's out quantity and price.
			async Task<ReceiptRecordItem?> CreateReceiptRecord(ArtOrderRecordItem mktRec, bool isVatPayer)
			{
				ReceiptRecordItem finRec = new ReceiptRecordItem
				{
					ApplyVoucherId = mktRec.ApplyVoucherId,
					Code = mktRec.Code,
					Goods = mktRec.Goods,
					GoodsDef = mktRec.GoodsDef,
					GroupMaxRatio = mktRec.GroupMaxRatio,
					GroupMinRatio = mktRec.GroupMinRatio,
					GroupName = mktRec.GroupName,
					Guid = GuidService.NewGuidToString(),
					InternalNote = mktRec.InternalNote,
					ItemDate = mktRec.ItemDate,
					ItemFlags = mktRec.ItemFlags,
					ItemNo = mktRec.ItemNo,
					JoinGroupId = mktRec.JoinGroupId,
					Level = mktRec.Level,
					MaxRatio = mktRec.MaxRatio,
					OrigGoods = mktRec.OrigGoods,
					Price = mktRec.Price,
					Ratio = mktRec.Ratio,
					SystemType = mktRec.SystemType,
					Text = mktRec.Text ?? string.Empty,
					TextOrig = mktRec.TextOrig,
					TotalQuantity = mktRec.TotalQuantityNoOut,
					Unit = mktRec.Unit,
					VoucherGroupId = mktRec.VoucherGroupId,
					VoucherId = mktRec.VoucherId,
					VoucherRuleId = mktRec.VoucherRuleId,
					VoucherType = mktRec.VoucherType,
					ItemTaxType = mktRec.ItemTaxTypeInt,
					GroupInfo = mktRec.GroupInfo
				};

				// Mutates the source record: the quantity not yet handed out is added to its out
				// total. For example, an out total of 2 plus 3 not out gives 5.
				if (args.ManageOutQuantities)
				{
					mktRec.TotalQuantityOut += mktRec.TotalQuantityNoOut;
				}

				ArtGoodsItem? recordGoods = null;
				bool recordGoodsLoaded = false;

				// Memoised loader: the flag, not a null check, marks completion, so goods that
				// were not found are not looked up again. The tax type step and the VAT step share
				// one load.
				async Task<ArtGoodsItem?> loadGoodsAsync()
				{
					if (!recordGoodsLoaded)
					{
						ArtGoodsItem? c = await LoadGoods(mktRec).ConfigureAwait(false);

						recordGoods = c;
						recordGoodsLoaded = true;
					}

					return recordGoods;
				}

				// Goods are loaded only when the source record carries no tax type; the tax type
				// then comes from the goods and VAT payer status, and stays null if the goods are
				// missing.
				if (finRec.ItemTaxType == null)
				{
					ArtGoodsItem? goods = await loadGoodsAsync().ConfigureAwait(false);

					finRec.ItemTaxType = goods?.GetGoodsItemTaxTypeInt(isVatPayer);
				}

				await ApplyChangeDeliveryVat(mktRec, finRec, loadGoodsAsync).ConfigureAwait(false);

				// Children are rebuilt with the same function, so nested records get their own tax
				// type and VAT handling; a record without children keeps its default child list.
				if (mktRec.ChildRecords != null && mktRec.ChildRecords.HasAny())
				{
					finRec.ChildRecords = [];
					foreach (ArtOrderRecordItem childRec in mktRec.ChildRecords)
					{
						List<ReceiptRecordItem> childRecords = finRec.ChildRecords;
						ReceiptRecordItem? finRecItem = await CreateReceiptRecord(childRec, isVatPayer).ConfigureAwait(false);

						childRecords.Add(finRecItem);
					}
				}

				return finRec;
			}

			// Guards run from cheapest to costliest, and any of them leaves the price unchanged.
			// Goods are fetched only after the switch, price and lock checks and
			// `ShouldChangeRecord` have passed.
			async Task ApplyChangeDeliveryVat(ArtOrderRecordItem mktRec, ReceiptRecordItem finRec, Func<Task<ArtGoodsItem?>> recordGoods)
			{
				if (!enableChangeDeliveryVat)
				{
					return;
				}

				if (finRec.Price == null)
				{
					return;
				}

				if (finRec.Price.LockedPrice)
				{
					return;
				}

				if (!DeliveryVatChanger.ShouldChangeRecord(mktRec.ChangeRecordDeliveryDph, paperChangeDeliveryVat, mktRec.DisableChangeRecordDeliveryDph))
				{
					return;
				}

				ArtGoodsItem? goods = await recordGoods().ConfigureAwait(false);
				if (goods == null)
				{
					return;
				}

				// Rates depend on the change settings, on whether the goods allow a VAT change on
				// sale, and on their rule group. A null target VAT means the current rate has no
				// replacement.
				DeliveryVatChanger.ChangeVatGroupRates rates = DeliveryVatChanger.ResolveRates(changeVatSettings, goods.CanChangeVatForSale, goods.ChangeVatRuleGroupId);
				decimal? toDph = DeliveryVatChanger.ResolveChangedVat(rates, finRec.Price.Dph);
				if (toDph == null)
				{
					return;
				}

				// The recalculation starts from the receipt record's price, which may share its
				// instance with the source record.
				VatRecalcInput input = new(finRec.Price.RawPrice, finRec.Price.Dph, finRec.Price.RawDiscount);
				VatRecalcResult result = DeliveryVatChanger.RecalculateForNewVat(input, toDph.Value, args.MktPaper.RoundSettings);

				ApplyRecalcResult(finRec.Price, result);

				// The source record's price gets the same result, but only when it is a separate
				// object, so a shared instance is updated just once.
				if (mktRec.Price != null && !ReferenceEquals(mktRec.Price, finRec.Price))
				{
					ApplyRecalcResult(mktRec.Price, result);
				}

				static void ApplyRecalcResult(PaperPrice price, VatRecalcResult result)
				{
					price.RawPrice = result.NewRawPrice;
					price.RawDiscount = result.NewRawDiscount;
					price.Dph = result.NewDph;
					price.AddOper(price.Oper);
					price.DphChanged = true;
				}
			}

			// Looks the goods up by the record's goods Guid and wraps them; returns null when the
			// database has no match.
			async Task<ArtGoodsItem?> LoadGoods(ArtOrderRecordItem mktRec)
			{
				GoodsItem? goods = await _dbFactory.GetGoods(mktRec.Goods.Guid, token).ConfigureAwait(false);
				if (goods != null)
				{
					return new ArtGoodsItem(goods);
				}

				return null;
			}
		}

		#endregion CreateReceipt

		#region Rozdelit zaznam do objednavky

		public async Task DivideOrderRecords(DivideOrderRecordsArgs args, CancellationToken token)
		{
			// With no order or no chosen records, it returns early and leaves the output papers on
			// `args` unset.
			if (args.Order == null || !args.Records.HasAny())
			{
				return;
			}

			ArtOrder? oldPaper = args.Order;

			// Every chosen record seeds the divided order, including those that take the whole
			// record.
			List<ArtOrderRecordItem> visibleRecords = [.. args.Records.Select(v => v.Record)];

			// The divided order starts from the chosen records and copies the old order's header,
			// delivery data, company and employee lists and attachments as new list objects.
			Order newPaper = await CreateOrderFromVisibleRecords(visibleRecords, token).ConfigureAwait(false);
			newPaper.Header.DeliveryDateStr = oldPaper.Header.DeliveryDateStr;
			newPaper.Header.DeliveryTime = oldPaper.Header.DeliveryTime;
			newPaper.TakesWholePaper = oldPaper.TakesWholePaper;
			newPaper.Header.SupplierList = new PaperCompanyList(oldPaper.Header.SupplierList);
			newPaper.Header.RecipientList = new PaperCompanyList(oldPaper.Header.RecipientList);
			newPaper.Header.PayerOfList = new PaperCompanyList(oldPaper.Header.PayerOfList);
			newPaper.Header.CashierList = new EmployeeList(oldPaper.Header.CashierList);
			newPaper.Header.SalesmanList = new EmployeeList(oldPaper.Header.SalesmanList);
			newPaper.TextsAttachements = oldPaper.TextsAttachements.Select(t => new PaperTextItem(t)).ToList();

			Terminal.TransferTerminal(oldPaper.Terminal, newPaper.Terminal);

			// The separated order is built from the old order's visible records, minus those
			// chosen records for which `TakesWholeRecord` holds.
			Order separatedPaper = await CreateOrderFromVisibleRecords(
				[.. oldPaper.AllPaperPosVisibleRecords.Where(r => !args.Records.HasAny(rr => rr.Record == r && TakesWholeRecord(rr)))],
				token).ConfigureAwait(false);
			separatedPaper.Header.DeliveryDateStr = oldPaper.Header.DeliveryDateStr;
			separatedPaper.Header.DeliveryTime = oldPaper.Header.DeliveryTime;
			separatedPaper.TakesWholePaper = oldPaper.TakesWholePaper;
			separatedPaper.Header.SupplierList = new PaperCompanyList(oldPaper.Header.SupplierList);
			separatedPaper.Header.RecipientList = new PaperCompanyList(oldPaper.Header.RecipientList);
			separatedPaper.Header.PayerOfList = new PaperCompanyList(oldPaper.Header.PayerOfList);
			separatedPaper.Header.CashierList = new EmployeeList(oldPaper.Header.CashierList);
			separatedPaper.Header.SalesmanList = new EmployeeList(oldPaper.Header.SalesmanList);
			separatedPaper.TextsAttachements = oldPaper.TextsAttachements.Select(t => new PaperTextItem(t)).ToList();

			Terminal.TransferTerminal(oldPaper.Terminal, separatedPaper.Terminal);

			// Both papers are recalculated before their visible records are read into the lists
			// below.
			newPaper.Recalculate();
			oldPaper.Recalculate();

			List<ArtOrderRecordItem>? separatedRecords = separatedPaper.AllPaperPosVisibleRecords.ToList();
			List<ArtOrderRecordItem>? dividedRecords = newPaper.AllPaperPosVisibleRecords.ToList();
			List<ArtOrderRecordItem>? allRecords = oldPaper.AllPaperPosVisibleRecords.ToList();

			// Copies a parent's child tree under a new parent, scaling each child by its ratio to
			// the new parent's quantity. For example, a total of 3 and a ratio of 0.5 give 1.5,
			// which is rounded again to zero decimals when the goods forbid fractional sale.
			// Grandchildren then scale from the rounded child quantity.
			void ProcessChildren(ArtOrderRecordItem parentRec, ArtOrderRecordItem newParentRec, List<ArtOrderRecordItem> separatedRecords,
				List<ArtOrderRecordItem> dividedRecords, List<ArtOrderRecordItem> allRecords)
			{
				if (parentRec.ChildRecords != null && parentRec.ChildRecords.HasAny())
				{
					foreach (ArtOrderRecordItem childRec in parentRec.ChildRecords)
					{
						decimal q = PaperMath.Round((newParentRec.TotalQuantity * childRec.Ratio.GetValueOrDefault()), oldPaper.RoundSettings.Quantity);

						if (childRec.GetGoodsFromDef()?.CanSaleFractionalQuantity == false && q != PaperMath.Round(q, 0))
						{
							q = PaperMath.Round(q, 0);
						}

						ArtOrderRecordItem newChildRec = CopyRecordWithTotalQuantity(childRec, q);
						TransferRecordNumbers(childRec, newChildRec);
						newParentRec.AddChildItem(newChildRec);

						ProcessChildren(childRec, newChildRec, separatedRecords, dividedRecords, allRecords);
					}
				}
			}

			// Each chosen record is copied into the divided order with `ManageInQuantities`, keeps
			// its record numbers and gets a rebuilt child tree.
			foreach (ArtOrderRecordItem rec in visibleRecords)
			{
				if (args.Records.HasAny(r => r.Record == rec))
				{
					ArtOrderRecordItem newRec = NewOrderRecord(null, rec, newPaper.RoundSettings, args.ManageInQuantities);
					TransferRecordNumbers(rec, newRec);
					newPaper.AddChildItem(newRec);
					ProcessChildren(rec, newRec, separatedRecords, dividedRecords, allRecords);
				}
			}

			// This second recalculation takes in the records and children just added.
			newPaper.Recalculate();

			// Gathers the whole child trees of chosen records that are not taken whole and are no
			// longer among the old order's visible records.
			List<ArtOrderRecordItem>? separatedChildRecordGuids = args.Records
				.Where(r => !TakesWholeRecord(r) &&
							r.Record.ChildRecords != null &&
							r.Record.ChildRecords.HasAny())
				.Where(v => !oldPaper.AllPaperPosVisibleRecords.HasAny(r => r == v.Record))
				.SelectMany(r => GetChildRecordsRecursive(r.Record))
				.ToList();

			List<ArtOrderRecordItem> allSeparatedRecords = [.. separatedRecords, .. separatedChildRecordGuids];

			// Those gathered children are added directly to the separated order; every one of them
			// is in the combined list, so each is added.
			if (allSeparatedRecords.Count > 0)
			{
				foreach (ArtOrderRecordItem rec in separatedChildRecordGuids)
				{
					if (allSeparatedRecords.Contains(rec))
					{
						separatedPaper.AddChildItem(rec);
					}
				}
			}

			separatedPaper.Recalculate();

			// Results go back through `args`: the separated and divided orders are set, and any
			// continuing paper is cleared.
			args.SeparatedPaper = separatedPaper;
			args.DividedPaper = newPaper;
			args.ContinuingPaper = null;
		}

		#endregion Rozdelit zaznam do objednavky

		#region call/complement transports

		/// <summary>
		/// Sets the caller company and contact on one transport of the order, picking the transport
		/// by call kind. The method runs synchronously and returns a completed task.
		/// </summary>
		public Task UpdateTransport(Order order, string targetTransportGuid, PaperCompany? newTransporterCompany, Contact? newTransporterContractConditions,
			CallKindType callKind, CancellationToken token)
		{
			switch (callKind)
			{
				// For goods calls the transport is matched by Guid, ignoring case; `Single` throws
				// when none or more than one matches.
				case CallKindType.Goods:
				{
					PaperTransport? transport =
						order.Header.Transports.Single(r => string.Equals(r.Guid, targetTransportGuid, StringComparison.OrdinalIgnoreCase));

					transport.Caller.Company = newTransporterCompany;
					transport.Caller.ContactPerson = newTransporterContractConditions;

					return Task.CompletedTask;
				}
				case CallKindType.Complement:

					// Complement calls dispatch on the runtime type name of the company; a null
					// company yields a null name and goes to the default branch.
					switch (newTransporterCompany?.GetType().Name)
					{
						case nameof(Terminal):
						// A terminal, or a salespoint with a non-blank Guid, selects the transport
						// whose system type equals the complement type of the company type's
						// attribute; `First` throws if the type lacks the attribute.
						case nameof(Salespoint) when !string.IsNullOrWhiteSpace(newTransporterCompany.Guid):
							Type type = newTransporterCompany.GetType();

							CallKindTransportAttribute? attr =
								type.GetCustomAttributes(typeof(CallKindTransportAttribute), true).Cast<CallKindTransportAttribute>()
									.First();

							PaperTransport? transport =
								order.Header.Transports?.Single(r =>
									r.SystemType == (int)attr!.ComplementType);

							transport.Caller.Company = newTransporterCompany;
							transport.Caller.ContactPerson = newTransporterContractConditions;

							return Task.CompletedTask;
						// A salespoint with a blank Guid leaves the order unchanged.
						case nameof(Salespoint):
							return Task.CompletedTask;
						// In every other case the attribute is read from the contact's type
						// instead of the company's.
						default:

							attr =
								newTransporterContractConditions?.GetType().GetCustomAttributes(typeof(CallKindTransportAttribute), true)
									.Cast<CallKindTransportAttribute>()
									.First();

							PaperTransport? transportOrigin = order.Header.Transports?.Single(r =>
								r.SystemType == (int)attr!.ComplementType);
							transportOrigin!.Caller.Company = newTransporterCompany;
							transportOrigin.Caller.ContactPerson = newTransporterContractConditions;

							return Task.CompletedTask;
					}

				default:
					// Any call kind other than goods or complement throws.
					throw new ArgumentOutOfRangeException(nameof(callKind), callKind, null);
			}
		}

		#endregion call/complement transports

		#region Groups and Joined Groups

		/// <summary>
		/// Collects the streamed records into an observable collection in the order the stream
		/// yields them.
		/// </summary>
		public async Task<ObservableCollection<IGroupJoinedGroupRecord>> GetGroupsJoinedGroupsRecords(List<GoodsGroupJoined> joinedGroups,
			CancellationToken token)
		{
			ObservableCollection<IGroupJoinedGroupRecord> ret = [];
			await foreach (IGroupJoinedGroupRecord item in GetJoinedGroupsRecords(joinedGroups, token).ConfigureAwait(false))
			{
				ret.Add(item);
			}
			return ret;
		}

		public async IAsyncEnumerable<IGroupJoinedGroupRecord> GetJoinedGroupsRecords(List<GoodsGroupJoined> joinedGroups,
			[EnumeratorCancellation] CancellationToken token)
		{
			// Prefers the record's accounted group when it already has joined categories.
			// Otherwise it gathers the goods' joined group Guids, adds the goods' own group if it
			// is missing (ignoring case) and loads each tree, reusing the accounted group on a
			// Guid match. `PickCategoryForJoined` then chooses among them.
			async Task<GoodsTreeGroup?> ResolveJoinedCategory(ArtOrderRecordItem rec, GoodsItem goods, CancellationToken token)
			{
				GoodsTreeGroup? accountedFrom = !string.IsNullOrWhiteSpace(rec.GroupInfo?.Guid)
					? await _dbFactory.GetTreeGroup(rec.GroupInfo!.Guid!, token).ConfigureAwait(false)
					: null;

				if (JoinedCategorySync.HasJoinedCategories(accountedFrom))
				{
					return accountedFrom;
				}

				List<string> inconsistentGuids = [.. await _dbFactory.GetGoodsJoinedGroupGuids(goods.Guid, token).ConfigureAwait(false) ?? []];

				if (!string.IsNullOrWhiteSpace(goods.Group?.Guid) &&
					!inconsistentGuids.Contains(goods.Group.Guid, StringComparer.OrdinalIgnoreCase))
				{
					inconsistentGuids.Add(goods.Group.Guid);
				}

				// With no candidate Guids the accounted group is returned, which may be null.
				if (inconsistentGuids.Count == 0)
				{
					return accountedFrom;
				}

				List<GoodsTreeGroup> trees = new List<GoodsTreeGroup>(inconsistentGuids.Count);
				foreach (string guid in inconsistentGuids)
				{
					trees.Add(accountedFrom != null && string.Equals(accountedFrom.GroupGuid, guid, StringComparison.OrdinalIgnoreCase)
						? accountedFrom
						: await _dbFactory.GetTreeGroup(guid, token).ConfigureAwait(false));
				}

				return JoinedCategorySync.PickCategoryForJoined(accountedFrom, trees);
			}

			// Each element is a task that is awaited here before its record is yielded.
			await foreach (Task<(GoodsTreeGroup? Tree, GoodsGroupJoined? Joined)> t in joinedGroups.SelectAwaitWithConcurrency(ResolveTreeGroup)
				.WithCancellation(token).ConfigureAwait(false))
			{
				(GoodsTreeGroup? tree, GoodsGroupJoined? joined) = await t.ConfigureAwait(false);

				// Lazy goods loader handed to group records. A joined group without a goods Guid
				// recursively streams its nested joined groups and keeps only goods items;
				// otherwise it loads one goods item through the pipeline, or returns empty when
				// none is found.
				Task<ObservableCollection<GoodsGroupGoodsItem>> loadGoodsAsync(GoodsGroupJoined joinedGroup, ResiliencePipeline pipeline)
				{
					return loadGoodsAsync2(joinedGroup, pipeline);

					async Task<ObservableCollection<GoodsGroupGoodsItem>> loadGoodsAsync2(GoodsGroupJoined joinedGroup1, ResiliencePipeline pipeline1)
					{
						if (string.IsNullOrWhiteSpace(joinedGroup1.GoodsGuid))
						{
							ObservableCollection<GoodsGroupGoodsItem>? ret = [];

							await foreach (IGroupJoinedGroupRecord item in GetJoinedGroupsRecords(joinedGroup1.JoinedGroups ?? [], token)
								.ConfigureAwait(false))
							{
								if (item is GoodsGroupGoodsItem goodsItem)
								{
									ret.Add(goodsItem);
								}
							}

							return ret;
						}

						GoodsItem? g = await pipeline1.ExecuteAsync(async ct => await _dbFactory.GetGoods(joinedGroup1.GoodsGuid, ct).ConfigureAwait(false), token)
							.ConfigureAwait(false);

						return g != null ? new ObservableCollection<GoodsGroupGoodsItem> { new(g, joinedGroup1) } : [];
					}
				}

				// A resolved tree yields a group record whose goods load only on demand, with the
				// tree set as both its category and the source of its parent.
				if (tree != null)
				{
					yield return new GoodsGroupJoinedGroupRecord(tree, joined, () => loadGoodsAsync(joined!, ServiceProvider.ArtPolicyPipeline!))
					{
						Category1 = tree,
						Parent = tree.Parent!
					};

					continue;
				}

				// Without a tree, the joined entry's goods are loaded directly; if none are found,
				// nothing is yielded for that entry.
				if (joined != null)
				{
					GoodsItem? g = await ServiceProvider.ArtPolicyPipeline!
						.ExecuteAsync(async ct => await _dbFactory.GetGoods(joined.GoodsGuid!, ct).ConfigureAwait(false), token)
						.ConfigureAwait(false);

					if (g != null)
					{
						GoodsGroupJoinedGroupRecord record = new GoodsGroupJoinedGroupRecord(g, joined, false);
						record.GoodsImages.Add(g);

						yield return record;
					}
				}
			}

			// Tries sources in order: the record's group info tree, then goods from the record or
			// fetched by the joined goods Guid, then the joined category resolution, then the
			// goods' own group tree, and finally a group tree request.
			async Task<(GoodsTreeGroup? Tree, GoodsGroupJoined? Joined)> ResolveTreeGroup(GoodsGroupJoined g)
			{
				ResiliencePipeline pipeline = ServiceProvider.ArtPolicyPipeline!;

				GoodsTreeGroup? tree = null;
				if (!string.IsNullOrWhiteSpace(g.Rec.GroupInfo?.Guid))
				{
					tree = await pipeline.ExecuteAsync(async ct => await _dbFactory.GetTreeGroup(g.Rec.GroupInfo!.Guid, ct).ConfigureAwait(false), token)
						.ConfigureAwait(false);
				}

				if (tree != null)
				{
					return (tree, g);
				}

				GoodsItem? goods = g.Rec.Goods;

				string? fetchId = null;
				if (goods == null && !string.IsNullOrWhiteSpace(g.GoodsGuid))
				{
					goods = await pipeline.ExecuteAsync(async ct => await _dbFactory.GetGoods(g.GoodsGuid!, ct).ConfigureAwait(false), token)
						.ConfigureAwait(false);
				}

				// The definition fallback runs only when the definition is a different object from
				// the goods; when both are null, or the same instance, there is nothing new to
				// fetch.
				if (goods == null && !ReferenceEquals(g.Rec.GoodsDef, g.Rec.Goods))
				{
					fetchId = g.Rec.GoodsDef?.Guid ?? g.Rec.JoinGroupGoods?.Guid;
					if (!string.IsNullOrWhiteSpace(fetchId))
					{
						goods = await pipeline.ExecuteAsync(async ct => await _dbFactory.GetGoods(fetchId!, ct).ConfigureAwait(false), token)
							.ConfigureAwait(false);
					}
				}

				if (goods != null)
				{
					// A failure while resolving the joined category is traced and swallowed, so
					// resolution falls through to the goods' own group.
					try
					{
						GoodsTreeGroup? target = await ResolveJoinedCategory(g.Rec, goods, token).ConfigureAwait(false);
						if (target != null)
						{
							return (target, g);
						}
					}
					catch (Exception ex)
					{
						Tools.TraceExceptionInformation.TraceEx(
							$"ResolveTreeGroup (joined-{(!ReferenceEquals(g.Rec.Goods, g.Rec.GoodsDef) ? "def" : "return")}) failed goodsGuid='{goods.Guid}' rec='{g.Rec.Guid}'",
							ex);
					}
				}

				if (goods != null && !string.IsNullOrWhiteSpace(goods.Group?.Guid))
				{
					tree = await pipeline.ExecuteAsync(async ct => await _dbFactory.GetTreeGroup(goods.Group!.Guid, ct).ConfigureAwait(false), token)
						.ConfigureAwait(false);
				}

				// This last step builds the tree from the goods' group object when the Guid lookup
				// found nothing; the tuple always returns the input entry, even with a null tree.
				if (tree == null && goods != null)
				{
					TreeGroupRequest? req = new TreeGroupRequest(null, token);

					tree = goods.Group != null
						? await pipeline.ExecuteAsync(async ct => await _dbFactory.GetGroupTree(goods.Group!, req).ConfigureAwait(false), token)
							.ConfigureAwait(false)
						: null;
				}

				return (tree, g);
			}
		}

		#endregion Groups and Joined Groups
	}
}
