/*
 * Approves a job price quote for a follow-up request and returns true when it goes through. It
 * loads the price through another service and rejects it if it is missing, has revisions, has a
 * status above 20, or belongs to a retainer-delivery job whose project uses closure method 1. When
 * a contact is given, that contact must be an account-user resource with a pending approver row
 * and must pass the job access check. In a transaction it then posts an approval alert. For
 * non-mandatory prices it also marks the job's prices queued-approved and queues a posting task.
 */
#nullable enable
#pragma warning disable CS0612

using ServiceStack;
using System;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.Auth;
using ServiceStack.Text;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System.Linq.Expressions;
using WorkBook.RestEngine;
// using WorkBook.Shared.Infrastructure; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.RestEngine; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;

using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Cabinet; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Price.Approver; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using WorkBook.FollowUp.Module.DataAccess; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.FollowUp.Module.Services
{
    [Authenticate]
    public partial class FollowUpService : WorkBookService
    {
        public async Task<bool> Any(FollowupPriceQuoteApprove request)
        {
            // This runs before the null check, so it happens even when the request is null.
            _connectionReuser.ReuseConnection();
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The price comes from another request handler, and a null result means no such price.
            var price = await ResolveAsync<JobPrice>(new JobPriceRequest() { Id = request.Id });
            if (price == null)
                throw this.MessageException(MessageEnum.NOT_EXISTS);

            // Any revision row for this price blocks approval, whatever state the revision is in.
            if (await Db.ExistsAsync<JobPriceRevision>(jpr => jpr.JobPriceId == price.Id))
                throw MessageException(MessageEnum.FOLLOW_UP_PRICE_QUOTE_APPROVE_WITH_REVISIONS, price.Id.ToString());

            // A status of 20 still passes, while 21 or above is rejected.
            if (price.Status > 20)
                throw this.MessageException(MessageEnum.FOLLOW_UP_PRICE_QUOTE_APPROVE_NOT_ALLOWED_AT_THIS_STAGE);

            // The project lookup below runs only for retainer-delivery jobs with a StatusId above
            // 3.
            if (await Db.ExistsAsync<Shared.ServiceModel.DTO.Job.Job>(j => j.JobID == price.JobId && j.ProjectRetainerDeliveryJob == true && j.StatusId > 3))
            {
                var projectId = await Db.ScalarAsync<int>(Db.From<Shared.ServiceModel.DTO.Job.Job>().Where(j => j.Id == price.JobId)
                .Select(j => j.ProjectId));
                // A project id of zero is taken as the project not being found, and approval stops
                // with an error.
                if (projectId == 0)
                    throw new WorkBookServerException("Price quote approval failed as the job's project could not be located.");

                // Determine if project retainer delivery closure method is in place per customer project
                if (await Db.ExistsAsync<CustomerProject>(cp => cp.Id == projectId && cp.ProjectRetainerDeliveryJobClosureMethod == 1))
                    throw MessageException(MessageEnum.FOLLOW_UP_PRICE_QUOTE_APPROVE_PROJECT_CLOSED, request.Id.ToString());
            }

            // Without a ContactId, none of the contact checks run, and StatusUserId is later
            // written as null.
            if (request.ContactId.HasValue)
            {
                // Credentials available: -
                // 10 = Account user

                // User credentials must be correct in order to save data for an authenticated user!
                if (!await Db.ExistsAsync<Resource>(x => x.Id == request.ContactId.Value && (int)x.TypeId == 10))
                    throw new WorkBookServerException("ContactId is invalid!");

                // The approver row must match this price and this contact, must not be deleted,
                // and must not already be approved.
                if (await Db.ExistsAsync<JobPriceApprover>(x => x.PriceId == request.Id &&
                    !x.Deleted && !x.Approved && x.ResourceId == request.ContactId))
                {
                    // The boolean result is discarded, so this check stops the approval only if
                    // the call throws.
                    await ResolveAsync<bool>(new JobAccessCheckRequest()
                    {
                        Id = price.JobId,
                        ResourceId = request.ContactId
                    });
                }
                else
                    throw this.MessageException(MessageEnum.FOLLOW_UP_PRICE_QUOTE_APPROVE_NOT_ALLOWED);
            }

            // The deleted check and every write below run inside this delegate, and its return
            // value becomes the method's result.
            return await CreateTransactionAsync(async () =>
            {
                if (price.Deleted)
                {
                    throw new WorkBookServerException("price is deleted");
                }

                // The alert is posted before the mandatory branch, so mandatory prices also get an
                // approval alert even though their status is left unchanged.
                await new ConversationService().PostProcessPricing(Db, request, price.JobId, (int) SendPriceAlertEnum.APPROVED);

                // Only an explicit true counts as mandatory; a null or false value falls through
                // to the posting branch.
                if (price.Mandatory == true)
                {
                    return true;
                }
                else
                {
                    // Completely Finish Follow Up and Post To Job
                    var result = true;

                    // This update hits every price on the same job that is not already APPROVED,
                    // not just the requested one.
                    Db.UpdateOnly(new JobPrice()
                    {
                        Status = (int)JobPriceStatusEnum.QUEUED_APPROVED,
                        StatusDate = DateTime.Now,
                        StatusUserId = request.ContactId
                    }, jp => new { jp.Status, jp.StatusDate, jp.StatusUserId },
                    jp => jp.JobId == price.JobId && jp.Status != (int)JobPriceStatusEnum.APPROVED);

                    // Preferably let queued back end process handle the callpoint post & retainer debiting
                    await Db.InsertAsync(new JobCallQueue()
                    {
                        JobId = price.JobId,
                        Created = DateTime.Now,
                        ProcessId = (int)ScheduledTaskEnum.POST_JOB_PRICE
                    });

                    // This is always true here, because failures surface as exceptions rather than
                    // as a false result.
                    return result;
                }
            });
        }
    }
}
