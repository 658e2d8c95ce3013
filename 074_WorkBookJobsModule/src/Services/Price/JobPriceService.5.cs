/*
 * Converts a job price quote that allows several resources per activity into one that does not.
 * The request's Id names the JobPrice row. Its lines are first read in single-line form, then the
 * row's AllowMultiResource flag is cleared. Each line is then written back through the activity
 * PUT service in the same process. The PUTs run one at a time, each awaited before the next.
 */
using System.Runtime.CompilerServices;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using static WorkBook.Shared.DataAccess.Sdk.FullJoinHelper; (namespace held by no part)
using static WorkBook.Shared.DataAccess.Extensions.WBIds;

namespace WorkBook.Jobs.Module.Services.Price
{
    public partial class JobPriceService : WorkBookService
    {
        // Its Get(PriceQuoteDetailActivityCostVisualizationRequest) (another version) was moved to the left-out JobPriceService.15,
        // and its Get(PriceQuoteJobCostVisualizationRequest) to the built JobPriceService.16.

        #region Multiple Resources Per Activity
        public async Task Post(JobConvertMPQToPQInternalRequest request)
        {
            // The request carries only the price id, and all the work happens in the private
            // helper.
            await convertMPQtoPQ(request.Id);
        }

        /// <summary>
        /// id is the JobPrice key: it selects the row for the flag update and is the source of the
        /// lines.
        /// </summary>
        private async Task convertMPQtoPQ(int id)
        {
            // The lines are captured while the quote still has AllowMultiResource set, before the
            // update below changes it.
            var mpqLines = await getMPQLinesAsPQLines(id);

            // Only the AllowMultiResource column is written, on the row whose Id equals id; other
            // fields of the new object are ignored. If no lines come back, this update still runs
            // and the loop does nothing.
            await Db.UpdateOnlyFieldsAsync(new JobPrice
            {
                AllowMultiResource = false
            }, jp => jp.AllowMultiResource, jp => jp.Id == id);

            foreach (var line in mpqLines)
            {
                // Each field of the loaded line is copied into a PUT request that runs in-process
                // with the "PUT" verb, so the activity update logic sees the flag already false.
                await ResolveAsync(new JobPriceActivityPutRequest
                {
                    ColorId = line.ColorId,
                    ContingencyAmount = line.ContingencyAmount,
                    HoursSale = line.HoursSale,
                    HoursCost = line.HoursCost,
                    HoursCostCurrency = line.HoursCostCurrency,
                    HoursSaleCurrency = line.HoursSaleCurrency,
                    Id = line.Id,
                    ExternalProfit = line.ExternalProfit,
                    ActivityId = line.ActivityId,
                    ActivityText = line.ActivityText,
                    PhaseNumber = line.PhaseNumber,
                    VAT = line.VAT,
                    Rate = line.Rate,
                    LineNumber = line.LineNumber,
                    SupplierId = line.SupplierId,
                    PageBreak = line.PageBreak,
                    StartDate = line.StartDate,
                    EndDate = line.EndDate,
                    MaterialSaleCurrency = line.MaterialSaleCurrency,
                    MaterialCostCurrency = line.MaterialCostCurrency,
                    MaterialSale = line.MaterialSale,
                    MaterialCost = line.MaterialCost,
                    MaterialProfit = line.MaterialProfit,
                    ExternalCostCurrency = line.ExternalCostCurrency,
                    ExternalCost = line.ExternalCost,
                    ExternalUnitNumber = line.ExternalUnitNumber,
                    ExtraSaleCurrency = line.ExtraSaleCurrency,
                    ExtraSale = line.ExtraSale,
                    DiscountCurrency = line.DiscountCurrency,
                    Discount = line.Discount,
                    ResourceId = line.ResourceId,
                    PriceId = line.PriceId

                }, "PUT");
            }
        }

        #endregion
    }
}
