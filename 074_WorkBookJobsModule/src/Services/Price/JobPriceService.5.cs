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
        [RequiredRole("2")]
        public async Task<PriceQuoteDisplaySetting> Put(JobPriceDisplaySettingsRequest request)
        {
            // Only the reference type and reference id are inserted, and the other settings
            // columns keep their database defaults. The row is then read back so the caller and
            // the notification receive the stored values.
            await Db.InsertOnlyAsync(new PriceQuoteDisplaySetting()
            {
                ReferenceType = request.ReferenceType,
                ReferenceId = request.ReferenceId
            }, q => new
            {
                ReferenceType = q.ReferenceType,
                ReferenceId = q.ReferenceId
            });

            // Single returns one row that matches this reference.
            var priceQuoteDisplaySetting = await Db.SingleAsync<PriceQuoteDisplaySetting>(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType);

            SendJobPriceSettingNotification(priceQuoteDisplaySetting, NotificationType.Create);
            return priceQuoteDisplaySetting;
        }

        [RequiredRole("2")]
        public async Task<PriceQuoteDisplaySetting> Patch(JobPriceDisplaySettingPatchRequest request)
        {
            var priceQuoteDisplaySetting = await (await this.PatchObject(_userSessionProvider, request.Patch))
                .Execute(true);
            SendJobPriceSettingNotification(priceQuoteDisplaySetting, NotificationType.Edit);
            return priceQuoteDisplaySetting;
        }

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

        [RequiredRole("Employee")]
        public async Task<IEnumerable<PriceQuoteJobCostVisualization>> Get(PriceQuoteJobCostVisualizationRequest request)
        {
            var q = Db.From<JobPrice>()
                .WBIn(x => x.Id, request.PriceQuoteIds);
            var priceQuotes = await Db.WBSelectAsync(q);

            // Quotes are grouped by job, so the activity costs are computed once per job using
            // that job's company currency.
            var jobPQLookup = priceQuotes.ToLookup(x => x.JobId);

            var jobCompanyQ = Db.From<Company>().Join<Job>((comp, j) => j.CompanyId == comp.Id)
                .WBIn((Job x) => x.Id, jobPQLookup.Select(x => x.Key))
                .Select((comp, j) => new
                {
                    JobId = j.Id,
                    CurrencyTableId = comp.CurrencyTableID,
                    CurrencyId = comp.CurrencyID
                });

            // This assumes every job that has a quote also has a company. Otherwise, the lookup by
            // job id inside the loop throws.
            var jobCompanies = (await Db.WBSelectAsync<Company, (int JobId, int CurrencyTableId, int CurrencyId)>(jobCompanyQ)).ToDictionary(x => x.JobId);

            Func<IGrouping<int, JobPrice>, Task<PriceQuoteJobCostVisualization>> getVisualization = async x =>
            {
                // The call goes through the activity cost handler with all of the job's quote ids
                // at once.
                var activityCosts = await Get(new PriceQuoteDetailActivityCostVisualizationRequest
                {
                    PriceQuoteIds = x.Select(y => y.Id).ToArray(),
                    CurrencyTableId = jobCompanies[x.Key].CurrencyTableId,
                    CurrencyId = jobCompanies[x.Key].CurrencyId
                });
                return new PriceQuoteJobCostVisualization
                {
                    JobId = x.Key,
                    ActivityAmountPurchases = activityCosts
                    .ToDictionary(y => y.ActivityId, y => y.AmountPurchases)
                };
            };

            var pqVisualizations = new List<PriceQuoteJobCostVisualization>();
            // The jobs are processed one after another, so the queries for different jobs never
            // run at the same time on the shared connection.
            foreach (var x in jobPQLookup)
            {
                pqVisualizations.Add(await getVisualization(x));
            }
            return pqVisualizations;
        }

        #region Multiple Resources Per Activity
        public async Task<List<JobPriceActivity>> Get(JobMPriceConvertedActivitiesInternalRequest request)
        {
            return await getMPQLinesAsPQLines(request.Id);
        }

        public async Task Post(JobConvertPQToMPQInternalRequest request)
        {
            await convertPQtoMPQ(request.Id);
        }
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

        /// <summary>
        /// Returns the quote's lines in one-resource-per-line form, whether or not the quote stores
        /// several resources per line. A line with several resources becomes one line per resource,
        /// and all of those lines share the original line Id.
        /// </summary>
        private async Task<List<JobPriceActivity>> getMPQLinesAsPQLines(int id)
        {
            // This check applies only when id is 0. Any other id reads its lines directly, and an
            // unknown id simply yields an empty list.
            if (id == 0 && !await Db.ExistsAsync<JobPrice>(jp => jp.Id == id))
            {
                throw new WorkBookServerException("Invalid price quote id");
            }
            var lines = await Db.SelectAsync(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == id));
            // The join restricts the resource rows to lines that belong to this quote.
            var multiRes = Db.From<JobPriceActivityResources>()
                .LeftJoin<JobPriceActivityResources, JobPriceActivity>((jpar, jpa) => jpar.ActivityId == jpa.Id)
                .Where<JobPriceActivity>(jpa => jpa.PriceId == id);
            var lineResources = await Db.SelectAsync(multiRes);

            var newLines = new List<JobPriceActivity>();
            foreach (var line in lines)
            {
                var _res = lineResources.Where(x => x.ActivityId == line.Id);
                var resCount = _res.Count();
                // A line with no resources keeps its own ResourceId. A line with exactly one
                // resource takes that resource's ResourceId, and its other fields are kept as they
                // are.
                if (resCount <= 1)
                {
                    if (resCount == 1) { line.ResourceId = _res.First().ResourceId; }
                    newLines.Add(line);
                }
                else if (resCount > 1)
                {
                    var isFirst = true;
                    // The hours are summed before the loop so that every split line uses the same
                    // denominator for its contingency share.
                    var totHours = _res.Sum(x => x.Hours);
                    foreach (var res in _res)
                    {
                        var newLine = new JobPriceActivity
                        {
                            Id = line.Id,
                            PriceId = line.PriceId,
                            ResourceId = res.ResourceId,
                            Hours = res.Hours
                        };
                        // The contingency is split by each resource's share of the line's total
                        // hours. For example, resources with 30 and 10 hours on a line with 200
                        // contingency get 150 and 50. When the line has zero total hours, every
                        // split line gets 0. A null contingency counts as 0.
                        newLine.ContingencyAmount = totHours == 0 ? 0 : res.Hours / totHours * (line.ContingencyAmount ?? 0);
                        newLine.HoursCostCurrency = res.ResourceCostCurrency;
                        newLine.HoursSaleCurrency = res.ResourceSaleCurrency;
                        newLine.HoursCost = res.ResourceCost;
                        newLine.HoursSale = res.ResourceSale;
                        newLine.ExternalProfit = line.ExternalProfit;
                        newLine.ActivityId = line.ActivityId;
                        newLine.ActivityText = line.ActivityText;
                        newLine.PhaseNumber = line.PhaseNumber;
                        newLine.VAT = line.VAT;
                        newLine.Rate = line.Rate;
                        newLine.LineNumber = line.LineNumber;
                        newLine.SupplierId = line.SupplierId;
                        newLine.PageBreak = line.PageBreak;
                        newLine.StartDate = line.StartDate;
                        newLine.EndDate = line.EndDate;
                        newLine.ColorId = line.ColorId;
                        // Material, external, extra and discount amounts go only to the first
                        // split line and are null on the rest. This keeps the line totals from
                        // being counted once per resource.
                        newLine.MaterialSaleCurrency = isFirst ? line.MaterialSaleCurrency : null;
                        newLine.MaterialCostCurrency = isFirst ? line.MaterialCostCurrency : null;
                        newLine.MaterialSale = isFirst ? line.MaterialSale : null;
                        newLine.MaterialCost = isFirst ? line.MaterialCost : null;
                        newLine.MaterialProfit = isFirst ? line.MaterialProfit : null;
                        newLine.ExternalCostCurrency = isFirst ? line.ExternalCostCurrency : null;
                        newLine.ExternalCost = isFirst ? line.ExternalCost : null;
                        newLine.ExternalUnitNumber = isFirst ? line.ExternalUnitNumber : null;
                        newLine.ExtraSaleCurrency = isFirst ? line.ExtraSaleCurrency : null;
                        newLine.ExtraSale = isFirst ? line.ExtraSale : null;
                        newLine.DiscountCurrency = isFirst ? line.DiscountCurrency : null;
                        newLine.Discount = isFirst ? line.Discount : null;
                        isFirst = false;
                        newLines.Add(newLine);
                    }
                }
            }
            return newLines;
        }

        /// <summary>
        /// Turns the quote into a multi-resource quote. Each line's single resource and its hours
        /// fields move into a resource row, and the quote is then recalculated.
        /// </summary>
        private async Task convertPQtoMPQ(int id)
        {
            // Id 0 is rejected here, before the edit-permission check and the multi-line check
            // run.
            ReuseConnection();
            if (id == 0)
            {
                throw new WorkBookServerException("Invalid price quote id");
            }
            await ResolveAsync(new CanEditJobPriceRequest
            {
                Id = id
            }, "GET");

            var validatedId = id;
            if (!await multiResourceLineAllowedOnPQCheck(validatedId))
            {
                throw MessageException(MessageEnum.PQ_MULTI_LINE_INFO);
            }
            // The lines are read before the transaction starts. Inside it, the values captured
            // here are used to create the resource rows, after the same fields have been cleared
            // on the line itself.
            var lines = await Db.SelectAsync<JobPriceActivity>(Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == validatedId));

            // The flag change, the per-line moves and the recalculation run in one transaction, so
            // a failure leaves the quote unconverted.
            await CreateTransactionAsync(async () =>
            {
                await Db.UpdateOnlyFieldsAsync(new JobPrice()
                {
                    AllowMultiResource = true
                },
                jp => jp.AllowMultiResource,
                jp => jp.Id == validatedId);

                foreach (var line in lines)
                {
                    // Lines without a resource are left untouched and get no resource row.
                    if (line.ResourceId != null)
                    {
                        // The resource and hours fields are cleared on the line because, once
                        // converted, they live in the resource row that the next call creates from
                        // the captured values.
                        await Db.UpdateOnlyFieldsAsync(new JobPriceActivity()
                        {
                            ResourceId = null,
                            Hours = null,
                            HoursCostCurrency = null,
                            HoursSaleCurrency = null,
                            HoursCost = null,
                            HoursSale = null
                        },
                        jpa => new
                        {
                            jpa.ResourceId,
                            jpa.Hours,
                            jpa.HoursCostCurrency,
                            jpa.HoursSaleCurrency,
                            jpa.HoursCost,
                            jpa.HoursSale
                        },
                        jpa => jpa.Id == line.Id);

                        await ResolveAsync(new JobPriceActivityResourcePutInternalRequest()
                        {
                            ActivityLineId = line.Id,
                            ResourceId = line.ResourceId.Value,
                            Hours = line.Hours,
                            ResourceCostCurrency = line.HoursCostCurrency,
                            ResourceSaleCurrency = line.HoursSaleCurrency,
                        }, "PUT");
                    }
                }

                // The recalculation runs last, after every line has its resource row.
                await Post(new JobPriceRecalculateRequest { Id = validatedId });
            });
        }

        #endregion
    }
}
