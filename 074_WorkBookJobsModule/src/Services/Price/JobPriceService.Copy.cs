/*
 * Copies one job price's phases and lines onto another price of the same class, then duplicates
 * dimension values and, on request, transfers purchase-order and spot links. JobPriceCopyActivity
 * runs the copy in a fixed order: it prepares target phase numbering, copies phases, filters and
 * copies lines while recording old-to-new line ids in linelookup, then hands that map to the
 * dimension and link-transfer requests. Amounts pass through convertByRate using the class's
 * currencyRate value. convertDictionary narrows the line map to one new line per source line
 * before links are transferred.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.SelfFinancing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Visualizations.Core.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Visualizations.Job.Price; (namespace held by no part)
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Jobs.Module.Services.Price
{
    public partial class JobPriceService : WorkBookService
    {
        /// <summary>
        /// Phases must be written before lines, because each line's PhaseNumber is remapped through
        /// phasetransform, which is filled while copying the phases.
        /// </summary>
        private async Task JobPriceCopyActivity(JobPriceCopyLinesInternalRequest request,
                                                WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice sourceprice,
                                                WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice targetprice)
        {
            //Delete target when required
            var priceactivitiphases = await ResolveAsync(new JobPricePhasesRequest()
            {
                PriceId = targetprice.Id
            });
            // phasenum is the offset added to every source phase number, so copied phases land
            // after the target's existing ones.
            int phasenum = 1;
            if (priceactivitiphases.Count > 0)
            {
                // Existing phases are deleted only when the request asks for it and the target has
                // exactly one phase; in every other case the target's highest phase number becomes
                // the offset.
                if (request.DeleteExistingActitivyPhases == true && priceactivitiphases.Count == 1)
                {
                    await Db.DeleteAsync<JobPricePhase>(_ => _.PriceId == targetprice.Id);
                }
                else
                {
                    //Overwriting will generate phase issues!
                    phasenum = priceactivitiphases.Max(x => x.PhaseNumber);
                }
            }

            //Load phases
            var sourcephases = await ResolveAsync(new JobPricePhasesRequest()
            {
                PriceId = sourceprice.Id
            });


            // Maps each source phase number to its new number, for example target phases 1 to 3
            // give phasenum 3, so source phases 1 and 2 become 4 and 5; with an empty target,
            // phasenum stays 1 and source phase 1 becomes 2.
            Dictionary<int, int> phasetransform = [];
            foreach (var phase in sourcephases)
            {
                phasetransform[phase.PhaseNumber] = phase.PhaseNumber + phasenum;

                var newphase = new JobPricePhase();
                newphase.PopulateWith(phase);
                newphase.PriceId = targetprice.Id;
                newphase.PhaseNumber = phasetransform[phase.PhaseNumber];
                if (request.MultiplyValue.HasValue)
                {
                    // For example, a MultiplyValue of 3 turns the description "Design" into
                    // "Design x3".
                    newphase.Description = phase.Description + " x" + request.MultiplyValue.Value.ToString();
                }
                await ResolveAsync(newphase);
            }

            //Load activities to finally validate that we don't copy invalid activities, this can happen if PO has activity that is no longer allowed.

            List<Activity> allowedactivities = await ResolveAsync(new ActivitiesRequest()
            {
                JobId = targetprice.JobId,
                Active = true
            });
            // Stays null unless scope filtering applies below, and a null set means no line is
            // dropped for scope.
            HashSet<int> scopedActivityIds = null;

            // Scope filtering is used only when the target job's customer project is a mixed
            // retainer; otherwise scopedActivityIds stays null.
            if (request.ExcludeOutOfScopeActivities == true)
            {
                var sqlx = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
                sqlx.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id).Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == targetprice.JobId)
                .Where<CustomerProject>(cp => cp.ProjectRetainerIsMixedRetainer == true);

                if (await Db.ExistsAsync(sqlx))
                {
                    var sqla = await ResolveAsync(new ProjectScopedActivities()
                    {
                        JobId = targetprice.JobId
                    });
                    scopedActivityIds = sqla.Select(psa => psa.ActivityId).ToWBHashSet();
                }
            }

            // Activities active on the target job, keyed by id, so each source line's activity can
            // be checked in constant time.
            Dictionary<int, Activity> allowedactivitiesdict = allowedactivities.ToDictionary(x => x.Id, x => x);

            //Load Lines
            List<JobPriceActivity> sourcelines;
            // A multi-resource source copied into a target without multi-resource loads its lines
            // through getMPQLinesAsPQLines instead of the plain lines request.
            if (sourceprice.AllowMultiResource && !targetprice.AllowMultiResource)
            {
                sourcelines = await getMPQLinesAsPQLines(sourceprice.Id);
            }
            else
            {
                sourcelines = await ResolveAsync(new JobPriceActivitiesRequest()
                {
                    PriceId = sourceprice.Id,
                    JobId = sourceprice.JobId
                });
            }

            // Source line id to the ids of the new lines created from it; a list is kept because
            // one source Id can appear in more than one source line.
            Dictionary<int, List<int>> linelookup = [];

            foreach (var line in sourcelines)
            {
                // A line whose activity is out of scope is skipped entirely, but a line whose
                // activity is not active on the target is still copied with a null ActivityId;
                // lines without an activity pass both checks.
                int? newactivityid = null;
                if (line.ActivityId != null)
                {
                    if (scopedActivityIds != null && line.ActivityId != null)
                    {
                        if (!scopedActivityIds.Contains(line.ActivityId.Value))
                        {
                            continue;
                        }
                    }

                    if (allowedactivitiesdict.ContainsKey(line.ActivityId.Value))
                    {
                        newactivityid = line.ActivityId.Value;
                    }
                }


                // Hours, material sale, external cost and extra sale are multiplied by
                // MultiplyValue (1 when absent), while hours sale, hours cost, discount and buffer
                // are only converted by rate; Rate is kept only when the target uses the default
                // tax method, and each UpdatePrice flag defaults to true except
                // UpdatePriceOnlyNullOrZero, with all of them false unless UpdatePrice is true;
                // CopyActivityPurchaseCurrency overrides CopyActivity, and if both are null the
                // line currency is skipped.
                var newlinerequest = new JobPriceActivityPutInternalRequest()
                {
                    Id = line.Id,
                    PriceId = targetprice.Id,
                    PhaseNumber = line.PhaseNumber != null && phasetransform.ContainsKey(line.PhaseNumber.Value) ? phasetransform[line.PhaseNumber.Value] : null,
                    LineNumber = line.LineNumber,
                    ActivityId = newactivityid,
                    ActivityText = line.ActivityText,
                    VAT = line.VAT,
                    ResourceId = line.ResourceId,
                    Hours = line.Hours * (request.MultiplyValue ?? 1),
                    ExternalProfit = line.ExternalProfit,
                    HoursSaleCurrency = convertByRate(line.HoursSaleCurrency, currencyRate),
                    HoursCostCurrency = convertByRate(line.HoursCostCurrency, currencyRate),
                    MaterialSaleCurrency = convertByRate(line.MaterialSaleCurrency, currencyRate) * (request.MultiplyValue ?? 1),
                    ExternalCostCurrency = convertByRate(line.ExternalCostCurrency, currencyRate) * (request.MultiplyValue ?? 1),
                    ExtraSaleCurrency = convertByRate(line.ExtraSaleCurrency, currencyRate) * (request.MultiplyValue ?? 1),
                    DiscountCurrency = convertByRate(line.DiscountCurrency, currencyRate),
                    BufferAmountCurrency = convertByRate(line.BufferAmountCurrency, currencyRate),
                    ExternalUnitNumber = line.ExternalUnitNumber,
                    UnitsAmount = line.UnitsAmount,
                    UnitsDescription = line.UnitsDescription,
                    StartDate = line.StartDate,
                    EndDate = line.EndDate,
                    ContingencyAmount = line.ContingencyAmount,
                    ColorId = line.ColorId,
                    SupplierId = line.SupplierId,

                    Rate = targetprice.VATAndTaxMethod == PriceTaxMethod.Default ? line.Rate : null,

                    PageBreak = line.PageBreak,
                    AddDefaultValues = request.UpdatePrice,
                    UpdatePriceHours = request.UpdatePrice == true ? request.UpdatePriceHours ?? true : false,
                    UpdatePriceMaterials = request.UpdatePrice == true ? request.UpdatePriceMaterials ?? true : false,
                    UpdatePriceProfitMargin = request.UpdatePrice == true ? request.UpdatePriceProfitMargin ?? true : false,
                    UpdatePricePurchases = request.UpdatePrice == true ? request.UpdatePricePurchases ?? true : false,
                    UpdatePriceOnlyNullOrZero = request.UpdatePrice == true ? request.UpdatePriceOnlyNullOrZero ?? false : false,
                    SkipCopyDimensions = true,
                    SkipCopyLineCurrency = !(request.CopyActivityPurchaseCurrency ?? request.CopyActivity ?? false)
                };

                // The id of the created line returned here is what linelookup records for the
                // source line.
                JobPriceActivity id = await RunInProcessAsync(async () => await ResolveAsync(newlinerequest));
                //Handle Dimensions via new INternal version
                if (linelookup.ContainsKey(line.Id))
                {
                    linelookup[line.Id].Add(id.Id);
                }
                else
                {
                    linelookup.Add(line.Id, [id.Id]);
                }
            }

            // Dimensions are duplicated per source-to-new line pair from linelookup, which is why
            // SkipCopyDimensions was set on each line request.
            await RunInProcessAsync(async () =>
            {
                var job = await ResolveAsync<JobViewVisualization>(new JobRequest()
                {
                    Id = targetprice.JobId
                });
                // When the target job has a company department, that department replaces the
                // copied department dimension value.
                Dictionary<int, int> dimensionoverride = [];
                if (job.CompanyDepartmentId != null)
                {
                    dimensionoverride.Add(WorkBook.Shared.Constants.DimensionType.Department, job.CompanyDepartmentId.Value);
                }

                await ResolveAsync(new DimensionValuesDuplicateInternalRequest()
                {
                    CompanyId = job.CompanyId,
                    LineIdDictionary = linelookup,
                    FromLineType = WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionReferenceKey.JobPriceActivity,
                    DimensionValueOverride = dimensionoverride
                });

                // Link transfer needs a one-to-one map, so convertDictionary throws here if any
                // source line produced several new lines.
                if (request.TransferLineLinks.GetValueOrDefault(false))
                {
                    var internalLineLookup = convertDictionary(linelookup);

                    // copies the PQ and PO links
                    await ResolveAsync(new JobPriceActivityPurchaseOrderDetailTransferPriceQuoteInternalRequest()
                    {
                        LineIdDictionary = internalLineLookup
                    });

                    // Spot links are transferred only when the source price has at least one
                    // CallaNoPriceQuoteLink.
                    if (await Db.ExistsAsync<CallaNoPriceQuoteLink>(mfjpl => mfjpl.PriceQuoteId == sourceprice.Id))
                    {
                        // copies the media PQ spot links
                        await ResolveAsync(new CallaNoPriceQuoteTransferSpotLinkInternalRequest()
                        {
                            LineIdDictionary = internalLineLookup,
                        });
                    }
                }
            });

            //Order only at end :) 
            await ResolveAsync(new PriceOrderPhasesRequest()
            {
                PriceId = targetprice.Id
            });
            // Set only after phases are ordered, once all lines exist on the target price.
            doRecalc = true;
        }

        /// <summary>
        /// Converts an amount by a percentage-style rate and rounds to two decimals, for example
        /// 500 at rate 125 gives 500 * 100 / 125 = 400.00; a null amount stays null, and a null or
        /// zero rate yields 0 instead of dividing by zero.
        /// </summary>
        private decimal? convertByRate(decimal? amount, decimal? rate)
        {
            if (amount == null) return amount;
            if (rate.GetValueOrDefault() == 0) return 0;
            return Math.Round((amount.Value * 100) / rate.Value, 2);
        }

        /// <summary>
        /// Flattens the source-to-new line map into single pairs, for example {10: [55]} becomes
        /// {10: 55}.
        /// </summary>
        private Dictionary<int, int> convertDictionary(Dictionary<int, List<int>> linelookup)
        {
            Dictionary<int, int> internalLineLookup = [];

            // Any source line with more than one new line stops the conversion, since a single
            // pair could not represent it.
            if (linelookup.Values.Any(x => x.Count > 1))
            {
                throw new WorkBookServerException("Transfer line links between the PQ and PO to the new PQ can not be copied when there are multible resources.");
            }

            // convert to 1-1 dictionary
            foreach ((var oldKey, var newKey) in from keyValue in linelookup.Keys
                                                 from listElement in linelookup[keyValue]
                                                 select (oldKey: keyValue, newKey: listElement))
            {
                // Keys come from a dictionary and each list has at most one element here, so Add
                // cannot meet a duplicate key.
                internalLineLookup.Add(oldKey, newKey);
            }
            return internalLineLookup;
        }
    }
}
