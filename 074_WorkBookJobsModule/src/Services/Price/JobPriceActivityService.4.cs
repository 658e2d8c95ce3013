/*
 * Checks edit rights and dimension access for price quote activity lines, and adds a resource line
 * to a multi-resource activity line. The edit check goes from an activity line id to its price
 * quote and then to the job's company, and refuses restricted users and quotes whose status is
 * above Lost. The access check turns activity line ids into distinct job ids and passes them to
 * the job access check. Adding a resource checks the activity, quote, resource and job team, may
 * rewrite the activity text, then inserts the line in a transaction and sends a notification.
 */
#nullable enable

namespace WorkBook.Jobs.Module.Services.Price;

#region RestEngine

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.RestEngine.Extensions;
#endregion

#region Shared.ServiceModel

using WorkBook.Shared.Constants;
using JobPriceStatus = WorkBook.Shared.Constants.PriceStatusEnum;
using WBUserAccountTypes = WorkBook.Shared.Constants.UserAccountType;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;

#endregion

/// <summary>
/// JobPriceActivityService
/// </summary>
internal partial class JobPriceActivityService : WorkBookService
{
    #region DimensionCheck methods
    public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckPriceRequest request)
    {
        // A null account type falls back to 3, and any account type numerically above FullUser is
        // refused before any query runs.
        if ((UserSession.UserAccountType ?? 3) > (int)WBUserAccountTypes.FullUser)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.No_read_permission), MessageEnum.No_read_permission);
        }

        // Starting from the shared job expression means any filtering it applies to jobs also
        // limits which quotes can be found; the two joins let one activity line id locate its
        // price quote.
        var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        sqlExpression.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);
        sqlExpression.Join<JobPrice, JobPriceActivity>((p, l) => p.Id == l.PriceId);
        sqlExpression.Where<JobPriceActivity>(x => x.Id == request.Id);
        var price = await this.Db.SingleAsync<JobPrice>(sqlExpression);

        // A null result covers both an unknown activity line id and a quote hidden by the base job
        // expression.
        if (price == null)
        {
            throw MessageException(MessageEnum.Price_quote_CantBeFound);
        }

        // Status values are compared numerically, so only statuses up to and including Lost stay
        // editable.
        if (price.Status > (int)JobPriceStatus.Lost)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Price_quote_cannot_edit), MessageEnum.Price_quote_cannot_edit);
        }

        var cSqlExpression = this.Db.From<Job>();
        cSqlExpression.Where(x => x.Id == price.JobId);
        cSqlExpression.Select(x => x.CompanyId);
        // The company id is read as a nullable scalar, so a missing job row and a job without a
        // company both end in the server exception below.
        var companyId = await this.Db.ScalarAsync<int?>(cSqlExpression);

        if (!companyId.HasValue)
        {
            throw new WorkBookServerException("Price quote company could not be identified");
        }

        return new DimensionEditCheckResponse
        {
            CompanyId = companyId
        };
    }

    public async Task<bool> Get(DimensionAccessCheckPriceRequest[] requests)
    {
        // Portal users are denied without querying anything.
        if (base.UserSession.PortalUser)
        {
            return false;
        }

        var sqlExpression = this.Db.From<JobPrice>();
        sqlExpression.Join<JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId);
        sqlExpression.WBIn<JobPrice, JobPriceActivity>(x => x.Id, requests.Select(x => x.Id));
        sqlExpression.Select(x => x.JobId);
        // Grouping by job id collapses several activity lines on the same job into one job access
        // request.
        sqlExpression.GroupBy(x => x.JobId);
        var convertedRequests = (await this.Db.WBSelectAsync<JobPrice, int>(sqlExpression))
            .Select(x => new DimensionAccessCheckJobRequest
            {
                Id = x
            })
            .ToArray();

        // The answer for the whole batch is whatever the job access check returns for the derived
        // job ids.
        var hasAccess = await ResolveAsync<bool>(convertedRequests);
        return hasAccess;
    }
    #endregion

    /// <summary>
    /// Adding a resource line to a multi resource activity line
    /// </summary>
    /// <param name="request"></param>
    public async Task<JobPriceActivityResources> Put(JobPriceActivityResourcePutRequest request)
    {
        // External calls go through the shared method with the description rewrite enabled.
        return await internalJobPriceActivityResourcesPut(request);
    }

    /// <summary>
    /// Adding a resource line to a multi resource activity line
    /// </summary>
    /// <param name="request"></param>
    public async Task<JobPriceActivityResources> Put(JobPriceActivityResourcePutInternalRequest request)
    {
        // Internal calls pass true, which skips the system variable driven rewrite of the activity
        // text.
        return await internalJobPriceActivityResourcesPut(request, true);
    }

    /// <summary>
    /// Used for both external and internal api calls for the resource line add method
    /// </summary>
    /// <param name="request">Base class</param>
    /// <param name="skipSysvar841">if this is true skip the 841 check used by system</param>
    /// <returns></returns>
    /// <exception cref="WorkBookMessageException"></exception>
    /// <exception cref="WorkBookServerException"></exception>
    private async Task<JobPriceActivityResources> internalJobPriceActivityResourcesPut(
        JobPriceActivityResourcePutRequest request, bool skipSysvar841 = false)
    {
        ReuseConnection();
        var PQActivity = await this.Db.SingleByIdAsync<JobPriceActivity>(request.ActivityLineId);
        if (PQActivity == null)
        {
            throw MessageException(MessageEnum.Job_price_quote_not_found);
        }

        var PQ = await this.Db.SingleByIdAsync<JobPrice>(PQActivity.PriceId);
        // Edit permission on the quote is checked by the resolved request before the
        // multi-resource and resource checks.
        await ResolveAsync(new CanEditJobPriceRequest { Id = PQ.Id });

        if (PQ.AllowMultiResource == false)
        {
            throw MessageException(MessageEnum.Job_price_quote_does_not_allow_multiple_resource);
        }

        if (request.ResourceId == 0)
        {
            throw new WorkBookServerException("Invalid activity resource line, resource id");
        }

        // The same resource may appear only once on a given activity line.
        var exists =
            await this.Db.ExistsAsync<JobPriceActivityResources>(jpar =>
                jpar.ResourceId == request.ResourceId && jpar.ActivityId == request.ActivityLineId);
        if (exists)
        {
            throw MessageException(MessageEnum.Activity_resource_line_already_exists);
        }

        // The resource must be an active member of the quote's job team; the lookup passes the
        // Temporary team resource type.
        var jobResource = await ResolveAsync<JobTeamListVisualization>(new JobTeamSpecificRequest
        {
            JobId = PQ.JobId,
            ResourceId = request.ResourceId,
            OnlyActive = true,
            ResourceType = (int)JobTeamResourceType.Temporary
        });

        if (jobResource == null)
        {
            throw MessageException(MessageEnum.Job_team_member_could_not_be_found);
        }



        var sqlExpression = this.Db.From<Job>();
        sqlExpression.Join<Job, Company>((job, company)
            => job.CompanyId == company.Id);
        sqlExpression.Join<Job, CustomerProject>((job, customerProject)
            => job.ProjectId == customerProject.Id);
        sqlExpression.Join<CustomerProject, Customer>((customerProject, customer)
            => customerProject.ResourceId == customer.Id);
        sqlExpression.Join<Job, JobPrice>((job, price) => job.Id == price.JobId);
        // A row exists only when both this customer and this company allow changing the time sale
        // rate, so either flag being false blocks rate edits.
        sqlExpression.Where<JobPrice, Customer, Company>((price, cust, comp)
            => price.Id == PQActivity.PriceId
               && cust.PriceQuoteAllowChangeTimeSale == true
               && comp.QuoteAllowChangeTimeSale == true
        );

        var priceAllowEditHourlyRate = await ServiceStackHacks.ExistsAsync<Job>(this.Db, sqlExpression);
        // The price list's default rates for this activity and resource serve as the fallback and
        // as the reference value for the rate check.
        var defaultPriceListValues = await Get(new JobPriceLineDetailRequest
        {
            PriceId = PQActivity.PriceId,
            ActivityId = PQActivity.ActivityId,
            ResourceId = request.ResourceId
        }); ;

        var descriptionText = "";
        var descriptionMode = GetSystemVariable<int>(SystemVariableEnum.P_TaskDescriptionEntered);
        // Template and manual entry modes leave the activity text untouched, as does the internal
        // call.
        if (!skipSysvar841 && descriptionMode is not (int)PriceTaskDescriptionMode.AsPriceQuoteTemplate
                                             and not (int)PriceTaskDescriptionMode.ManualEntry)
        {
            var resource = await this.Db.SingleByIdAsync<Resource>(request.ResourceId);
            switch (descriptionMode)
            {
                // Resource-role mode writes text only when the activity has none; a resource named
                // Designer with initials DS gives "Designer @DS".
                case (int)PriceTaskDescriptionMode .UseResourceRole when string.IsNullOrEmpty(PQActivity.ActivityText):
                    descriptionText = resource.Name + " @" + resource.Initials;
                    break;
                case (int)PriceTaskDescriptionMode.UseJobTemplateAndResourceRole:
                case (int)PriceTaskDescriptionMode.UseCopiedJobTaskAndResourceRole:
                    // These modes append to the existing text: activity text "Layout" gives
                    // "Layout, Designer @DS"; with null text only "Designer @DS" remains.
                    descriptionText = (PQActivity.ActivityText != null ? PQActivity.ActivityText + ", " : "") + resource.Name + " @" + resource.Initials;
                    break;
            }

            // Only a non-empty result replaces the text, so a mode without a matching case keeps
            // the original.
            if (!String.IsNullOrEmpty(descriptionText))
            {
                PQActivity.ActivityText = descriptionText;
            }
        }

        // Without rate-edit permission a supplied sale rate must equal the price list default;
        // leaving it null is always accepted.
        if (!priceAllowEditHourlyRate && request.ResourceSaleCurrency != null &&
            request.ResourceSaleCurrency != defaultPriceListValues.HoursSaleCurrency)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Rate_changes_are_not_allowed), MessageEnum.Rate_changes_are_not_allowed);
        }

        var id = await CreateTransactionAsync<int>(async () =>
        {
            // The activity row is saved only when its text was rebuilt above.
            if (!String.IsNullOrWhiteSpace(descriptionText))
            {
                await this.Db.UpdateAsync(PQActivity);
            }

            var newRecord = new JobPriceActivityResources
            {
                ActivityId = request.ActivityLineId,
                ResourceId = request.ResourceId,
            };

            // The first resource line on an activity inherits the activity's hours when none are
            // given, for example 8 activity hours give 8; later lines default to 0.
            if (!await this.Db.ExistsAsync<JobPriceActivityResources>(jpar =>
                    jpar.ActivityId == request.ActivityLineId))
            {
                newRecord.Hours = request.Hours ?? PQActivity.Hours ?? 0;
            }
            else
            {
                newRecord.Hours = request.Hours ?? 0;
            }

            // Missing sale and cost rates fall back to the price list defaults read before the
            // transaction.
            newRecord.ResourceSaleCurrency = request.ResourceSaleCurrency ?? defaultPriceListValues.HoursSaleCurrency;
            newRecord.ResourceCostCurrency = request.ResourceCostCurrency ?? defaultPriceListValues.HoursCostCurrency;

            // The activity line is recalculated with the new record before it is inserted, inside
            // the same transaction.
            await calculateActivityLine(request.ActivityLineId, newRecord, null);

            // Inserting with identity selection returns the new row id, which becomes the
            // transaction's result.
            return (int)await this.Db.InsertAsync(newRecord, true);
        });
        // The notification is sent only after the transaction has returned the new id.
        SendToChannel(new PriceActivityLineMultiResourceUpdateNotification
        {
            Id = id,
            PriceId = PQActivity.PriceId,
            ActivityLineId = PQActivity.Id,
            Type = default
        });
        // The row is read back so the caller gets the stored values.
        return await this.Db.SingleByIdAsync<JobPriceActivityResources>(id);
    }
}
