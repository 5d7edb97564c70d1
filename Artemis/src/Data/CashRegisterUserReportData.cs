/*
 * Argument and result records for creating a user cash report from candidate fiscal devices.
 */
using Artemis.Bussiness.Data;
using Artemis.Shared.Data;

namespace Artemis.Data;
public record CreateUserReportArgs(List<FiskalDevice> AllPossibleDevices, ArtUser User, FiskalDevice? SelectedDevice, ArtUser Creator);
public record UserReportResult(ArtCashReportHeader Report, bool EnablePrint);
