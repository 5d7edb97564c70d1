/*
 * CreateBill turns a paper's item records and payments into fiscal device commands, sends them,
 * and builds a Bill from the results. Grouped items are totalled and checked against the payments,
 * and that flag goes to the command builder along with the settings and paper. Commands are sent
 * one at a time under a shared cash desk semaphore. If every command succeeds, the bill takes its
 * fiscal number and totals from the first successful result, the paper is marked updated, and a
 * record with the serialized paper is stored.
 */
using Artemis.Bussiness.Data;
using Artemis.Bussiness.Papers;
using Artemis.Data;
using Artemis.Shared;
using CloudMe.API;
using DevicesSerializable.Enums;
using DevicesSerializable;
using Sarah;
using Tools;

namespace Artemis.Services;

/// <summary>
/// Embedded POS cash service.
/// </summary>
public partial class POSCashEmbedded
{
    public bool IsEnabled { get; set; }

    public async Task<Bill> CreateBill(List<IPaperItem> records, POSOnlineDeviceSettings settings, string deviceCode, IPaperHeader paper, List<IPaperPayment> paymentsInput)
    {
        // When disabled, the method does no database or device work and returns a Bill whose Key
        // and Code are both zero.
        if (IsEnabled == false) return new Bill() { Key = 0, Code = 0 };
        var db = await POSCashRepository.GetDbNamesAsync(Program.DataConnectionString);
        var groupedItems = POSCashService.GroupItems(records);
        List<CreateCommandArgs> cmdArgs = [];

        var totalPrice = POSCashService.FiscalPriceTotal(groupedItems);
        // The result of the total-versus-payments check is not used to reject the bill here; it is
        // passed to CreateCommands as a flag.
        bool answer = POSCashService.IsFiscalCorrect(totalPrice, paymentsInput);
        var createdRes = await CommandBuilder.CreateCommands(settings, deviceCode, db.DataConnectionStringNet, answer, paper, groupedItems, paymentsInput);
        // A bad request, or a null or empty command array, ends the method with a zero Key and
        // zero Code, so nothing is sent to the device.
        if (createdRes.Answer == ResultObjectValid.BAD_REQUEST || createdRes.Commands is null || createdRes.Commands.Length == 0)
            return new Bill() { Key = 0, Code = 0 };

        cmdArgs = [.. createdRes.Commands];
        var results = new List<POSOnlineFiscalResult>();

        // Each built command is sent to the device in order; sending stops at the first failure.
        foreach (var cmd in cmdArgs)
        {
            results.AddRange(await POSCashService.CreateAndProcessCommand(settings.IPAddress, cmd.Id, cmd.Request, cmd.PaymentKeys, deviceCode, Program.CommandCashDeskSemaphore));
            // The check covers every result collected so far, so any failed result from the
            // current command stops the loop and later commands are never sent.
            if (results.Any(r => !r.Ok)) break;
        }

        var error = results.FirstOrDefault(r => !r.Ok)?.Error;
        // A failure returns the paper's Id with Code zero and skips the barcode, state update,
        // payments and stored record.
        if (error is not null)
            return new Bill() { Key = paper.Id, Code = 0 };
        // Only the first successful result supplies the fiscal number and the totals copied into
        // the bill below.
        var first = results.FirstOrDefault(r => r.Ok);
        var customBarCode =  POSCashRepository.VeltaLorGetBarcodeFiskalRecipPDF(db.DataConnectionString,paper.Id);
        await POSCashRepository.InsertFirstId(db.DataConnectionStringNet,paper.Id,customBarCode);
        var BillFin = new Bill() { Key = paper.Id, Code = first?.FiscalNumber ?? 0, BarCode = customBarCode };
        
        // Update BillState to uploaded status
        if (results.Any(r => r.Ok))
        {
            await POSCashRepository.Update(paper.Id);
        }
        else
        {
            System.Diagnostics.Trace.TraceInformation($"Update(paper.Id) not executed: No successful commands for paper.Id = {paper.Id}");
        }
        
        BillFin.PaymentsForBill = [];
        foreach (var x in paymentsInput)
        {
            // Each input payment becomes one bill payment that carries its amount.
            var payment = new Sarah.Bill.Payment(paper.Id, 1, 1, 1, x.Amount);
            BillFin.PaymentsForBill.Add(payment);
        }
        BillFin.Date = DateTime.Now;
        BillFin.OperId = paper.Cases.Operator;
        BillFin.SumTotal = first?.PaymentTotal ?? 0;
        BillFin.Sum = first?.ToPayment ?? 0;
        BillFin.SumBack = first?.ChangeFromPayment ?? 0;

        if (first?.Ok is true)
        {
            try
            {
                var customFiscalBarCode = await POSCashRepository.VeltaLorGetFiskalRecipPDF(db.DataConnectionString, new() { Key = paper.Id, Code = first.FiscalNumber }, Artemis.Core.LoginService.LoginModel.Username);

                // Debug logging
                System.Diagnostics.Trace.TraceInformation($"BarCode setting: FiscalNumber={first.FiscalNumber}, customBarCode={customFiscalBarCode}");
                System.Diagnostics.Trace.TraceInformation($"BillFin.Code={BillFin.Code}, BillFin.BarCode={BillFin.BarCode}");

                System.Diagnostics.Trace.TraceInformation($"Successfully updated FiskalCashDeskPayment for BillKey={paper.Id}, DeviceNum={first.FiscalNumber}, Operator={paper.Cases.Operator}");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError($"Failed to update FiskalCashDeskPayment for BillKey={paper.Id}, DeviceNum={first.FiscalNumber}: {ex.Message}");
                // Don't fail the entire bill creation if FiskalCashDeskPayment update fails
            }
        }

        // The record takes the document number from the first successful result, or zero without
        // one, and its prefixed number from DisplayBillCode on the bill's code and barcode.
        POSCashRepository.AddRecord(new()
        {
            Amount = BillFin.Sum,
            BillId = paper.Id,
            InvoiceId = paper.Cases.InvoiceId,
            DateCreated = DateTime.Now,
            DocDate = DateTime.Now,
            DocNum = first?.FiscalNumber ?? 0,
            PrefDocNum = Bill.DisplayBillCode(BillFin.Code, BillFin.BarCode),
            Paper = System.Text.Json.JsonSerializer.Serialize(paper),
            User = paper.Cases.Operator
        });
        return await Task.FromResult(BillFin);
    }
}
