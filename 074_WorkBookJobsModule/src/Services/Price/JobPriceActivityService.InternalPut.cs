/*
 * Creates a new activity line on a cost price by inserting a bare row and then filling it through
 * the shared patch routine, so the same calculations run as for an edit. First it checks that the
 * price is editable and is a cost price. When the price allows several resources, it folds the
 * requested resource ids into the first resource and a combined hour count. After patching it may
 * copy dimensions and attach resource rows, either that combined resource or scaled copies of a
 * source line's resources. For a line copied from an existing one, it also copies the source's
 * purchase currency data and recalculates the price total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Constants.Entities.SpecializedCases;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess.Repositories;
using WorkBook.Jobs.Logic.Jobs.BusinessLogic;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.Repositories.Config;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.JobTask;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    internal partial class JobPriceActivityService : WorkBookService
    {
        /// <summary>
        /// A nonzero request Id on entry marks the new line as a copy of that existing line. The
        /// ManuallyEdited flags go to the patch step, and each one is forced to true when
        /// duplicateRequest is set.
        /// </summary>
        public async Task<JobPriceActivity> PutInternalPriceActivity(JobPriceActivityPutRequestParameters request,
            bool duplicateRequest = false,
            bool HoursSaleCurrencyManuallyEdited = false,
            bool MaterialSaleCurrencyManuallyEdited = false,
            bool ExternalProfitManuallyEdited = false,
            bool ExternalCostCurrencyManuallyEdited = false,
            bool ExtraManuallyEdited = false,
            bool ActivityTextManuallyEdited = false,
            bool skipAllowEditProfitMarginSetting = false,
            bool skipCopyDimensions = false,
            int? copyDimensionsId = null,
            bool skipCopyLineCurrency = false)
        {
            // Guard safety clause
            CheckParameters(request.PriceId);

            // Check that job is editable and not subjob
            await IsJobPriceEditable((long)request.PriceId);
            // jobPrice supplies CostPrice for the check below, AllowMultiResource for the resource
            // branches and JobId for the department dimension.
            var jobPrice = await Db.SingleByIdAsync<JobPrice>(request.PriceId);

            // Check that it's a cost price
            if (!jobPrice.CostPrice)
                throw MessageException(MessageEnum.OnlyCostPriceError);

            // A single AddResourceId replaces any ResourceIds list, so one added resource takes
            // the same multi-resource path as a list.
            if (request.AddResourceId != null)
            {
                request.ResourceIds = new List<long?> { request.AddResourceId };
            }

            long? multiResourceId = null;
            decimal? multiResourceHours = null;
            if (jobPrice.AllowMultiResource && request.ResourceIds != null)
            {
                for (int i = 0; i < request.ResourceIds.Count; i++)
                {
                    long? resourceId = request.ResourceIds[i];

                    if (resourceId != null)
                    {
                        var resource = await Db.SingleByIdAsync<JobTaskResourceDTO>(resourceId);

                        // Only index 0 sets the resource id and starts the hours. If the first
                        // entry is null, both values stay null, because adding to a null decimal
                        // keeps it null, and no resource is attached later. For example, three ids
                        // with Hours 2 give 2+2+2 = 6, while Hours null gives 1+0+0 = 1.
                        if (i == 0)
                        {
                            multiResourceId = resource.Id;
                            multiResourceHours = request.Hours ?? 1;
                        }
                        else
                        {
                            multiResourceHours += request.Hours ?? 0;
                        }
                    }
                }
            }

            // Create and fill the new activity line
            return await putActivityLine();

            async Task<JobPriceActivity> putActivityLine()
            {
                // Read before the insert below overwrites request.Id. A nonzero value is the
                // source line whose resources and purchase currency are copied further down.
                int originalId = ((JobPriceActivity)request).Id;

                // Create new orderline to copy onto later
                var insertedLine = new JobPriceActivity
                {
                    PriceId = request.PriceId,
                    LineNumber = request.LineNumber,
                    ResourceId = request.ResourceId,
                    ActivityId = request.ActivityId,
                    AmountNetCurrency = request.AmountNetCurrency,
                    ActivityText = request.ActivityText,
                    Rate = request.Rate
                };
                // The new identity is written back into request, so the patch dictionary, the
                // dimension call and the copy steps all target the inserted row.
                request.Id = (int)await Db.InsertAsync(insertedLine, selectIdentity: true);

                // Create patch dictionary from request
                var patch = CreatePatchDictionary((JobPriceActivity)request);
                // These keys are request switches rather than line values, so they are stripped
                // before the dictionary is applied to the line.
                if (patch.ContainsKey("AddDefaultValues")) patch.Remove("AddDefaultValues");
                if (patch.ContainsKey("UpdatePriceHours")) patch.Remove("UpdatePriceHours");
                if (patch.ContainsKey("UpdatePriceMaterials")) patch.Remove("UpdatePriceMaterials");
                if (patch.ContainsKey("UpdatePriceProfitMargin")) patch.Remove("UpdatePriceProfitMargin");
                if (patch.ContainsKey("UpdatePricePurchases")) patch.Remove("UpdatePricePurchases");
                if (patch.ContainsKey("UpdatePriceOnlyNullOrZero")) patch.Remove("UpdatePriceOnlyNullOrZero");
                if (patch.ContainsKey("SkipAllowEditProfitMarginSetting")) patch.Remove("SkipAllowEditProfitMarginSetting");
                if (patch.ContainsKey("SkipAllowEditHourlyRateSetting")) patch.Remove("SkipAllowEditHourlyRateSetting");
                if (patch.ContainsKey("SkipCopyDimensions")) patch.Remove("SkipCopyDimensions");
                if (patch.ContainsKey("SkipScopedActivityCheck")) patch.Remove("SkipScopedActivityCheck");
                if (patch.ContainsKey("SkipCopyLineCurrency")) patch.Remove("SkipCopyLineCurrency");

                if (jobPrice.AllowMultiResource && multiResourceId.HasValue)
                {
                    // Hours and both hour amounts are left out of the patch here, because the
                    // resource put below sets them using the combined hours from the loop.
                    if (patch.ContainsKey("Hours")) patch.Remove("Hours");
                    if (patch.ContainsKey("HoursSaleCurrency")) patch.Remove("HoursSaleCurrency");
                    if (patch.ContainsKey("HoursCostCurrency")) patch.Remove("HoursCostCurrency");
                }

                // Patch created line and store
                var line = await patchInternalPriceActivity(new PriceActivityPatchRequest
                {
                    Patch = patch,
                    HoursSaleCurrencyManuallyEdited = duplicateRequest || HoursSaleCurrencyManuallyEdited,
                    MaterialSaleCurrencyManuallyEdited = duplicateRequest || MaterialSaleCurrencyManuallyEdited,
                    ExternalProfitManuallyEdited = duplicateRequest || ExternalProfitManuallyEdited,
                    ExternalCostCurrencyManuallyEdited = duplicateRequest || ExternalCostCurrencyManuallyEdited,
                    ExtraManuallyEdited = duplicateRequest || ExtraManuallyEdited,
                    DescriptionManuallyEdited = duplicateRequest || ActivityTextManuallyEdited
                }, true, skipAllowEditProfitMarginSetting,
                changeProductVatCode: false, emptyDimension: false, skipCalculateExpandableSubmasterItems: false);

                // Copy dimensions to created activity line
                if (!skipCopyDimensions)
                {
                    // request.Id now holds the new line's id, the same row as line.Id.
                    await _jobPriceActivityLogic.AddDimensionDepartment(jobPrice.JobId, ((JobPriceActivity)request).Id);
                    if (copyDimensionsId != null)
                    {
                        // Dimensions of the given line are copied onto the new line after the
                        // department dimension has been added.
                        await Post(new CopyPriceActivityDimensionsToPriceActivityRequest { FromJobPriceActivityId = (int)copyDimensionsId, ToJobPriceActivityId = line.Id });
                    }
                }

                // Add resource
                if (jobPrice.AllowMultiResource && multiResourceId.HasValue)
                {
                    // The hour amounts are kept only when all three switches are true, and a zero
                    // amount is then turned into null. For example, sale 0 and cost 50 become null
                    // and 50. Null amounts stay null because null != 0 holds.
                    if (request.AddDefaultValues == true && request.UpdatePriceHours == true && request.UpdatePriceOnlyNullOrZero == true)
                    {
                        request.HoursSaleCurrency = request.HoursSaleCurrency != 0 ? request.HoursSaleCurrency : null;
                        request.HoursCostCurrency = request.HoursCostCurrency != 0 ? request.HoursCostCurrency : null;
                    }
                    else
                    {
                        // Add default values were not set to true, which means that activity hours will be set to null.
                        request.HoursSaleCurrency = null;
                        request.HoursCostCurrency = null;
                    }

                    // The line gets the first resource id from the loop, with the combined hours
                    // and the amounts prepared above.
                    await Put(new JobPriceActivityResourcePutRequest
                    {
                        ActivityLineId = line.Id,
                        ResourceId = (int)multiResourceId,
                        Hours = multiResourceHours,
                        ResourceSaleCurrency = request.HoursSaleCurrency,
                        ResourceCostCurrency = request.HoursCostCurrency
                    });
                }
                // Copy data from resource
                else if (jobPrice.AllowMultiResource && originalId != default)
                {
                    // Resources of the source line are copied to the new line and scaled so that
                    // their hours add up to the requested Hours.
                    var resources = await Db.SelectAsync(Db.From<JobPriceActivityResources>().Where(jpar => jpar.ActivityId == originalId));
                    decimal totalHours = resources.Sum(jpar => jpar.Hours) ?? 1;
                    decimal multiResourceKoef = 1;
                    if (totalHours != 0)
                        multiResourceKoef = (request.Hours ?? 0) / totalHours;
                    foreach (var resource in resources)
                    {
                        JobPriceActivityResources newItem = new()
                        {
                            ActivityId = request.Id,
                            ResourceId = resource.ResourceId,
                            Hours = resource.Hours * multiResourceKoef,
                            ResourceSaleCurrency = resource.ResourceSaleCurrency,
                            ResourceCostCurrency = resource.ResourceCostCurrency
                        };

                        // Each copy keeps the source resource's sale and cost amounts; only the
                        // hours are scaled.
                        await Db.InsertAsync(newItem);
                    }
                    // recalculate total hours and price per item
                    await calculateActivityLine(request.Id);

                }

                // skipCopyLineCurrency lets a caller copy a line without its purchase currency
                // row.
                if (originalId != default
                        // Copy when duplicate JobPriceActivity if used in context menu.
                        && !skipCopyLineCurrency
                )
                {
                    // Copy imported data from copied line
                    var jobPriceCurrencyCurrency = await Db.SingleAsync<JobPriceActivityPurchaseCurrency>(pc => pc.JobPriceActivityId == originalId);
                    if (jobPriceCurrencyCurrency != null)
                    {
                        // The loaded row is repointed at the new line before it is inserted below,
                        // so the source line keeps its own row.
                        jobPriceCurrencyCurrency.JobPriceActivityId = (int)request.Id;

                        // If the currency reference ID and job price activityId does not exist already, then copy to activity line.
                        var existingActivityLine = await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == line.PriceId && jpa.Id == originalId);
                        // The check is false when the source line is not on this price, for
                        // example when copying between prices. In that case the currency reference
                        // must be swapped for the new price's reference to the same currency.
                        if(!existingActivityLine)
                        {
                            // Copy currency reference to new price
                            var referenceCurrency = await Db.SingleByIdAsync<JobPriceCurrencyReference>(jobPriceCurrencyCurrency.JobPriceCurrencyReferenceId);
                            var referenceCurrencyId = referenceCurrency.CurrencyId;
                            var referenceByJobCurrency = await Db.SingleAsync<JobPriceCurrencyReference>(
                                jpcr => jpcr.JobPriceId == line.PriceId &&
                                jpcr.CurrencyId == referenceCurrencyId
                            );
                            // If the new price has no reference for that currency, the call fails
                            // with the price id and the currency's ISO code and name. By this
                            // point the new line, its dimensions and its resources have already
                            // been written.
                            if (referenceByJobCurrency == null)
                            {
                                var referenceCurrencyDTO = await Db.SingleByIdAsync<CurrencyDTO>(referenceCurrency.CurrencyId);
                                throw MessageException(MessageEnum.MissingCurrencyReferenceError,
                                    line.PriceId.ToString(),
                                    referenceCurrencyDTO.IsoCode + " - " + referenceCurrencyDTO.Name
                                );
                            }
                            jobPriceCurrencyCurrency.JobPriceCurrencyReferenceId = referenceByJobCurrency.Id;
                        }

                        // The insert happens only when the source line has a purchase currency
                        // row. The price total is recalculated only after such an insert.
                        await Db.InsertAsync(jobPriceCurrencyCurrency);
                        await RunInProcessAsync(_calculatePriceTotal); // Update price total
                    }
                }

                // Returns the line as given back by the patch step.
                return line;
            }
        }
    }
}
