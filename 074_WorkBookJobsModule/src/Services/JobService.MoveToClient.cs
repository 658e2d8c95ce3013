/*
 * Validates a move of a job to another client and then rewrites the records that point at the old
 * client. Post checks, in order, that the job can be read, that the target client differs from the
 * current one, that the project belongs to the target client and that the price list id exists.
 * Only after every check passes does UpdateMovedJobReferencesAsync write anything. It patches the
 * job, links the job's invoice debtors to the new customer, repoints confirmed purchase orders and
 * queues a conversation comment built by getJobMoveCustLogMessage. Post then sends an update
 * notification and re-reads the job, so the caller gets the stored values.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Jobs.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.Constants;
using PurchaseOrderStatusType = WorkBook.Shared.Constants.PurchaseOrderStatusEnum;
#endregion

// ReSharper disable StringLiteralTypo

namespace WorkBook.Jobs.Module.Services;

public partial class JobService : WorkBookService
{
        /// <summary>
        /// Moves a job to another client (written: no file holds the handler of this form of the route, whose work is
        /// UpdateMovedJobReferencesAsync below; the left-out JobService.New and .DuplicateAndMove answer other versions of the DTO). The
        /// checks are those of JobService.New that read this DTO: the job must be reachable, the client another one, the
        /// project one of the new client (the job's client follows its project) and the price list one that exists.
        /// </summary>
        public async Task<Shared.ServiceModel.DTO.Job.Job> Post(JobMoveJobToClientRequest request)
        {
            // A null result from Get becomes EntityNotFound here, before any customer is resolved.
            var job = await Get(new JobRequest { Id = request.JobId }) ?? throw MessageException(MessageEnum.EntityNotFound);

            var oldCust = await ResolveAsync<Customer>(new CustomerRequest { Id = job.CustomerId });
            var newCust = await ResolveAsync<Customer>(new CustomerRequest { Id = request.ClientId });
            // Customers are compared by id, so naming the current client again is rejected even
            // when the request differs in other fields.
            if (oldCust.Id == newCust.Id)
            {
                throw MessageException(MessageEnum.CANT_MOVE_JOB_TO_SAME_CLIENT);
            }

            // The project must be owned by the target client: project 12 with ResourceId 7 fails
            // when ClientId is 9.
            if (!await Db.ExistsAsync<CustomerProject>(x => x.Id == request.ProjectId && x.ResourceId == request.ClientId))
            {
                throw new WorkBookServerException("Invalid target project id");
            }

            // The price list is checked only for existence by id, not against the customer or
            // company.
            if (!await Db.ExistsAsync<Shared.ServiceModel.DTO.Settings.PriceLists.PriceList>(x => x.Id == request.PriceListId))
            {
                throw MessageException(MessageEnum.INVALID_PRICE_LIST_ID);
            }

            await UpdateMovedJobReferencesAsync(request, job, oldCust, newCust);

            // The status sent is the one read before the move, because the patch below carries no
            // status key.
            SendToChannel(new Shared.ServiceModel.Notifications.JobUpdatedNotification(request.JobId, job.StatusId));
            // Reading from Db returns the patched values rather than the stale job object loaded
            // above.
            return await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(request.JobId);
        }

        private async Task UpdateMovedJobReferencesAsync(JobMoveJobToClientRequest request, JobViewVisualization job,
                                                         Customer oldCust, Customer newCust)
        {
            // Values are strings, and the null entries are sent to the patch to clear those four
            // references. Billable is sent with the job's current value. Keys are spelled as the
            // patch receives them, including DeliveryDeptorId and PricelistID.
            Dictionary<string, string> patch = new()
                {
                    { "Id", job.Id.ToString() },
                    { "ProjectId", request.ProjectId.ToString() },
                    { "ClientProductId", null },
                    { "ContactId", null },
                    { "DebtorId", null },
                    { "DeliveryDeptorId", null },
                    { "Billable", job.Billable.ToString() },
                    { "PricelistID", request.PriceListId.ToString() },

                };

            // AllowChangeClient is set to true for this internal patch only.
            await Patch(new JobPatchInternalRequest
            {
                Patch = patch,
                AllowChangeClient = true,
            });

            // This query lists one row per debtor of this job's invoices, limited by the join to
            // financial partners of the job's company. For example, three invoices to debtor 40
            // and one to debtor 41 give [40, 41].
            var invoiceQuery = OrmLiteReadExpressionsApi.From<Invoice>(Db);
            invoiceQuery.Join<Invoice, FinancialPartner>((i, fp) => i.DebtorId == fp.Id);
            invoiceQuery.Where<Invoice>(x => x.JobId == job.Id);
            invoiceQuery.Where<FinancialPartner>(x => x.CompanyId == job.CompanyId);
            invoiceQuery.GroupBy<Invoice>(x => (object)x.DebtorId!);
            invoiceQuery.Select<Invoice>(x => (object)x.DebtorId!);
            var debtorIds = await Db.ColumnAsync<int>(invoiceQuery);

            // The debtors already linked to the new customer are fetched so that only the missing
            // ones are added.
            var existingDebtors = await this.ResolveAsync<List<CustomerDebtorVisualization>>(
                new CustomerDebtorsVisualizationRequest()
                {
                    CustomerId = newCust.Id,
                },
            "GET");
            var existingDebtorIds = existingDebtors.Select(x => x.DebtorId).ToWBHashSet();

            // Each missing debtor is linked under the job's company as unblocked, not
            // delivery-only and not primary, one PUT at a time.
            foreach (var debtorId in debtorIds)
            {
                if (existingDebtorIds.Contains(debtorId))
                    continue;

                await this.ResolveAsync<CustomerDebtor>(
                        new CustomerDebtorPutRequest()
                        {
                            CustomerId = newCust.Id,
                            CompanyId = job.CompanyId,
                            DebtorId = debtorId,
                            Blocked = false,
                            DeliveryDebtorOnly = false,
                            Primary = false
                        }, "PUT");
            }

            #region Update PurchaseOrder

            // Only confirmed orders on this job whose receptive resource is the old customer are
            // selected. Orders in other statuses, or pointing at another resource, stay as they
            // are.
            SqlExpression<PurchaseOrder> purchaseOrdersQuery = Db.WBFrom<PurchaseOrder>().Where(x=>x.ReceptiveResourceId == oldCust.Id && 
                                                                                               x.JobId == request.JobId &&
                                                                                               x.Status == (int)PurchaseOrderStatusType.Confirmed).Select(x => x.Id); 
            
            var idsPO = await WBIds.WBSelectAsync<PurchaseOrder, int>(Db, purchaseOrdersQuery);

            // Each id becomes its own PATCH that replaces only ReceptiveResourceId. The patches
            // are awaited one after another.
            foreach (var po in idsPO.Select(po => new PurchaseOrderUpdateRequest
                     {
                         Patch = new Dictionary<string, string>
                         {
                             { "Id", po.ToString() },
                             { "ReceptiveResourceId", newCust.Id.ToString() },
                         },
                     }))
            {
                await this.ResolveAsync<PurchaseOrder>(po, "PATCH");
            }
            #endregion

            // The log text is built after all updates, from the two customer ids.
            string logMessage = await getJobMoveCustLogMessage(oldCust.Id, newCust.Id);
            
            // Posting the comment is queued as background work and not awaited, so its failure
            // does not undo the move.
            CreateBackgroundWork(new CreateMessageQueueRequest()
            {
                ErrorType = CreateTaskErrorType.Exception,
                Request = new JobMovedToClientConversationCommentRequest()
                {
                    JobId = job.Id,
                    Comment = logMessage,
                },
                Verb = "POST",
            });
        }

        // Moved, unchanged, from the left-out JobService.DuplicateAndMove: the move log text this piece writes.
        private async Task<string> getJobMoveCustLogMessage(int fromCustomerId, int toCustomerId)
        {
            // The template is loaded once, and its two placeholders are filled below.
            var movedmsg = GetMessage(MessageEnum.InvoiceJobCustomerMovedLogText);
            // Both customers are resolved in one batch request. The results are matched by id, not
            // by their order.
            var custs = await ResolveAsync<List<Customer>>(new CustomerRequest[] { new CustomerRequest { Id = fromCustomerId },
                                                                                   new CustomerRequest { Id = toCustomerId } });

            foreach (var cust in custs)
            {
                // If a customer is missing from the result, its placeholder stays in the returned
                // text.
                if (cust.Id == fromCustomerId)
                    movedmsg = movedmsg.Replace("¤T1¤", cust.Name);

                if (cust.Id == toCustomerId)
                    movedmsg = movedmsg.Replace("¤T2¤", cust.Name);
            }

            return movedmsg;
        }
}
