/*
 * Copies price quotes and their lines inside an authenticated service. The duplicate request finds
 * the job that owns the source price, creates a new job from that price first when no target job
 * is given, then runs the JobPriceCopy stored procedure and loads the new price by the id it
 * returns. The copy-lines request resolves a duplicate line for each requested id, applies the
 * revenue and currency overrides, removes the line's PL plans and optionally keeps the source
 * line's aggregate placement. It then either inserts the line or, in overwrite mode, swaps it in
 * for an existing line of the same activity. Split lines are processed only after every copy has
 * finished.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using System.Linq;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Time;
using WorkBook.Shared.ServiceModel.Requests.Admin.Time;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.JobPNL;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        public async Task<JobPrice> Put(JobPriceDuplicateInternalRequest request)
        {
            // Joins the price to its job and selects only the JobId, so the scalar read below
            // yields the owning job of the source price.
            var jpQ = Db.From<JobPrice>();
            jpQ.Join<JobPrice, Job>((jp, j) => jp.JobId == j.Id);
            jpQ.Where<JobPrice>(jp => jp.Id == request.Id).Select(jQr => jQr.JobId);
            int jobId = await Db.ScalarAsync<int>(jpQ);

            //Create new job id. Used for internal requests from multiple jobs.
            if (request.NewJobId == null)
            {
                // A missing target job means a new job is created with the source job and price as
                // its parents, dropping the parent's activities from the template.
                JobCreateInternalRequest input = new JobCreateInternalRequest
                {
                    ParentJobId = jobId,
                    ParentPriceQuoteId = Convert.ToInt32(request.Id),
                    NameOfNewJob = request.Title,
                    KeepParentJobActivitiesInTemplate = false,
                    KeepParentPriceQuoteActivitiesInTemplate = false,
                    RemoveOriginalPriceIfMerge = false,
                    LoggedInUserId = UserSession.UserId
                };

                // Calls the job-creation overload of this service and writes its new job id back
                // into the request, so the stored procedure below copies into that job.
                NewJobCreatedFromTemplateResponse jobresponse = await Put(input);
                request.NewJobId = jobresponse.NewJobId;
            }

            //Duplicate price quote
            using (var sp = Db.SqlProc("JobPriceCopy",
                    new
                    {
                        request.Id,
                        NewJobId = request.NewJobId.GetValueOrDefault(),
                        UpdatePrice = request.UpdatePrice,
                        UpdatePriceHours = request.UpdatePriceHours,
                        UpdatePriceMaterials = request.UpdatePriceMaterials,
                        UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                        UpdatePricePurchases = request.UpdatePricePurchases,
                        UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero,
                        PriceDate = request.PriceDate,
                        CopyMark = request.CopyMark,
                        Title = request.Title,
                        CancelOriginal = request.CancelOriginal,
                        Headline = request.Headline,
                        LoggedInUserId = UserSession.UserId,
                        ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities
                    }))
            {
                // The output parameter must be registered before the procedure runs; its value is
                // only filled in after ExecuteNonQueryAsync completes.
                var newPriceIdOut = sp.AddParam("ToPriceId", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                await sp.ExecuteNonQueryAsync();
                // The procedure's ToPriceId output is the id of the copied price, which is
                // reloaded so the caller gets the full stored row.
                return await Db.SingleByIdAsync<JobPrice>(Convert.ToInt32(newPriceIdOut.Value));
            }
        }

        // Its Put(JobPriceDuplicateRequest) was moved to the built JobPriceService.17.

        public async Task Put(JobPriceCopyLinesInternalRequest request)
        {
            // Existing activities of the target price are read once, before any copy, so overwrite
            // matching below compares only against lines that were there before this call.
            var q = Db.From<JobPriceActivity>();
            q.Where(jpa => jpa.PriceId == request.Id);
            var existingPriceActivities = await Db.SelectAsync(q);

            // A default override object lets the lambda read Price and Currency without a null
            // check on the object itself.
            request.OverrideRevenuePrice ??= new OverrideRevenuePriceInput();

            // Every id is copied concurrently through Task.WhenAll on the same Db connection, so
            // insert order does not follow the order of Ids.
            var t = Task.WhenAll(request.Ids.Select(async id =>
                  {
                      // The base duplicate request is resolved in-process and returns the built
                      // line, which this method then adjusts and inserts itself.
                      var response = await ResolveAsync(
                          new JobPriceActivityDuplicateBaseRequest
                          {
                              Id = id,
                              PriceId = request.Id,
                              ActivityId = request.ActivityId,
                              FromPriceId = request.FromPriceId,
                              FixPrice = request.FixPrice,
                              ProjectLabourPerHour = request.PricePerHour,
                              KeepProjectDescription = request.KeepProjectDescription,
                              UpdatePriceHours = request.UpdatePriceHours,
                              UpdatePriceMaterials = request.UpdatePriceMaterials,
                              VATId = request.VATId,
                              TaxId = request.TaxId
                          });
                      // First throws InvalidOperationException if the response holds no price
                      // lines.
                      var newPriceLine = response.JobPriceLines.Values.First();
                      // Price and Currency are applied independently: a price alone sets the
                      // override flag and temporary revenue price and leaves the currency
                      // unchanged.
                      if(request.OverrideRevenuePrice.Price != null)
                      {
                          newPriceLine.JobPriceActivity.OverrideRevenuePrice = true;
                          newPriceLine.JobPriceActivity.TempRevenuePrice = (decimal)request.OverrideRevenuePrice.Price;
                      }
                      if(request.OverrideRevenuePrice.Currency != null)
                      {
                          newPriceLine.JobPriceActivity.CurrencyOverridePrice = (int)request.OverrideRevenuePrice.Currency;
                      }
                      //clear pl plans for time plans
                      foreach (var pl in newPriceLine.JobPriceActivity.JobPricePLPlans)
                      {
                          // Related records of each PL plan on the new line are deleted one plan
                          // at a time, matched by plan id.
                          await this.DeleteRelated(Db, newPriceLine.JobPriceActivity.JobPricePLPlans.Where(i => i.Id == pl.Id));                          
                      }

                      // Only an explicit false enters this branch; null behaves like true and
                      // skips it.
                      if (request.ClearPriceLines == false)
                      {
                          var jobPriceActivityQ = Db.From<JobPriceActivity>();
                          jobPriceActivityQ.Where(i => i.JobPriceLineAggregateId == request.LineId && i.Id == id && i.PriceId == request.Id);
                          var currentJobpriceActivity = await Db.SingleAsync(jobPriceActivityQ);
                          // The new line keeps the source line's aggregate, WBPosition and quote
                          // visibility only when that source row sits in an aggregate line.
                          if (currentJobpriceActivity.JobPriceLineAggregateId.HasValue)
                          {
                              newPriceLine.JobPriceActivity.JobPriceLineAggregateId = currentJobpriceActivity.JobPriceLineAggregateId;  //Overwrite if it was moved to a new aggregate line
                              newPriceLine.JobPriceActivity.WBPosition = currentJobpriceActivity.WBPosition;
                              newPriceLine.JobPriceActivity.DisplayInPriceQuote = currentJobpriceActivity.DisplayInPriceQuote;
                          }
                      }
                      // In overwrite mode, an existing non-AddOn line with the same ActivityId is
                      // replaced. For example, an existing line for activity 7 at position 3 gives
                      // its aggregate id to the new line, is deleted, and the new line is moved to
                      // position 3.
                      if (request.Overwrite == true)
                      {
                          var existingJpa = existingPriceActivities
                                .FirstOrDefault(jpa => jpa.JobPriceActivityStatus != (int)JobPriceActivityStatusEnum.AddOn && jpa.ActivityId == newPriceLine.JobPriceActivity.ActivityId);
                          if (existingJpa != null)
                          {
                              newPriceLine.JobPriceActivity.JobPriceLineAggregateId = existingJpa.JobPriceLineAggregateId;
                              await Db.InsertAsync(newPriceLine);
                              await Db.DeleteByIdAsync<JobPriceActivity>(existingJpa.Id);
                              await RelocateJobPriceLineAsync(newPriceLine.Id, existingJpa.WBPosition);
                          }
                          else
                          {
                              await Db.InsertAsync(newPriceLine);
                          }
                      }
                      else
                      {
                          await Db.InsertAsync(newPriceLine);
                      }
                  }));

            // If any copy fails, its exception surfaces here and split-line processing is skipped.
            await t;

            // Split lines are processed only when the flag is explicitly true, after all copied
            // lines are in place.
            if (request.ProcessSplitLines == true)
            {
                await this.ProcessSplitLines(request.Id);
            }
        }
    }
}
