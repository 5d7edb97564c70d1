/*
 * Builds PLU sales reports from open receipts of roughly the last two months. CreatePluReport
 * loads the receipts and flattens their nested records. It merges matching lines into one row per
 * goods, price, discount, VAT and tax type, and fills each row's category name and path from the
 * goods tree. It then computes totals, sorts and numbers the rows, reserves a yearly document
 * number and stores the report with the ids of the receipts it used. The remaining methods list or
 * fetch reports, delete only the newest one, mark a report exported, and serialize its rows to XML
 * or semicolon CSV with current-culture number formatting.
 */
using System.Globalization;
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Identity;
using Artemis.Services;
using Artemis.Shared.Data;
using Artemis.Shared.Services;
using Microsoft.Extensions.Localization;
using Tools;

namespace Artemis.App.Services.Services;

/// <summary>
/// Implementácia zostavy PLU (Artemis.Services.IPluReportService).
/// Vyberá otvorené bločky od [dnes - 2 mesiace],
/// spojí položky podľa (Goods, Cena, Zľava, DPH, typ dane),
/// zoskupí podľa kategórie tovaru a umožní export do XML a CSV.
/// </summary>
internal class PluReportService : Artemis.Services.IPluReportService
{
    /// <summary> Guid vety dokladového druhu pre generátor čísla dokladu. </summary>
    private const string PluReportKindGuid = "b7f3d9c1-4e2a-4c8b-9f1d-6a3e5c7b2d40";

    /// <summary>Maska čísla dokladu.</summary>
    private const string PluReportMask = "<y>UZ01<C4>";

    /// <summary> Okno paragonov: dnes a posledné 2 mesiace. </summary>
    private const int MaxPapersMonthsBack = 2;

    /// <summary> Desatinné miesta používané v zostave PLU. </summary>
    private const int DecUnitPrice = 3;
    /// <summary>
    /// Decimal places for line totals and quantities; FormatNum applies them only when exporting,
    /// so the stored row values stay unrounded.
    /// </summary>
    private const int DecItemPrice = 2;
    private const int DecQuantity = 3;

    /// <summary>
    /// Data provider used for every database read and write in this service.
    /// </summary>
    private readonly IArtemisDataProvider _dbFactory;
    /// <summary>
    /// Produces and reserves the report's document number from the locally built PaperKind.
    /// </summary>
    private readonly IPaperNoServiceGenerator _paperNoGenerator;
    /// <summary>
    /// Supplies the current person, who becomes the report's author when no author is passed.
    /// </summary>
    private readonly IPersonService _personService;
    /// <summary>
    /// Provides the user-facing error messages, the unassigned-category placeholder and the export
    /// file name stem.
    /// </summary>
    private readonly IStringLocalizer<Artemis.Localization.ArtemisLang> _localizer;

    /// <summary> Lokalizovaný názov kategórie pre tovar bez priradenej kategórie. </summary>
    private string UnassignedGroupName => _localizer["PluReportUnassignedCategory"];

    public PluReportService(
        IArtemisDataProvider dbFactory,
        IPaperNoServiceGenerator paperNoGenerator,
        IPersonService personService,
        IStringLocalizer<Artemis.Localization.ArtemisLang> localizer)
    {
        _dbFactory = dbFactory;
        _paperNoGenerator = paperNoGenerator;
        _personService = personService;
        _localizer = localizer;
    }

    /// <inheritdoc />
    public async Task<Artemis.Shared.Data.PluReport> CreatePluReport(
        Artemis.Bussiness.Data.ArtUser? author = null, CancellationToken token = default)
    {
        // The single timestamp drives the receipt window, the document-number period, CreateDate,
        // UpdateDate and PapersTo, so all of them agree. The window starts at midnight two months
        // back, not at the current time of day.
        var now = DateTime.Now;
        var from = now.Date.AddMonths(-MaxPapersMonthsBack);

        // 1) Načítaj otvorené bločky od [dnes - 2 mesiace]
        var openReceipts = await _dbFactory.GetOpenReceiptsForPluReport(from, token).ConfigureAwait(false);

        // An empty result stops here with a localized message, before any document number is
        // reserved or anything is inserted.
        if (!openReceipts.HasAny())
            throw new MessageException(_localizer["PluReportNoNewSales"]);

        // 2) Flatten položiek + spoj podľa (Goods, Cena, Zľava, DPH, typ dane)
        var groups = new Dictionary<(string GoodsGuid, decimal Price, decimal Discount, decimal Dph, int ItemTaxType), PluReportRecordItem>();

        foreach (var receipt in openReceipts)
        {
            // Records are flattened first, so parent and child records each contribute their own
            // quantity.
            foreach (var item in FlattenRecords(receipt.Records))
            {
                var goodsGuid = item.Goods?.Guid;
                // A skipped line adds nothing to the totals, but its receipt still counts in
                // PapersCount and is still linked to the report on insert.
                if (string.IsNullOrWhiteSpace(goodsGuid) || item.Price is null) continue; // bez tovaru alebo ceny — preskoč

                var p = item.Price;
                var taxType = item.ItemTaxType ?? 0; // null = 0 Bežný tovar
                // The key uses RawPrice, not the discounted Price. For example, two lines of the
                // same goods at RawPrice 1.20, Discount 0, Dph 20 and type 0 with quantities 2 and
                // 3 merge into one row with Quantity 5. A different discount on one of them would
                // give a separate row.
                var key = (goodsGuid, p.RawPrice, p.Discount, p.Dph, taxType);
                if (!groups.TryGetValue(key, out var rec))
                {
                    // Code, name, unit and unit prices come from the first line that creates the
                    // key. UnitPriceDph falls back to the net price when AddDph returns null. Tax
                    // type 2 marks the row as a returnable container, which BuildVatSummary keeps
                    // separate.
                    rec = new PluReportRecordItem
                    {
                        GoodsGuid = goodsGuid,
                        Code = item.Code,
                        Name = item.Text ?? string.Empty,
                        UnitName = item.Unit,
                        Dph = p.Dph,
                        Discount = p.Discount,
                        RawUnitPrice = p.RawPrice,
                        UnitPrice = p.Price,
                        UnitPriceDph = PaperMath.AddDph(p.Price, p.Dph) ?? p.Price, // s DPH
                        ItemTaxType = taxType,
                        IsReturnableContainer = taxType == 2,
                    };
                    groups[key] = rec;
                }

                // Quantities accumulate on the shared row object, so the dictionary holds the
                // running total for each key.
                rec.Quantity += item.TotalQuantity;
            }
        }

        // 3) Naplň kategóriu
        await FillCategoriesSnapshot(groups.Values, token).ConfigureAwait(false);

        // 4) Spočítaj ItemPrice (bez DPH) a ItemPriceDph (s DPH)
        foreach (var r in groups.Values)
        {
            // Line totals multiply the unrounded unit prices. For example, UnitPrice 1.000,
            // UnitPriceDph 1.230 and Quantity 5 give ItemPrice 5.000 and ItemPriceDph 6.150.
            r.ItemPrice = r.UnitPrice * r.Quantity;
            r.ItemPriceDph = r.UnitPriceDph * r.Quantity;
        }

        // 5) Zoradenie: najprv podľa kategórie, potom podľa názvu; priradené hore, "bez kategórie" dole
        var orderedRecords = groups.Values
            .OrderBy(r => string.IsNullOrWhiteSpace(r.GroupGuid) ? 1 : 0)
            .ThenBy(r => r.GroupPath ?? r.GroupName ?? string.Empty, StringComparer.CurrentCulture)
            .ThenBy(r => r.Name, StringComparer.CurrentCulture)
            .ToList();

        // 6) Poradové čísla
        var itemNo = 1;
        // Numbers start at 1 and follow the sort order. Within assigned rows, GroupPath takes
        // precedence over GroupName, so rows sharing a path stay together and are ordered by name.
        foreach (var r in orderedRecords)
            r.ItemNo = itemNo++;

        // 7) Číslo dokladu pre rok + ostatné hlavičkové polia
        var kind = new PaperKind
        {
            Guid = PluReportKindGuid,
            Mask = PluReportMask,
            CounterSettings = new KindCounterSettings { PeriodType = 1 }, // 1 = rok
        };
        // The kind is built here with a fixed guid and mask and a yearly counter period. The
        // generator receives `now` to pick the period, and reserve: true reserves the returned
        // number.
        var paperNoRes = await _paperNoGenerator.GetPaperNo(kind, now, reserve: true, token).ConfigureAwait(false);
        var globalSettings = await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false);
        // An explicit author takes precedence over the logged-in person; either may be null,
        // leaving UserGuid and UserName null.
        var user = author ?? _personService.Person;

        // PapersFrom is the earliest receipt's SuppliedDate, or its CreateDate when that is
        // missing. Tax sums the per-row differences, which equals Total minus the sum of the net
        // row prices.
        var report = new Artemis.Shared.Data.PluReport
        {
            Guid = GuidService.NewGuidToString(),
            PaperNo = paperNoRes.PaperNo,
            PaperNoInt = paperNoRes.PaperNoInt,
            State = 0, // nova
            CreateDate = now,
            UpdateDate = now,

            PapersFrom = openReceipts.Min(r => r.SuppliedDate ?? r.CreateDate),
            PapersTo = now,
            PapersCount = openReceipts.Count,

            Total = orderedRecords.Sum(r => r.ItemPriceDph),
            Tax = orderedRecords.Sum(r => r.ItemPriceDph - r.ItemPrice), // per-riadok rozdiel

            CurrencyGuid = globalSettings?.DomesticCurrency?.Guid,
            UserGuid = user?.Guid,
            UserName = user?.FullName,

            Records = orderedRecords,
        };

        // 8) Súhrn podľa DPH sadzby (Tovar) + samostatný riadok vratnej kaucie
        report.VatSummary = BuildVatSummary(orderedRecords);

        // 9) Vlož hlavičku + riadky do DB spolu s použitými bločkami
        await _dbFactory.InsertPluReport(report, openReceipts.Select(r => r.PaperId), token).ConfigureAwait(false);

        // The returned object is the one passed to InsertPluReport, including its VatSummary and
        // numbered records.
        return report;
    }

    /// <summary>
    /// Goods rows yield one summary row per distinct VAT rate, in ascending order, and container
    /// rows are then summed into one final row with Dph 0. For example, rows at 10% (net 5, gross
    /// 5.5) and 20% (net 10, gross 12) plus a container (net 0.15, gross 0.15) give three summary
    /// rows, with the container last.
    /// </summary>
    private static List<PluReportVatSummaryItem> BuildVatSummary(IEnumerable<PluReportRecordItem> records)
    {
        // Reuses the input when it is already a list, so the two Where passes below do not
        // re-enumerate a lazy sequence.
        var list = records as IReadOnlyList<PluReportRecordItem> ?? records.ToList();
        var rows = new List<PluReportVatSummaryItem>();

        // Tovar (bez vratnej kaucie), zoskupený podľa sadzby DPH
        var dphRows = list.Where(r => !r.IsReturnableContainer)
            .GroupBy(r => r.Dph)
            .OrderBy(g => g.Key)
            .Select(g => new PluReportVatSummaryItem
            {
                Dph = g.Key,
                IsReturnableContainer = false,
                PriceWithoutVat = g.Sum(x => x.ItemPrice),
                PriceWithVat = g.Sum(x => x.ItemPriceDph),
            });
        rows.AddRange(dphRows);

        // Vratná kaúcia — vždy posledný riadok, oddelený (IsReturnableContainer = true)
        var containers = list.Where(r => r.IsReturnableContainer).ToList();
        // No summary row is added for containers when there are none.
        if (containers.Count > 0)
        {
            rows.Add(new PluReportVatSummaryItem
            {
                Dph = 0m,
                IsReturnableContainer = true,
                PriceWithoutVat = containers.Sum(x => x.ItemPrice),
                PriceWithVat = containers.Sum(x => x.ItemPriceDph),
            });
        }

        return rows;
    }

    /// <inheritdoc />
    public async Task<ArtSearchResult<Artemis.Shared.Data.PluReport>> LoadPluReports(
        LoadPluReportsArgs args, CancellationToken token = default)
    {
        // Re-wraps the provider's page data together with the original args in the service's
        // result type.
        var result = await _dbFactory.SearchPluReports(args, token).ConfigureAwait(false);
        return new ArtSearchResult<Artemis.Shared.Data.PluReport>(result.Items, result.CurrentPage, result.NumberOfPages, result.PageSize, args);
    }

    /// <inheritdoc />
    public Task<Artemis.Shared.Data.PluReport?> GetPluReport(string guid, CancellationToken token = default)
        => _dbFactory.GetPluReportByGuid(guid, token);

    /// <inheritdoc />
    public async Task DeletePluReport(string guid, CancellationToken token = default)
    {
        // Zmaže iba posledný (najnovší) PLU doklad
        var last = await _dbFactory.GetLastPluReport(token).ConfigureAwait(false);
        // Only the newest report may be deleted; the guid match ignores case. When no report
        // exists or another report is newer, a localized exception is thrown and nothing is
        // deleted.
        if (last is null || !string.Equals(last.Guid, guid, StringComparison.OrdinalIgnoreCase))
            throw new MessageException(_localizer["PluReportDeleteOnlyNewest"]);

        await _dbFactory.DeletePluReport(guid, token).ConfigureAwait(false);
    }

    /// <inheritdoc />
    public Task MarkExported(string guid, CancellationToken token = default)
        => _dbFactory.SetPluReportSyncState(guid, (int)Artemis.Shared.Data.PluReportSyncState.Exported, DateTime.Now, token);

    /// <inheritdoc />
    public string ExportXml(Artemis.Shared.Data.PluReport report)
    {
        // Writes a single line with no whitespace between elements. Row text passes through
        // AppendXmlElement for escaping, and numbers use the current culture's decimal separator.
        var sb = new System.Text.StringBuilder();
        sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        sb.Append("<Zaznamy>");

        foreach (var r in report.Records)
        {
            sb.Append("<Zaznam>");
            AppendXmlElement(sb, "Kod", r.Code);
            AppendXmlElement(sb, "Nazov", r.Name);
            AppendXmlElement(sb, "Mn", FormatNum(r.Quantity, DecQuantity));
            AppendXmlElement(sb, "SumaDph", FormatNum(r.ItemPriceDph, DecItemPrice));
            AppendXmlElement(sb, "Suma", FormatNum(r.ItemPrice, DecItemPrice));
            AppendXmlElement(sb, "CenaDph", FormatNum(r.UnitPriceDph, DecUnitPrice));
            AppendXmlElement(sb, "Cena", FormatNum(r.UnitPrice, DecUnitPrice));
            // The VAT rate skips FormatNum, so it keeps its own scale rather than a fixed number
            // of decimals.
            AppendXmlElement(sb, "DPH", r.Dph.ToString(CultureInfo.CurrentCulture));
            AppendXmlElement(sb, "Kategoria", r.GroupName);
            AppendXmlElement(sb, "Cesta", r.GroupPath);
            sb.Append("</Zaznam>");
        }

        sb.Append("</Zaznamy>");
        return sb.ToString();
    }

    /// <inheritdoc />
    public string GetExportFileName(Artemis.Shared.Data.PluReport report)
    {
        // The stem is followed by an underscore and then the two dates, each formatted as an
        // underscore plus yyMMdd by the format string. No extension is added.
        var stem = _localizer["PluReportFileName"].ToStringOrEmpty();
        return $"{stem}_{report.PapersFrom:_yyMMdd}{report.PapersTo:_yyMMdd}";
    }

    /// <inheritdoc />
    public string ExportCsv(Artemis.Shared.Data.PluReport report)
    {
        var sb = new System.Text.StringBuilder();
        // The header uses the same column names and order as the XML elements, and rows end with
        // '\n'.
        sb.Append("Kod;Nazov;Mn;SumaDph;Suma;CenaDph;Cena;DPH;Kategoria;Cesta\n");

        foreach (var r in report.Records)
        {
            // Null text fields become empty columns, so every row keeps ten columns.
            sb.Append(r.Code ?? string.Empty).Append(';');
            sb.Append(r.Name ?? string.Empty).Append(';');
            sb.Append(FormatNum(r.Quantity, DecQuantity)).Append(';');
            sb.Append(FormatNum(r.ItemPriceDph, DecItemPrice)).Append(';');
            sb.Append(FormatNum(r.ItemPrice, DecItemPrice)).Append(';');
            sb.Append(FormatNum(r.UnitPriceDph, DecUnitPrice)).Append(';');
            sb.Append(FormatNum(r.UnitPrice, DecUnitPrice)).Append(';');
            sb.Append(r.Dph.ToString(CultureInfo.CurrentCulture)).Append(';');
            sb.Append(r.GroupName ?? string.Empty).Append(';');
            sb.Append(r.GroupPath ?? string.Empty).Append('\n');
        }

        return sb.ToString();
    }

    /// <summary>Rekurzívne flattenuje strom položiek bločku.</summary>
    private static IEnumerable<ReceiptRecordItem> FlattenRecords(IEnumerable<ReceiptRecordItem>? records)
    {
        // A null collection yields nothing, which also ends the recursion for leaf records.
        if (records is null) yield break;

        foreach (var record in records)
        {
            // Pre-order: each parent is yielded before its descendants, and recursion depth
            // follows the depth of the record tree.
            yield return record;

            if (record.ChildRecords is not null)
            {
                foreach (var child in FlattenRecords(record.ChildRecords))
                    yield return child;
            }
        }
    }

    /// <summary>
    /// Naplní kategóriu (GroupGuid/GroupName/GroupPath) každej položky podľa tovaru.
    /// Všetky uzly stromu sa načítajú naraz a cesta sa z nich zostaví lokálne.
    /// Tovar bez kategórie dostane placeholder.
    /// </summary>
    private async Task FillCategoriesSnapshot(IEnumerable<PluReportRecordItem> items, CancellationToken token)
    {
        // Materialized once, because the list is read both to collect goods guids and to fill each
        // row.
        var itemList = items.ToList();

        var goodsGuids = itemList
            .Select(i => i.GoodsGuid)
            .Where(g => !string.IsNullOrWhiteSpace(g))
            .Distinct()!
            .ToList();

        // Skips the database call when no row has a goods guid.
        var goodsList = goodsGuids.Count > 0 ? await _dbFactory.GetGoods(goodsGuids!, token).ConfigureAwait(false) : new List<GoodsItem>();
        // Grouping before ToDictionary tolerates duplicate guids that differ only in case, keeping
        // the first goods item returned.
        var goodsByGuid = goodsList.GroupBy(g => g.Guid, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

        // Načítaj všetky uzly stromu naraz
        var allTreeGroups = await _dbFactory.GetAllGoodsTreeGroups(token).ConfigureAwait(false);
        var nodeByGroupGuid = new Dictionary<string, GoodsTreeGroupChilds>(StringComparer.OrdinalIgnoreCase);
        var nodeByTreeGuid = new Dictionary<string, GoodsTreeGroupChilds>(StringComparer.OrdinalIgnoreCase);

        // Each node is indexed both by its group guid, used for the starting lookup, and by its
        // tree guid, used to climb to parents. A later duplicate overwrites an earlier one.
        foreach (var n in allTreeGroups)
        {
            if (!string.IsNullOrWhiteSpace(n.GroupGuid)) nodeByGroupGuid[n.GroupGuid] = n;
            if (!string.IsNullOrWhiteSpace(n.TreeGuid)) nodeByTreeGuid[n.TreeGuid] = n;
        }

        var globalSettings = await _dbFactory.GetGlobalSettings(token).ConfigureAwait(false);
        // With no configured root, paths climb until a node has no parent or its parent is not
        // found.
        var rootTreeGuid = globalSettings?.POSSettings?.SaleTreeGroup?.TreeGuid; // koreň výberovej štruktúry

        var resolvedGroups = new Dictionary<string, (string? name, string? path)>(StringComparer.OrdinalIgnoreCase);

        foreach (var item in itemList)
        {
            var goodsGuid = item.GoodsGuid;
            if (string.IsNullOrWhiteSpace(goodsGuid))
            {
                SetUnassigned(item);
                continue;
            }

            // goods stays null when the guid is not among the loaded goods; code and name are then
            // left as they are.
            goodsByGuid.TryGetValue(goodsGuid, out var goods);

            // Ak chýba kód alebo názov riadku, doplní sa z tovaru.
            if (string.IsNullOrWhiteSpace(item.Code) && goods is not null)
                item.Code = !string.IsNullOrWhiteSpace(goods.PLU) ? goods.PLU : goods.Code;

            if (string.IsNullOrWhiteSpace(item.Name) && goods is not null)
                item.Name = goods.Name;

            // Kategória z tovaru, inak z väzieb tovaru na kategórie.
            var groupGuid = goods?.Group?.Guid;
            if (string.IsNullOrWhiteSpace(groupGuid))
                groupGuid = (await _dbFactory.GetGoodsJoinedGroupGuids(goodsGuid!, token).ConfigureAwait(false)).FirstOrDefault();

            if (string.IsNullOrWhiteSpace(groupGuid))
            {
                // Bez kategórie → "bez kategórie" + žiadna cesta
                SetUnassigned(item);
                continue;
            }

            item.GroupGuid = groupGuid;

            // Resolved names and paths are cached per group guid for this call only, so rows
            // sharing a category walk the tree once.
            if (!resolvedGroups.TryGetValue(groupGuid!, out var resolved))
            {
                resolved = ResolveGroupPath(groupGuid!, nodeByGroupGuid, nodeByTreeGuid, rootTreeGuid);
                resolvedGroups[groupGuid!] = resolved;
            }

            // A group missing from the tree keeps its GroupGuid but gets the placeholder name, so
            // it still sorts among the assigned rows.
            item.GroupName = resolved.name ?? UnassignedGroupName;
            item.GroupPath = resolved.path;
        }
    }

    /// <summary>Nastaví polia kategórie na placeholder "bez kategórie" (a vynuluje cestu/guid).</summary>
    private void SetUnassigned(PluReportRecordItem item)
    {
        // Clearing the guid is what sends the row to the end of the sort in CreatePluReport.
        item.GroupGuid = null;
        item.GroupName = UnassignedGroupName;
        item.GroupPath = null;
    }

    /// <summary>
    /// Climbs from the group's node through ParentTreeGuid. For example, with root Root and nodes
    /// Drinks &gt; Beer, it starts at Beer and collects [Beer]. The parent Drinks is not the root,
    /// so it moves there and collects [Drinks, Beer]. Drinks' parent is the root, so it stops,
    /// returning name "Beer" and path "Drinks/Beer". A group absent from the tree gives (null,
    /// null).
    /// </summary>
    private static (string? name, string? path) ResolveGroupPath(
        string groupGuid,
        Dictionary<string, GoodsTreeGroupChilds> nodeByGroupGuid,
        Dictionary<string, GoodsTreeGroupChilds> nodeByTreeGuid,
        string? rootTreeGuid)
    {
        // Cesta vznikne posunom po rodičoch až po koreň výberovej štruktúry.
        if (!nodeByGroupGuid.TryGetValue(groupGuid, out var node)) return (null, null);

        string? ownName = node.Group?.Name;
        var segments = new List<string>();
        var cur = node;
        // The guard caps the climb at 100 steps, so a parent cycle cannot loop forever.
        var guard = 0;

        while (cur is not null && guard++ < 100)
        {
            if (!string.IsNullOrWhiteSpace(rootTreeGuid) && string.Equals(cur.TreeGuid, rootTreeGuid, StringComparison.OrdinalIgnoreCase))
                break; // dosiahli sme koreň výberovej štruktúry — ten názov nezobrazujeme

            var segName = cur.Group?.Name;
            if (!string.IsNullOrWhiteSpace(segName)) segments.Insert(0, segName!);

            if (string.IsNullOrWhiteSpace(cur.ParentTreeGuid)
                || (rootTreeGuid is not null && string.Equals(cur.ParentTreeGuid, rootTreeGuid, StringComparison.OrdinalIgnoreCase)))
                break; // nemá rodiča alebo je priamy potomok koreňa výberovej štruktúry

            // An unknown parent sets cur to null, which ends the loop with the segments collected
            // so far.
            nodeByTreeGuid.TryGetValue(cur.ParentTreeGuid, out cur);
        }

        // When no segment was collected, for example when the start node is the root itself, the
        // path falls back to the group's own name.
        var path = segments.Count > 0 ? string.Join("/", segments) : ownName;
        return (ownName, path);
    }

    /// <summary>
    /// Rounds to the given decimals with PaperMath and formats in the current culture, so the
    /// export text depends on the machine's locale.
    /// </summary>
    private static string FormatNum(decimal value, int decimals) =>
        PaperMath.Round(value, decimals).ToString(CultureInfo.CurrentCulture);

    /// <summary>Pripojí &lt;name&gt;escapedValue&lt;/name&gt;; null/prázdna hodnota = prázdny element.</summary>
    private static void AppendXmlElement(System.Text.StringBuilder sb, string name, string? value)
    {
        // A null or empty value produces an empty element rather than omitting it, so every record
        // has the same elements.
        sb.Append('<').Append(name).Append('>');
        if (!string.IsNullOrEmpty(value))
            sb.Append(System.Security.SecurityElement.Escape(value));
        sb.Append("</").Append(name).Append('>');
    }
}
