/*
 * Creates, copies and saves pipelines, and attaches jobs to pipelines or detaches them. Static
 * helpers fill in a pipeline's month allocation, stage, probability and revenue figures. Creating
 * a pipeline runs a stored procedure inside CreateTransactionAsync, adds dimension values, patches
 * the new record by Id, posts a "PipelineUpdated" message and returns the record read back through
 * Get. Attaching and detaching a job both go through JobPatchInternalRequest with
 * AllowChangePipeline set and post "PipelineJob" messages. Detaching also clears the price link on
 * the pipeline's payment schedule rows.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.Pipelines.Logic;
using WorkBook.Pipelines.Logic.Revenue;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline.Visualization;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Pipelines.Module.Services
{
    public partial class PipelineService : WorkBookService
    {
        #region  private helper methods

        /// <summary>
        /// A start date of DateTime.MaxValue or an end date of DateTime.MinValue means the job has
        /// no dates, so the month allocation is left alone. A start of MaxValue also leaves
        /// StartDate alone. With a payment plan the allocation is the months count with a floor of
        /// 1. Without one it is the calendar-month difference: a start in month 11 and an end in
        /// month 2 of the next year gives 12 + 2 − 11 = 3.
        /// </summary>
        private static void SetDataBasedOnTheJob(bool usePaymentPlan, HashSet<int> pipelinesWithJob, PipelineVisualization p, int months, DateTime jobStartDate, DateTime jobEndDate)
        {
            p.JobAttached = pipelinesWithJob.Contains(p.Id);

            if (jobStartDate != DateTime.MaxValue && jobEndDate != DateTime.MinValue)
            {
                if (usePaymentPlan)
                {
                    p.MonthAllocation = Math.Max(months, 1);
                }
                else
                {
                    p.MonthAllocation = (((jobEndDate.Year - jobStartDate.Year) * 12) + jobEndDate.Month - jobStartDate.Month);

                    // Start and end in the same month give 0, which is raised to 1 so later
                    // per-month divisions have a divisor.
                    if (p.MonthAllocation == 0)
                    {
                        p.MonthAllocation = 1;
                    }
                }
            }
            // Checked apart from the end date, so a job with a start but no end still moves the
            // pipeline start.
            if(jobStartDate != DateTime.MaxValue)
            {
                p.StartDate = jobStartDate;
            }
        }

        /// <summary>
        /// A lost pipeline always becomes stage Lost with probability 0, whatever its amount.
        /// Otherwise a positive amount is split on the break percent: with a break of 0.5,
        /// probability 0.4 gives Lead and 0.5 gives Opportunity. A null probability counts as 0. An
        /// amount of zero or less gives Undefined.
        /// </summary>
        private static void SetPipelineProbabilityAndStage(decimal Lead2OpportunityBreakPercent, PipelineVisualization p)
        {

            if (p.Lost)
            {
                p.PipelineStage = (int)PipelineStageEnum.Lost;
                p.Probability = 0;
            }
            else
            {
                if (p.Amount > 0 && p.Probability.GetValueOrDefault() < Lead2OpportunityBreakPercent)
                {
                    p.PipelineStage = (int)PipelineStageEnum.Lead;
                }
                else if (p.Amount > 0 && p.Probability.GetValueOrDefault() >= Lead2OpportunityBreakPercent)
                {
                    p.PipelineStage = (int)PipelineStageEnum.Opportunity;
                }
                else
                {
                    p.PipelineStage = (int)PipelineStageEnum.Undefined; // NOTE: NEVER SHOULD HAPPEN (TO BE GUARANTED AT SAVE TIME)
                }

            }
        }

        private static void OverridePipelineProbabilityBasedOnPriceQuote(PipelineVisualization p, decimal? priceQuotesNetRevenue, decimal? priceQuoteExpectedNetRevenue, int maxStageBasedOnJobStatus)
        {
            // The job-status stage replaces the computed stage only for pipelines that are not
            // lost and only when it is defined. In all other cases the stage and probability from
            // SetPipelineProbabilityAndStage stay as they are.
            if (!p.Lost && maxStageBasedOnJobStatus != (int)PipelineStageEnum.Undefined)
            {
                p.PipelineStage = maxStageBasedOnJobStatus;

                // A zero or missing quote net revenue, or a missing expected revenue, sets
                // probability to 0 rather than dividing.
                if (priceQuotesNetRevenue == 0 || !priceQuoteExpectedNetRevenue.HasValue || !priceQuotesNetRevenue.HasValue)
                {
                    p.Probability = 0;
                }
                else
                {
                    // Probability is the expected share of quoted net revenue, rounded to 2
                    // places: 750 / 1000 gives 0.75.
                    p.Probability = Math.Round(priceQuoteExpectedNetRevenue.Value / priceQuotesNetRevenue.Value, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Price quote values replace amount, profit and gross revenue only where they are
        /// non-null. If there is no quote data, the pipeline's own figures stay.
        /// </summary>
        private static void OverrideRevenuesWithPriceQuoteData(
            PipelineVisualization p,
            decimal? priceQuoteExpectedNetRevenue)
        {
            p.Amount = p.PriceQuotesNetRevenue ?? p.Amount;
            p.ProfitAmountValue = priceQuoteExpectedNetRevenue ?? p.ProfitAmountValue;
            p.GrossRevenue = p.PriceQuotesGrossRevenue ?? p.GrossRevenue;

            if (p.ProfitAmountValue != null)
            {
                // Monthly profit divides total profit by the month allocation, treating 0 months
                // as 1. For example, 1000 over 3 months gives 333.33.
                p.ProfitAmountMonthValue = Math.Round(
                (p.ProfitAmountValue.Value /
                 (p.MonthAllocation == 0 ? 1 : p.MonthAllocation)),
                2, MidpointRounding.AwayFromZero);
            }
        }


        private ExpectedPipelineRevenue GetPipelineExpectedRevenues(PipelineVisualization p)
        {
            // Month allocation 0 is passed as 1, matching the divisor used in
            // OverrideRevenuesWithPriceQuoteData.
            var result = _revenueCalculations.CalculateExpectedReneues(
                p.Amount,
                p.GrossRevenue,
                p.Probability,
                p.MonthAllocation == 0 ? 1 : p.MonthAllocation);


            if (!result.IsError)
            {
                return result.Value;
            }
            else
            {
                // An error with a message id becomes a localized WorkBookMessageException built
                // from the error details. An error without one becomes a WorkBookServerException
                // carrying the plain error text.
                if (result.MessageExceptionIdExists())
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage((MessageEnum)result.MessageExceptionId, result.ErrorDetails.ToArray()),
                        (MessageEnum)result.MessageExceptionId);
                }
                else
                {
                    throw new WorkBookServerException(result.ErrorDetailsPlain);
                }
            }

        }

        /// <summary>
        /// Returns a map from company Id to its currency table Id, limited to the given companies.
        /// DictionaryAsync takes the first selected column as key and the second as value, so the
        /// Select order matters.
        /// </summary>
        private async Task<Dictionary<int, int>> GetCompanyCurrencyTable(List<int> companyIds)
        {
            var queryCompanies = Db.From<Company>();

            queryCompanies.WBIn(p => p.Id, companyIds);

            queryCompanies.Select(p => new
            {
                p.Id,
                p.CurrencyTableID

            });

            return await Db.DictionaryAsync<int, int>(queryCompanies);
        }


        private async Task<Pipeline> GetPipeline(int Id)
        {
            // OrmLite returns null when no row has this Id; callers check for that.
            return await Db.SingleByIdAsync<Pipeline>(Id);
        }

        #endregion

        /// <summary>
        /// Inputs are defaulted and checked before the transaction starts, so a failed amount,
        /// contact or access check writes nothing. CompanyId falls back to the session user's
        /// company before the access check uses it.
        /// </summary>
        public async Task<PipelineVisualization> Put(PipelineNewRequest request)
        {
            ReuseConnection();

            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            if (request.CompanyId == null)
            {
                request.CompanyId = UserSession.CompanyId;
            }

            validatePipelineAmount(request.Amount);
            
            // ADDING A CONTACT RESOURCE IDS VALIDATION - Added new requirement on pipeline save -  contactResourceId must be a contact of the customer and exists in the customer.
            if (request.ContactResourceId != null)
            {
                await ValidateContactResource(request.ContactResourceId.Value, request.ResourceId);
            }

            // CHECK COMPANY ACCESS
            await CheckPipelineAccess(request.CompanyId.Value, request.ResponsibleEmployeeId);

            return await CreateTransactionAsync
            (
                async () =>
                {
                    // The procedure inserts the row. The new Id comes back only through the output
                    // parameter added below.
                    using (var sp = Db.SqlProc("PipelineCreateNew",
                        new
                        {
                            UserId = UserSession.UserId,
                            CustomerId = request.ResourceId,
                            CompanyId = request.CompanyId,
                            CurrencyTableId = request.CurrencyId,
                            ResponsibleEmployeeId = request.ResponsibleEmployeeId,
                            PipelineTitle = request.Title,
                            PipelineRatingStatusId = request.PipelineRatingId,
                            PipelineStatusId = request.PipelineStatusId,
                            Probability = request.Probability,
                            MonthAllocation = request.MonthAllocation,
                            Start = request.Start,
                            contactResourceId = request.ContactResourceId,
                            DateUpdated = DateTime.Now.Date,
                            UserUpdated = UserSession.UserId,
                            Amount = request.Amount,
                        }))
                    {
                        // The output parameter must be registered before execution and read after
                        // it; its value is only filled once ExecuteNonQueryAsync finishes.
                        var PipelineId = sp.AddParam("PipelineId", null, ParameterDirection.Output, DbType.Int32);
                        await sp.ExecuteNonQueryAsync();
                        int id = Convert.ToInt32(PipelineId.Value);

                        // Dimension values are posted only when at least one is supplied; a null
                        // or empty list skips the call.
                        if (request.DimensionValues != null && request.DimensionValues.Count > 0)
                        {
                            await this.ResolveAsync(new DimensionValue { Id = id, Key = DimensionReferenceKey.Pipeline, Data = request.DimensionValues }, "POST");
                        }

                        // DEFAULT J2E
                        await Patch(new PipelinePatchRequest { Patch = new Dictionary<string, string> { { nameof(Pipeline.Id), id.ToString() } } });

                        // WebSocket - will notify all resources browser instances subscriptions
                        SendToChannel("PipelineUpdated", new
                        {
                            PipelineId = PipelineId.Value,
                            UpdateAction = "Insert"
                        });

                        // The result is re-read through Get rather than built from the request, so
                        // it carries the stored and derived fields.
                        return await Get(new PipelineRequest { Id = id });
                    }
                }
            );
        }

        /// <summary>
        /// POST on a copy request behaves the same as PUT.
        /// </summary>
        public async Task<PipelineVisualization> Post(PipelineCopyRequest request) => await Put(request);

        /// <summary>
        /// Access is checked against the original pipeline's company. The duplicate procedure then
        /// runs with the session user and the original Id.
        /// </summary>
        public async Task<PipelineVisualization> Put(PipelineCopyRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // CHECK IF THE ORIGINAL EXISTS
            var original = await GetPipeline(request.Id);

            if (original == null)
            {
                // A missing original stops the copy before any access check or procedure call.
                throw new Exception("Original pipeline does not exist!");
            }

            await CheckPipelineAccess(original.CompanyId);

            using (var sp = Db.SqlProc("PipelineDuplicate", new
            {
                UserId = UserSession.UserId,
                PipelineId = request.Id
            }))
            {
                var PipelineId = sp.AddParam("PipelineId", null, ParameterDirection.Output, DbType.Int32);
                await sp.ExecuteNonQueryAsync();

                // WebSocket - will notify all resources browser instances subscriptions
                SendToChannel("PipelineUpdated", new
                {
                    PipelineId = PipelineId.Value,
                    UpdateAction = "Insert",
                    Duplicate = true
                });

                // The copy's Id comes from the procedure's output parameter and is used to return
                // the new pipeline's view.
                return await Get(new PipelineRequest { Id = Convert.ToInt32(PipelineId.Value) });
            }
        }

        /// <summary>
        /// The posted view is turned into a patch dictionary, so saving goes through the same Patch
        /// path as partial updates.
        /// </summary>
        public async Task<PipelineVisualization> Post(PipelineVisualization request)
        {
            return await Patch(new PipelinePatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        public async Task<JobOverallEconomyVisualization> Post(PipelineJobUpdateRequest request)
        {

            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // CHECK PARAM
            var jobVsPipeCheck = (await ResolveAsync<List<PipelineJobVisualization>>(new PipelineJobsRequest
            {
                PipelineId = request.Id,
                ShowAllCustomerJobs = true
            })).FirstOrDefault(x => x.Id == request.JobId);

            if (jobVsPipeCheck == null)
            {
                throw new ArgumentNullException("Job is not valid for this pipeline");
            }

            // The patch holds just the job Id and the new PipelineId, so no other job fields
            // change. AllowChangePipeline lets the internal job patch accept the pipeline change.
            var patch = new Dictionary<string, string>();
            patch.Add(nameof(Job.Id), request.JobId.ToString());
            patch.Add(nameof(Job.PipelineId), request.Id.ToString());

            await RunInProcessAsync(async () =>
            {
                await ResolveAsync<Job>(new JobPatchInternalRequest()
                {
                    Patch = patch,
                    AllowChangePipeline = true
                }); // protected asynccall
            });

            // CHECK CUSTOMER ACCESS
            var cus = await ResolveAsync<CustomerVisualization>(new JobCustomerRequest
            {
                Id = request.JobId
            });

            if(cus == null)
            {
                throw new ArgumentNullException("Customer does not exists!");
            }

            // WebSocket - will notify all resources browser instances subscriptions
            SendToChannel("PipelineJob", new
            {
                PipelineId = request.Id,
                UpdateAction = "Update"
            });

            // The returned economy figures cover this job for its customer.
            return await ResolveAsync<JobOverallEconomyVisualization>(new PipelineJobOverallEconomyVisualizationRequest { CustomerId = cus.Id, JobId = request.JobId });
        }

        public async Task<bool> Delete(PipelineJobDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Resolving the pipeline view also serves as the existence and access check; a null
            // result stops the removal.
            var pipeline = await ResolveAsync<PipelineVisualization>(new PipelineRequest { Id = request.Id });

            if (pipeline == null)
            {
                throw new Exception("Invalid pipeline id, or no access to customer");
            }

            // The job must currently point at this pipeline; otherwise nothing is changed.
            if (!await Db.ExistsAsync<Job>(x => x.Id == request.JobId && x.PipelineId == request.Id))
            {
                throw new ArgumentNullException("Job is not valid for this pipeline");
            }

            var jobQuery = Db.From<Job>();
            jobQuery.Where(x => x.PipelineId == request.Id);

            // Removal is blocked only when this is the pipeline's last job and the pipeline is at
            // the AwardedJob stage. A pipeline with two or more jobs lets any of them be detached.
            if (await Db.CountAsync(jobQuery) == 1)
            {
                // VALIDATE IF JOB IS CONNECTED TO A PRICE MEANING INSIDE THE PIPELINE IT IS ALREADY AWARDED CAN'T BE REMOVED
                if (pipeline.PipelineStage == (int)PipelineStageEnum.AwardedJob)
                {
                    // The message is formatted with three values in order: the AwardedJob stage
                    // description, the job Id and the Awarded sell-order status description.
                    var parms = new string[] {
                        (await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.PipelineStage, Value = (int)PipelineStageEnum.AwardedJob })).Description,
                        request.JobId.ToString(),
                        (await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.SellOrder, Value = (int)JobStatusEnum.Awarded })).Description
                    };

                    throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.PipelineJobDeleteRequests), parms), MessageEnum.PipelineJobDeleteRequests);
                }
            }
            // SET JOB as not connected to a PIPELINE
            var patch = new Dictionary<string, string>();
            patch.Add(nameof(Job.Id), request.JobId.ToString());
            // A null PipelineId in the patch detaches the job from the pipeline.
            patch.Add(nameof(Job.PipelineId), null);

            await RunInProcessAsync(async () =>
            {
                await ResolveAsync<Job>(new JobPatchInternalRequest()
                {
                    Patch = patch,
                    AllowChangePipeline = true
                }); // protected asynccall
            });

            // Remove all payment planset to job
            var queryPayment = Db.From<PipelinePaymentScheduleTable>();
            // The filter is on PipelineId alone, so every payment schedule row of the pipeline is
            // selected, not only rows tied to this job.
            queryPayment.Where(x => x.PipelineId == request.Id);

            var payments = await Db.SelectAsync(queryPayment);

            foreach (var payment in payments)
            {
                // Only the job price link is cleared; the schedule rows themselves stay on the
                // pipeline.
                payment.JobPriceId = null;
            }

            // The modified rows are written back in one call; an empty list leaves nothing to
            // update.
            await Db.UpdateAllAsync(payments);

            // WebSocket - will notify all resources browser instances subscriptions
            SendToChannel("PipelineJob", new
            {
                PipelineId = request.Id,
                UpdateAction = "Delete"
            });

            // True is returned only after the job patch, the payment update and the notification
            // have all been done.
            return true;
        }

    }
}
