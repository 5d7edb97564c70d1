/*
 * Declares cash report operations: creating user reports and cash in/out entries and loading
 * report info, each async and cancellable, plus one synchronous receipt call.
 */
using Artemis.Bussiness.Data;
using Artemis.Data;
using Artemis.Shared.Data;

namespace Artemis.Services;

public interface ICashReportService
{
    Task<UserReportResult> CreateUserReport(CreateUserReportArgs args, CancellationToken token = default);
    Task<CashInOutResult> CreateCashInOut(CashInOutCreatArgs args, CancellationToken token = default);

    Task<CashReportsResult> LoadReportInfo(LoadCashReportArgs args, CancellationToken token = default);

    void LoadCashReportGroupType(ArtReceipt paper, PaperKind paperKind);
}
