/*
 * Manages the approvers on a job price quote by adding a resource as an approver or soft-deleting
 * one. Both public paths ask the resolver whether the quote can be edited and check the request
 * against stored data, raising message exceptions when a check fails. They then write through the
 * database context and push a JobPriceQuoteApproversUpdateNotification to the channel. Adding
 * recalculates an in-progress quote before its activities are read, so the sale and profit figures
 * stored on the new approver use current amounts.
 */
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Logic;

public class JobPriceApproverLogic : IJobPriceApproverLogic
{
    private readonly PelreTiaResolver _workBookResolver;
    private readonly INotifier _notifier;
    private readonly IMessageProvider _messageProvider;
    private readonly IUserSessionProvider _wbUserSession;
    private readonly IJobPriceApproverDbContext _dbContext;

    public JobPriceApproverLogic(PelreTiaResolver workBookResolver, INotifier notifier, IMessageProvider messageProvider,
        IUserSessionProvider wbUserSession, IJobPriceApproverDbContext dbContext)
    {
        _workBookResolver = workBookResolver;
        _notifier = notifier;
        _messageProvider = messageProvider;
        _wbUserSession = wbUserSession;
        _dbContext = dbContext;
    }

    /// <summary>
    /// Marks an approver as deleted and notifies the channel. Returns null when the quote has no
    /// approver with that id.
    /// </summary>
    public async Task<JobPriceApprover> DeleteJobPriceApprover(JobPriceApproverRequest request)
    {
        // The edit-permission check runs before any lookup and passes ResourceId -1, whereas
        // AddJobPriceApprover passes the resource being added.
        await _workBookResolver.ResolveAsync(new CanEditJobPriceRequest
        {
            Id = request.PriceId,
            ResourceId = -1
        });
        var approver = await _dbContext.GetJobPriceApprover(request.Id);
        // An approver that belongs to a different quote is treated the same as a missing one and
        // yields null.
        if (approver == null || approver.PriceId != request.PriceId)
            return null;

        // Only approvers with RoleId 30, the role InsertJobPriceApprover assigns, may be removed,
        // and an approved one is rejected next.
        if (approver.RoleId != 30)
            throw _messageProvider.MessageException((MessageEnum)63788);

        if (approver.Approved)
            throw _messageProvider.MessageException((MessageEnum)62996);
        
        // The approver is flagged rather than removed. The quote is fetched afterwards only to
        // supply the JobId for the notification.
        var deleteApprover = await _dbContext.MarkAsDeleted(approver);
        var priceQuote = await _workBookResolver.ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });

        _notifier.SendToChannel(new JobPriceQuoteApproversUpdateNotification
        {
            JobId = priceQuote.JobId,
            PriceId = request.PriceId,
            Type = NotificationType.Delete
        });
        return deleteApprover;
    }

    public async Task<JobPriceApprover> AddJobPriceApprover(JobPriceApproverAddRequest request)
    {
        var pricequote =
            await _workBookResolver.ResolveAsync<JobPrice>(
                new JobPriceRequest { Id = request.PriceId });
        
        if (pricequote == null)
        {
            throw _messageProvider.MessageException(
                (MessageEnum)63033);
        }
        
        await _workBookResolver.ResolveAsync(new CanEditJobPriceRequest
        {
            Id = request.PriceId,
            ResourceId = request.ResourceId
        });
        
        // The duplicate check runs before the resource existence check, so a repeated request
        // fails with the duplicate message.
        if (await _dbContext.ApproverExist(pricequote.Id, request.ResourceId))
        {
            throw _messageProvider.MessageException(
                (MessageEnum)63786);
        }
        
        if (!await _dbContext.ResourceExist(request.ResourceId))
        {
            throw _messageProvider.MessageException(
                (MessageEnum)65632);
        }
        
        // Recalculating before the activities are read keeps the sums in InsertJobPriceApprover
        // current for quotes still in progress.
        if (pricequote.Status == (int)PriceStatus.InProgress)
        {
            await _workBookResolver.ResolveAsync<JobPrice>(new JobPriceRecalculateRequest
            {
                Id = request.PriceId
            }, "POST");
        }

        var jobPriceActivities = await _dbContext.GetJobPriceActivities(request.PriceId);
        var priceApprover = await InsertJobPriceApprover(jobPriceActivities, request);
        _notifier.SendToChannel(new JobPriceQuoteApproversUpdateNotification
        {
            JobId = pricequote.JobId,
            PriceId = priceApprover.PriceId,
            Type = NotificationType.Insert
        });
        return priceApprover;
    }

    /// <summary>
    /// Builds an unapproved approver with priority 1, stamped with the current user and local time.
    /// It fills in amounts summed over all of the quote's activities and stores the
    /// database-returned id on the object.
    /// </summary>
    private async Task<JobPriceApprover> InsertJobPriceApprover(List<JobPriceActivity> jobPriceActivities, JobPriceApproverAddRequest request)
    {
        var newApprover = new JobPriceApprover()
        {
            Deleted = false,
            PriceId = request.PriceId,
            RoleId = 30,
            ResourceId = request.ResourceId,
            Priority = 1,
            Approved = false,
            AddedByResourceId = _wbUserSession.UserSession.UserId,
            UpdateResourceId = _wbUserSession.UserSession.UserId,
            UpdateDate = System.DateTime.Now,
        };
        newApprover.AmountSale = Convert.ToDecimal(jobPriceActivities.Sum(x => x.AmountNet));
        newApprover.AmountGrossProfit =
            Convert.ToDecimal(jobPriceActivities.Sum(x => x.AmountNet) -
                              jobPriceActivities.Sum(x => x.ExternalCost * (x.ExternalUnitNumber ?? 1)));
        // Gross profit is net sale minus ExternalCost times unit count, where a missing unit count
        // counts as 1. Net profit then subtracts labour ((Hours + ContingencyAmount) * HoursCost)
        // and MaterialCost. For example, with AmountNet 1000, ExternalCost 100 with no unit count,
        // Hours 10, ContingencyAmount 2, HoursCost 20 and MaterialCost 50, the sale is 1000, gross
        // is 900 and net is 900 - 240 - 50 = 610.
        newApprover.AmountNetProfit = Convert.ToDecimal((jobPriceActivities.Sum(x => x.AmountNet) -
                              jobPriceActivities.Sum(x => x.ExternalCost * (x.ExternalUnitNumber ?? 1)))-
                              jobPriceActivities.Sum(x => (x.Hours + x.ContingencyAmount)*x.HoursCost))-
                              jobPriceActivities.Sum(x => x.MaterialCost);

        newApprover.Id = await _dbContext.AddJobPriceApprover(newApprover);
        return newApprover;
    }
}
