/*
 * Turns an imported accounts-payable invoice into creditor vouchers, one per company and creditor
 * found among its lines. For each group the invoice amounts are negated, converted to the company
 * currency with a looked-up rate and rounded. Any rounding gap between the lines and the header is
 * then spread one cent at a time. Header and lines are inserted, marked in process with journal
 * number zero, and linked requisitions are eliminated through a stored procedure. Flagged purchase
 * orders are settled, and the new header id is written back onto the request lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Integration.SageMAS500.Module.Services.Requests;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
    [Authenticate]
    public partial class SageMAS500Service : WorkBookService    
    {            
        /// <summary>
        /// Expects the request's lookup tables (currencies, compIdsDict, poDict, activityDict,
        /// jobIdsDict) to hold entries for the invoice currency and for every company, job and
        /// activity type used by its lines.
        /// </summary>
        private async Task CreateVouchersAsync(APInvoiceRequest request)
        {
            // Each distinct (CompanyId, CreditorId) pair becomes its own voucher. Both keys are
            // read with .Value, so a line with a null company or creditor throws
            // InvalidOperationException.
            foreach (var linesgrouped in request.Lines.GroupBy(x => new { x.CompanyId, x.CreditorId }))
            {
                // Amounts are negated, so invoice lines of 100 and 50 give a header amount of
                // -150.
                var credAmount = -linesgrouped.Sum(x => x.Amount);

                // The rate converts from the invoice currency to the company's own currency on the
                // invoice date, using that company's currency table.
                var vendorCurrencyFactor = await ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
                {
                    Date = request.Inv.InvoiceDate,
                    FromCurrency = request.currencies[request.Inv.Currency].Id,
                    ToCurrency = request.compIdsDict[linesgrouped.Key.CompanyId!.Value].CurrencyId,
                    CurrencyTableId = request.compIdsDict[linesgrouped.Key.CompanyId.Value].CurrencyTableId
                });

                // Math.Round defaults to banker's rounding, so -150 at factor 1.0033 is -150.495,
                // which becomes -150.50.
                var credAmountBaseCurr = Math.Round(credAmount * vendorCurrencyFactor.Factor, 2);

                // The header carries no VAT. The voucher number is reused as the invoice number,
                // and the imported invoice number appears only in the comment.
                var header = new CreditorInvoice
                {
                    CompanyId = linesgrouped.Key.CompanyId!.Value,
                    VendorId = linesgrouped.Key.CreditorId!.Value,
                    VoucherNumber = request.Inv.VoucherNumber,
                    NetCurrencyAmount = credAmount,
                    VATCurrencyAmount = 0,
                    TotalCurrencyAmount = credAmount,
                    OriginalTotalCurrencyAmount = credAmount,
                    NetAmount = credAmountBaseCurr,
                    VATAmount = 0,
                    TotalAmount = credAmountBaseCurr,
                    InvoiceNumber = request.Inv.VoucherNumber,
                    InvoiceDate = request.Inv.InvoiceDate,
                    PostDate = request.Inv.InvoiceDate,
                    InvoiceDueDate = request.Inv.DueDate,
                    CurrencyId = request.currencies[request.Inv.Currency].Id,
                    CurrencyFactor = vendorCurrencyFactor.Factor,
                    CurrencyDate = request.Inv.InvoiceDate,
                    Comment = $"Invoice number: {request.Inv.InvoiceNumber}",
                    VATPercentage = 0
                };

                //Create line created on company currency\

                decimal checkSum = 0;

                var lines = new List<CreditorInvoiceDetail>();

                foreach (var line in linesgrouped)
                {
                    var orgCurrAmount = -line.Amount;

                    // Each line is rounded on its own, so the sum of the lines can drift from the
                    // rounded header total.
                    var lineBaseCurr = Math.Round(orgCurrAmount * vendorCurrencyFactor.Factor, 2);

                    checkSum += lineBaseCurr;

                    int? activityId = null;
                    int? poId = null;

                    // A line keeps its purchase order as requisition only when poDict knows that
                    // job and PO pair, and then it uses the PO's activity. Otherwise the activity
                    // comes from the line's activity type, and Single() requires exactly one
                    // activity for that type.
                    if (line.PurchaseOrderId is not null)
                    {
                        if (request.poDict.ContainsKey((line.JobId, line.PurchaseOrderId.Value)))
                        {
                            activityId = request.poDict[(line.JobId, line.PurchaseOrderId.Value)].ActivityId;
                            poId = line.PurchaseOrderId;
                        }
                        else
                        {
                            activityId = request.activityDict[line.ActivityType].Single().Id;
                        }
                    }
                    else
                    {
                        activityId = request.activityDict[line.ActivityType].Single().Id;
                    }

                    var job = request.jobIdsDict[line.JobId];

                    // The sales factor comes from the job's price list for the chosen activity. A
                    // missing factor falls back to 1, so the sale amounts equal the cost amounts.
                    var salesFactor = await ResolveAsync<decimal?>(new PriceExternalProfitFactorRequest
                    {
                        JobId = line.JobId,
                        ActivityId = activityId,
                        PriceListId = job.PricelistId,
                        PriceLookupDate = request.Inv.InvoiceDate
                    });

                    if (salesFactor == null)
                    {
                        salesFactor = 1;
                    }

                    // The same text fills both Description and Comment. The PO and vendor parts
                    // are appended only when present.
                    var comment = $"Invoice number: {request.Inv.InvoiceNumber}";

                    if (line.PurchaseOrderId is not null)
                    {
                        comment = comment + $" - PO {line.PurchaseOrderId}";
                    }

                    if (!string.IsNullOrEmpty(request.Inv.Vendor))
                    {
                        comment = comment + Environment.NewLine + $"Vendor: {request.Inv.Vendor}";
                    }

                    if (!string.IsNullOrEmpty(request.Inv.VendorName))
                    {
                        comment = comment + Environment.NewLine + $"Vendor name: {request.Inv.VendorName}";
                    }

                    lines.Add(new CreditorInvoiceDetail
                    {                        
                        CompanyId = linesgrouped.Key.CompanyId!.Value,
                        VoucherNumber = request.Inv.VoucherNumber,
                        JobId = line.JobId,
                        ActivityId = activityId,
                        RequisitionId = poId,
                        NetCurrencyAmount = orgCurrAmount,
                        VATCurrencyAmount = 0,
                        TotalCurrencyAmount = orgCurrAmount,
                        OriginalCurrencyNetAmount = orgCurrAmount,
                        SaleCurrencyAmount = orgCurrAmount * salesFactor,
                        NetAmount = lineBaseCurr,
                        OriginalNetAmount = lineBaseCurr,
                        VATAmount = 0,
                        SaleAmount = lineBaseCurr * salesFactor,
                        Description = comment,
                        Comment = comment,
                        PricelistId = job.PricelistId,
                        LineType = LineType.Calculation,
                        PriceFactor = salesFactor
                    });
                }

                // Example: lines -100 and -50 at factor 1.0033 round to -100.33 and -50.16 (sum
                // -150.49), while the header is -150.50. That leaves a difference of 0.01, which
                // must be moved into the lines.
                var difference = checkSum - credAmountBaseCurr;

                int correctionCounter = 0;

                // Capped at 1000 passes, so a difference that never reaches zero ends in the
                // exception below instead of looping forever.
                while (difference != 0 && correctionCounter < 1000)
                {
                    correctionCounter++;

                    // Lines are visited largest absolute amount first, and each visit takes one
                    // cent. In the example, -100.33 becomes -100.34, and the lines then sum to the
                    // header.
                    foreach (var line in lines.OrderByDescending(x => Math.Abs(x.NetAmount ?? 0)).ToArray())
                    {
                        var differenceRaw = 0.01M * Math.Sign(difference);

                        difference -= differenceRaw;

                        line.NetAmount -= differenceRaw;
                        line.OriginalNetAmount -= differenceRaw;
                        // SaleAmount is recomputed from the corrected net amount. The currency
                        // amounts are left unchanged, because only company-currency rounding is
                        // being corrected.
                        line.SaleAmount = line.NetAmount * line.PriceFactor;

                        if (difference == 0)
                        {
                            break;
                        }
                    }
                }

                if (correctionCounter >= 1000)
                {
                    throw new WorkBookServerException("Unable to handle company amount rounding errors within an acceptable number of corrections");
                }

                //Insert voucher
                header.Id = (int)await Db.InsertAsync(header, true);

                // Lines are inserted after the header, and each insert returns the new identity,
                // which is stored on the line for the journal update below.
                foreach (var line in lines)
                {
                    line.Id = (int)await Db.InsertAsync(line, true);
                }

                //Mark as in process - locks the record. 
                header.JournalNumber = 0;
                // Journal number 0 with status 50 marks the voucher as in process. The update is
                // filtered by company and voucher number, not by the header id.
                header.VoucherStatusId = 50;

                //Ensure no other attempt to update
                await Db.UpdateOnlyFieldsAsync(header, x => new { x.JournalNumber, x.VoucherStatusId }, x => x.CompanyId == header.CompanyId && x.VoucherNumber == header.VoucherNumber);

                // Each detail line is also given journal number 0, matched by the id it got on
                // insert.
                foreach (var line in lines)
                {
                    line.JournalNumber = 0;

                    await Db.UpdateOnlyFieldsAsync(line, x => new { x.JournalNumber }, x => x.Id == line.Id);
                }

                //Eliminate requisition if it includes this peice work    (Requisition only expected if created from peice work - if so there wil only be one PoId per voucher)

                foreach (var reqId in lines.Where(x => x.RequisitionId.HasValue).Select(x => x.RequisitionId!.Value).Distinct())  //Not single to handle possible manual changes in import file
                {
                    // The procedure runs once per distinct requisition id on this voucher, with
                    // the current user, company and voucher number.
                    using var cmd = Db.SqlProc("JobReqEliminateOnVoucher", new
                    {
                        UserId = this.UserSession.UserId,
                        ReqId = reqId,
                        CompanyId = linesgrouped.Key.CompanyId!.Value,
                        CreditorVoucherNumber = request.Inv.VoucherNumber
                    });


                    await cmd.ExecuteNonQueryAsync();
                }

                foreach (var invline in linesgrouped)
                {
                    // A purchase order is settled only when its line is flagged for settlement and
                    // the order currently has status 40 or 70. It then moves to status 80,
                    // recording this voucher number.
                    if (invline.PurchaseOrderId.HasValue && invline.SettlePurchaseOrder && await Db.ExistsAsync<PurchaseOrder>(x => x.Id == invline.PurchaseOrderId.Value && new List<int> { 40, 70 }.Contains(x.Status)))
                    {
                        ReuseConnection();

                        await ResolveAsync(new PurchaseOrderStatusRequest
                        {
                            Id = (int)invline.PurchaseOrderId,
                            StatusId = 80,
                            SettledVouchNumber = request.Inv.VoucherNumber
                        });
                    }
                }

                foreach (var invline in linesgrouped)
                {
                    // Every request line in the group receives the same header id, replacing
                    // whatever Id it had before.
                    invline.Id = header.Id; //"Back" annotting ID on passed object
                }
            }

            return;
        }
    }
}
