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
        [RequiredRole("Employee")]
        public async Task<List<PriceQuoteDetailActivityCostVisualization>> Get(PriceQuoteDetailActivityCostVisualizationRequest request)
        {
            // Each row pairs an activity with one resource. The hours figures are worked out in
            // SQL only for resources whose type is ReportableHome, and are null for every other
            // type.
            var q = Db.From<PriceQuoteDetailActivityCostVisualization>()
                .LeftJoin<Resource>((PriceQuoteDetailActivityCostVisualization pqCostVisualization, Resource resource) => resource.Id == pqCostVisualization.ResourceId).LeftJoin<Resource, TimepostResourceType>()
                .WBIn((PriceQuoteDetailActivityCostVisualization pqCostVisualization) => pqCostVisualization.PriceQuoteId, request.PriceQuoteIds)
                .Select((PriceQuoteDetailActivityCostVisualization pqCostVisualization, Resource resource, TimepostResourceType resourceType) => new
                {
                    pqCostVisualization.ActivityId,
                    pqCostVisualization.ResourceId,
                    pqCostVisualization.ResourceCostCurrency,
                    pqCostVisualization.ResourceSaleCurrency,
                    pqCostVisualization.ResourceCost,
                    pqCostVisualization.ResourceSale,
                    pqCostVisualization.PriceQuoteId,
                    pqCostVisualization.JobId,
                    HoursCost = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", dbo.Timepost_HoursConverter(NULL, {request.CurrencyTableId}, {request.CurrencyId}, IIF(t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceCost)}"", t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}""))), 0) END"))),
                    HoursSale = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", dbo.Timepost_HoursConverter(NULL, {request.CurrencyTableId}, {request.CurrencyId}, IIF(t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceSale)}"", t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}""))), 0) END"))),
                    HoursCostCurrency = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", IIF(t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceCost)}"", t0.""{nameof(pqCostVisualization.ResourceCostCurrency)}"")), 0) END"))),
                    HoursSaleCurrency = Sql.Convert<decimal>(Sql.Custom(FormattableStringFactory.Create($@"CASE WHEN {resourceType.Id}={(int)ResourceTypeCalendarEnum.ReportableHome} THEN ISNULL(dbo.Timepost_CommitedReportableHours(t0.""{nameof(pqCostVisualization.PriceQuoteId)}"", NULL, t0.""{nameof(pqCostVisualization.ActivityId)}"", IIF(t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"" IS NULL, t0.""{nameof(pqCostVisualization.ResourceSale)}"", t0.""{nameof(pqCostVisualization.ResourceSaleCurrency)}"")), 0) END"))),
                });

            var activitiesWithResources = (await Db.SelectAsync<PriceQuoteDetailActivityCostVisualization>(q)).ToList();

            // Rows without a resource are fetched separately. They carry no hours figures, and
            // they are appended after the rows that have a resource.
            var activitiesWithoutResources = await Db.SelectAsync<PriceQuoteDetailActivityCostVisualization>(Db.From<PriceQuoteDetailActivityCostVisualization>()
                .WBIn((PriceQuoteDetailActivityCostVisualization pqCostVisualization) => pqCostVisualization.PriceQuoteId, request.PriceQuoteIds)
                .Where<PriceQuoteDetailActivityCostVisualization>(x => x.ResourceId == null));

            activitiesWithResources.AddRange(activitiesWithoutResources);

            return activitiesWithResources;
        }

        #region Multiple Resources Per Activity
        public async Task Post(JobConvertMPQToPQInternalRequest request)
        {
            await convertMPQtoPQ(request.Id);
        }

        /// <summary>
        /// The lines are read in single-resource form before the flag is cleared. Each line is then
        /// written back through the single-line put, so a line that had several resources is saved
        /// once per resource under the same Id.
        /// </summary>
        private async Task convertMPQtoPQ(int id)
        {
            // This read has to come before the flag update, because the split lines are built from
            // the multi-resource rows as they are at that moment.
            var mpqLines = await getMPQLinesAsPQLines(id);

            await Db.UpdateOnlyFieldsAsync(new JobPrice
            {
                AllowMultiResource = false
            }, jp => jp.AllowMultiResource, jp => jp.Id == id);

            foreach (var line in mpqLines)
            {
                await Post(new JobPriceActivityPutRequest
                {
                    ProdId = line.ColorId,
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

                });
            }
        }

        #endregion
    }
}
