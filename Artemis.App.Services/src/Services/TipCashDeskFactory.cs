using System.Text.Json;
using Artemis.Shared.Data;
using Artemis.Shared.Services;

namespace Artemis.App.Services.Services;

/// <summary>
/// The Tip cash desk of a fiscal device: a copy of one of its cash desks that takes the tips.
/// </summary>
internal static class TipCashDeskFactory
{
    public static bool IsTipCashDesk(FiskalCashDesk cashDesk)
    {
        return cashDesk.IsTipCashDesk() || (cashDesk.Settings?.IsTipCashDesk ?? false);
    }

    public static bool HasTipCashDesk(FiskalDevice device)
    {
        return device.CashDesks?.Any(c => c != null && IsTipCashDesk(c)) ?? false;
    }

    /// <summary>
    /// Adds to the device a Tip cash desk made from the source cash desk: its currency and its
    /// payment kinds (new guids), placed after the device's other cash desks. Null when the source
    /// has no payment kind, since a Tip cash desk takes tips only through payment kinds.
    /// </summary>
    public static FiskalCashDesk? CreateTipCashDesk(FiskalDevice device, FiskalCashDesk source, string? tipName)
    {
        var incomePayments = source.Income?.Where(p => p != null && p.IsPayment).ToList() ?? [];
        if (incomePayments.Count == 0)
        {
            return null;
        }

        var tip = new FiskalCashDesk
        {
            Guid = GuidService.NewGuidToString(),
            SystemType = (int)CallKindType.TipsCashDesk,
            ParentId = source.ParentId,
            ParentGuid = source.ParentGuid,
            ParentSystemType = source.ParentSystemType,
            Name = string.IsNullOrWhiteSpace(tipName) ? source.Name : tipName,
            ItemNo = (device.CashDesks?.Count > 0 ? device.CashDesks.Max(c => c.ItemNo) : 0) + 1,
            Currency = source.Currency,
            MovementCash = source.MovementCash,
            Settings = new FiskalCashDeskSettings { IsTipCashDesk = true },
        };
        tip.Income = incomePayments.Select(p => CopyPayment(p, tip)).ToList();
        tip.Expense = source.Expense?.Where(p => p != null && p.IsPayment).Select(p => CopyPayment(p, tip)).ToList();

        device.CashDesks ??= new List<FiskalCashDesk>();
        device.CashDesks.Add(tip);
        return tip;
    }

    private static FiskalCashDeskPayment CopyPayment(FiskalCashDeskPayment payment, FiskalCashDesk cashDesk)
    {
        var copy = JsonSerializer.Deserialize<FiskalCashDeskPayment>(JsonSerializer.Serialize(payment))!;
        copy.Id = 0;
        copy.Guid = GuidService.NewGuidToString();
        copy.ParentId = null;
        copy.ParentGuid = cashDesk.Guid;
        copy.ParentSystemType = cashDesk.SystemType;
        return copy;
    }
}
