/*
 * Serves read-only "visualization" lists that follow up on jobs, invoices, debts, ledger journals,
 * rejections, requisitions, purchase orders, tasks and printing, mostly by querying views through
 * OrmLite on the shared Db connection. Several endpoints narrow rows to the session user or to a
 * resolved Job query expression, then filter further by optional request fields, each added
 * condition being combined with AND unless Or is used. Company-scoped endpoints call
 * CheckAccessToFinance before querying when a company is given. Values read from system variables
 * and user settings decide defaults and which figures are hidden. Two endpoints also act on their
 * results: one removes a conversation and notifies the user, and the print Post stamps an invoice.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Debtors; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Draft; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Debtors; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using System;
using WorkBook.RestEngine.Shared;
using System.Linq;
using System.Linq.Expressions;
// using WorkBook.Billings.API.DataAccess; (namespace held by no part)
// using WorkBook.FollowUp.API.DataAccess; (namespace held by no part)

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    [Authenticate]
    public partial class FollowUpVisualization : WorkBookService
    {
        /// <summary>
        /// Returns invoicing-ready jobs where the user is project, account or finance manager, but
        /// each of those roles counts only when the configured "show role" is not in that role's
        /// exclusion list. Because &amp;&amp; binds tighter than ||, the filter is three separate
        /// alternatives. For example, if the setting is ProjectManager, a job where the user is
        /// only the project manager is dropped. If the user is also its account manager, the job is
        /// still returned, because ProjectManager is not in the account-manager list.
        /// </summary>
        public async Task<List<JobsReadyForInvoicingWithNoFinalInvoice>> Get(JobsReadyForInvoicingWithoutFinalInvoiceVisualizationRequest request)
        {


            // Read once per call and used as a constant inside all three clauses of the filter.
            var RoleForViewingAllJobs = GetSystemVariable<int>(SystemVariableEnum.JobsReadyForInvoicingShowRole);

            SqlExpression<JobsReadyForInvoicingWithNoFinalInvoice> query = Db.From<JobsReadyForInvoicingWithNoFinalInvoice>();

            query.Where(x => (x.ProjectManagerId == UserSession.UserId &&
                                                           !new List<int>
                                                            {
                                                                (int)JobRoleEnum.JobLevelFinance,
                                                                (int)JobRoleEnum.ProjectManager,
                                                                (int)JobRoleEnum.Executive,
                                                                (int)JobRoleEnum.Assistant
                                                            }.Contains(RoleForViewingAllJobs))

                || x.AccountManagerId == UserSession.UserId &&
                                                       !new List<int>
                                                        {
                                                (int)JobRoleEnum.JobLevelFinance,
                                                (int)JobRoleEnum.CompanyLevelFinance,
                                                (int)JobRoleEnum.Executive,
                                                (int)JobRoleEnum.Administrator
                                                        }.Contains(RoleForViewingAllJobs)
                            || x.FinanceManagerId == UserSession.UserId &&
                                                   !new List<int>
                                                    {
                                               (int)JobRoleEnum.JobLevelFinance,
                                               (int)JobRoleEnum.CompanyLevelFinance,
                                               (int)JobRoleEnum.ProjectManager,
                                               (int)JobRoleEnum.AccountManager
                                                    }.Contains(RoleForViewingAllJobs));


            return await Db.SelectAsync(query);
        }
        public async Task<List<JobsReadyForInvoicingWithNoFinalInvoice>> Any(JobReadyForInvoicingWithoutFinalInvoiceVisualizationRequest[] requests)
        {
            // An empty batch returns an empty list without touching the database.
            if (requests.Length == 0)
            {
                return new List<JobsReadyForInvoicingWithNoFinalInvoice>();
            }

            SqlExpression<JobsReadyForInvoicingWithNoFinalInvoice> query = Db.From<JobsReadyForInvoicingWithNoFinalInvoice>();
            // One IN query over the Ids of all batched requests, so the results are not grouped or
            // ordered per request.
            query.Where(x => requests.Select(q => q.Id).Contains(x.Id));

            return await Db.SelectAsync(query);
        }

        public async Task<List<FollowupGeneralLedgerGridVisualization>> Get(FollowUpGeneralLedgerJournalVisualizationRequest request)
        {
            // Falls back to the session's company when none is given. The finance access check
            // below runs only for an explicit company.
            var CompId = request.CompanyId.HasValue ? request.CompanyId : UserSession.CompanyId;
            if (request.CompanyId.HasValue)
                await CheckAccessToFinance(request.CompanyId.Value);

            return await Db.SelectAsync<FollowupGeneralLedgerGridVisualization>(x =>
                x.CompanyId == CompId &&
                x.JournalNumber == request.Id);
        }

        /// <summary>
        /// Each optional filter narrows the result further. With no fields set, every row of the
        /// view is returned.
        /// </summary>
        public async Task<List<InvoiceDuePaymentDebtorDetails>> Get(InvoiceDebtsVisualizationRequests request)
        {
            SqlExpression<InvoiceDuePaymentDebtorDetails> query = Db.From<InvoiceDuePaymentDebtorDetails>();

            if (request.Id.HasValue)
                query.Where(x => x.Id == request.Id);

            if (request.InvoiceResponsibleId.HasValue)
                query.Where(x => x.InvoiceResponsibleId == request.InvoiceResponsibleId);

            if (request.CompanyId.HasValue)
            {
                await CheckAccessToFinance(request.CompanyId.Value);
                // The view has no company column of its own, so the company is reached by joining
                // its AccountId to FinancialPartner.
                query.Join<InvoiceDuePaymentDebtorDetails, FinancialPartner>((idpd, fp) => idpd.AccountId == fp.Id);
                query.Where<FinancialPartner>(x => x.CompanyId == request.CompanyId.Value);
            }

            return await Db.SelectAsync(query);
        }
        public async Task<List<InvoiceDueDebtPaymentDebtorsSummary>> Get(FollowUpInvoiceDueDebtPaymentDebtorsVisualizationRequest request)
        {
            return await Db.SelectAsync<InvoiceDueDebtPaymentDebtorsSummary>();
        }

        public async Task<InvoiceDueDebtPaymentDebtorsSummary> Get(FollowUpInvoiceDueDebtPaymentDebtorVisualizationRequest request)
        {
            return await Db.SingleAsync<InvoiceDueDebtPaymentDebtorsSummary>(x => x.Id == request.Id);
        }

        public async Task<List<RejectionSummaryVisualization>> Get(RejectionSummaryVisualizationRequest request)
        {
            // Defaulting to the session user makes the permission check below pass for calls that
            // name no resource.
            request.Id = request.Id ?? UserSession.UserId; // the DB function for this is hardcoded to return the authenticated user's rejections, if no resource id is supplied

            // Another user's rejections are returned only to in-process calls. An external call
            // naming another user throws before any query runs.
            if (request.Id != UserSession.UserId && !Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("You are not allowed to externally get approval entries for other users.");
            }

            // Fails on an unknown resource id rather than returning an empty list.
            if (await Db.ExistsAsync<Resource>(x => x.Id == request.Id) == false)
            {
                throw new WorkBookServerException("Resource does not exist");
            }

            SqlExpression<RejectionSummaryVisualization> q = Db.From<RejectionSummaryVisualization>();

            q.Where(rsv => rsv.AuthorResourceId == request.Id);
            if (request.CompanyId.HasValue)
            {
                q.Where(rsv => rsv.CompanyId == request.CompanyId.Value);
            }
            var results = await Db.SelectAsync<RejectionSummaryVisualization>(q);


            // Administrators always see both values. All other users get them masked according to
            // the system settings.
            if (UserSession.UserAccountType != (int)AccountType.Administrator)
            {
                ShowCostSale(results);
            }

            return results;
        }

        /// <summary>
        /// Maps each setting to a visibility rule on the numeric account type: 0 allows types at or
        /// below Editor, 1 allows only Administrator, 2 allows types strictly below Editor, and any
        /// other value hides the column. The caller skips administrators, so setting 1 hides the
        /// values for every user who reaches here. For example, with setting 2 an Editor loses
        /// CostValue, while with setting 0 it keeps it. The list is changed in place and the same
        /// instance is returned.
        /// </summary>
        List<RejectionSummaryVisualization> ShowCostSale(List<RejectionSummaryVisualization> data)
        {
            bool showCost = false, showValue = false;
            int showCostTo = GetSystemVariable<int>(SystemVariableEnum.ShowTalratorCostData);
            int showValueTo = GetSystemVariable<int>(SystemVariableEnum.ShowTalratorSalesData);
            // show cost value
            switch (showCostTo)
            {
                case 0:
                    showCost = UserSession.UserAccountType <= (int)AccountType.Editor;
                    break;
                case 1:
                    showCost = UserSession.UserAccountType == (int)AccountType.Administrator;
                    break;
                case 2:
                    showCost = UserSession.UserAccountType < (int)AccountType.Editor;
                    break;
                default:
                    break;
            }

            // show sales value
            switch (showValueTo)
            {
                case 0:
                    showValue = UserSession.UserAccountType <= (int)AccountType.Editor;
                    break;
                case 1:
                    showValue = UserSession.UserAccountType == (int)AccountType.Administrator;
                    break;
                case 2:
                    showValue = UserSession.UserAccountType < (int)AccountType.Editor;
                    break;
                default:
                    break;
            }

            foreach (var item in data)
            {
                // Hidden values are nulled on the items themselves, so the caller's list sees the
                // change without using the return value.
                item.CostValue = showCost ? item.CostValue : null;
                item.SalesValue = showValue ? item.SalesValue : null;
            }
            return data;
        }

        public async Task<List<BillableJobsVisualization>> Get(BillableJobsUnderPrepOrApprovalRequest request)
        {
            // Starting from the resolved Job expression keeps only billable rows whose job that
            // expression yields. The optional filters are then added on the joined view.
            SqlExpression<Job> q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, BillableJobsVisualization>((j, bj) => j.Id == bj.JobId);
            if (request.ResponsibleResourceId.HasValue)
            {
                q.Where<BillableJobsVisualization>(x => x.ResponsibleResouceId == request.ResponsibleResourceId.Value);
            }
            if (request.CompanyId.HasValue)
            {
                q.Where<BillableJobsVisualization>(x => x.CompanyId == request.CompanyId.Value);
            }

            return await Db.SelectAsync<BillableJobsVisualization>(q);
        }


        public async Task<List<MonthlyTALRATORAdjustmentVisualization>> Get(MonthlyTALRATORAdjustmentVisualizationRequest request)
        {
            // With no date given, the cut date becomes the last day of the previous month plus an
            // offset from the user setting. If the setting does not parse, the offset is 0. On the
            // 15th of a month, AddDays(-15) lands on the last day of the previous month, and an
            // offset of 3 then gives the 3rd of the current month.
            if (request.FromDate == null)
            {
                int.TryParse(GetUserSetting<string>("TALRATORBalanceDateOffset"), out int balanceDateOffset);

                var date = DateTime.UtcNow;
                date = date.Date.AddDays(-date.Day);
                date = date.Date.AddDays(balanceDateOffset);
                request.FromDate = date;
            }

            // A null flag takes the system default. An explicit false is kept.
            if(request.NoExpendituresJobs == null)
            {
                request.NoExpendituresJobs = GetSystemVariable<bool>(SystemVariableEnum.ShowNoExpendituresJobs);
            }

            // get all adjustments since last month to date derived from the function 
            var adjustments = await Db.SqlListAsync<MonthlyTALRATORAdjustmentVisualization>(
                @"SELECT * FROM dbo.JobTalratorMonthlyAdjustmentFunction (@CutDate, @ViewType, @CompanyId, @ShowJobNoExpenditure)",
                new
                {
                    CutDate = request.FromDate.Value.Date,
                    ViewType = request.TypeId,
                    CompanyId = request.CompanyId,
                    ShowJobNoExpenditure = request.NoExpendituresJobs
                });

            // now we want to test that the user has access to all these jobs which are flagged as applicable - use
            // the job sql expression builder to achieve this
            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            // Limits the Job expression to jobs that appear in the adjustments, so the query below
            // returns only those adjusted jobs the expression still allows.
            q.WBIn(x => x.Id, adjustments.Select(x => x.JobId));

            // now apply any job status filtering

            //Issue 1941: Job Status should not be affected by Monthly TALRATOR Status Adjustment 
            if(request.JobStatusList != null)
            {
                // The status list filters the Job query, so it removes adjustments whose job has
                // another status. The database function itself receives no status.
                q.WBIn(x => x.StatusId, request.JobStatusList);
            }

            // Only job ids are needed, so the projection keeps the result small.
            q.Select(x => x.Id);

            // A hash set keeps the per-adjustment membership test below constant-time.
            var accessibleJobs = (await Db.WBSelectAsync<Job, int>(q)).ToWBHashSet();

            // remove all adjustments that don't belong to jobs you're allowed to view
            adjustments = adjustments.Where(x => accessibleJobs.Contains(x.JobId)).ToList();

            // finally if we only want non-adjusted jobs, leave out the manually adjusted ones when manual override is enabled
            if (request.NonAdjustedOnly.GetValueOrDefault())
            {
                var newAdjustments = new List<MonthlyTALRATORAdjustmentVisualization>();
                // Manually adjusted rows are dropped only while manual override is enabled.
                // Otherwise NonAdjustedOnly leaves the list unchanged.
                if (GetSystemVariable<bool>(SystemVariableEnum.MonthlyTalratorAdjustmentManualOverride))
                {
                    foreach (var item in adjustments.Where(x => !x.ManuallyAdjusted))
                    {
                        newAdjustments.Add(item);
                    }
                }
                else
                {
                    foreach (var item in adjustments)
                    {
                        newAdjustments.Add(item);
                    }
                }

                adjustments = newAdjustments;
            }

            return adjustments;
        }

        public async Task<JobRequisitionSettlement> Get(JobRequisitionSettlementVisualizationRequest request)
        {
            // Looks up a single settlement by its primary key.
            return await Db.SingleByIdAsync<JobRequisitionSettlement>(request.Id);
        }

        public async Task<List<JobRequisitionSettlement>> Any(JobRequisitionsSettlementsVisualizationRequest request)
        {
            var sqlLaw = OrmLiteReadExpressionsApi.From<JobRequisitionSettlement>(Db);

            if (request.ResponsibleId != null)
            {
                // Optional responsible filter. When it is omitted, settlements for every
                // responsible are returned.
                sqlLaw = sqlLaw.Where(jrs => jrs.ResponsibleId == request.ResponsibleId);
            }

            // Partial means some cost has been settled but not all: remaining differs from the
            // full cost and is not zero.
            if (request.OnlyPartial == true)
            {
                sqlLaw = sqlLaw.Where(jrs => jrs.RequisitionCost != jrs.CostRemaining && jrs.CostRemaining != 0);
            }

            return await Db.SelectAsync(sqlLaw);
        }

        #region Open PO's

        /// <summary>
        /// Without a responsible resource, every open purchase order is returned.
        /// </summary>
        public async Task<List<OpenPurchaseOrder>> Get(OpenPurchaseOrdersVisualizationRequest request)
        {

            var q = Db.From<OpenPurchaseOrder>();
            if (request.ResponsibleResourceId != null)
            {
                q.Where(x => x.ResponsibleResourceId == request.ResponsibleResourceId);
            }
            return await Db.SelectAsync(q);
        }

        public async Task<List<PurchaseOrderApprover>> Get(OpenPurchaseOrderApproversVisualizationRequest request)
        {
            // Returns all approvers of one purchase order, including any marked deleted, since no
            // Deleted filter is applied here.
            return await Db.SelectAsync<PurchaseOrderApprover>(x => x.PurchaseId == request.Id);
        }

        /// <summary>
        /// Only the first request's Deleted flag applies to the whole batch; the rest contribute
        /// only their Id.
        /// </summary>
        public async Task<List<PurchaseOrderApprover>> Any(OpenPurchaseOrderApproversVisualizationRequest[] requests)
        {
            // An empty or null batch returns an empty list without querying.
            if (requests == null || requests.Length == 0)
                return new List<PurchaseOrderApprover>();

            var sql = OrmLiteReadExpressionsApi.From<PurchaseOrderApprover>(Db);
            // All batched Ids go into a single IN clause, so the approvers of every listed
            // purchase order come back in one flat list.
            sql.WBIn(x => x.PurchaseId, requests.Select(x => x.Id));

            if (requests[0].Deleted != null)
            {
                sql = sql.Where(x => x.Deleted == requests[0].Deleted);
            }
            else
            {
                // With no flag given, only approvers not marked deleted are returned.
                sql = sql.Where(x => x.Deleted == false);
            }

            return await Db.WBSelectAsync(sql);
        }
        #endregion

        /// <summary>
        /// Restricted to the Employee role. Tasks are joined to jobs from the resolved Job
        /// expression, so only tasks on jobs it yields are returned, further limited to the
        /// requested TaskIds.
        /// </summary>
        [RequiredRole(nameof(RoleEnum.Employee))]
        public async Task<List<TaskWithInefficientBookingCapacityVisualization>> Get(TasksWithInefficientBookingCapacitiesTasksVisualizationRequest request)
        {
            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, TaskWithInefficientBookingCapacityVisualization>((j, t) => t.JobId == j.Id);

            q.WBIn<Job, TaskWithInefficientBookingCapacityVisualization>(x => x.TaskId, request.TaskIds);
            return await Db.WBSelectAsync<Job, TaskWithInefficientBookingCapacityVisualization>(q);
        }


        public async Task<List<TaskWithInefficientBookingCapacityVisualization>> Get(TasksWithInefficientBookingCapacitiesRequest request)
        {
            var q = Db.From<TaskWithInefficientBookingCapacityVisualization>();

            // The project-manager filter and the responsible filter are joined with Or. When both
            // are given, a row matching either one is returned.
            if(request.ProjectManagerId != null)
            {
                q.Where(x => x.JobProjectManagerId == request.ProjectManagerId);
            }
            if(request.ResponsibleId != null)
            {
                q.Or(x => x.ResponsibleId == request.ResponsibleId);
            }

            return await Db.SelectAsync(q);
        }

        public async Task<List<TaskWithInefficientBookingCapacityVisualization>> Get(TaskWithInefficientBookingCapacitesRequest request)
        {
            var q = Db.From<TaskWithInefficientBookingCapacityVisualization>();
            // Returns every capacity row for one task, whereas the method below fetches a single
            // row by its own Id.
            q.Where(x => x.TaskId == request.TaskId);
            return await Db.SelectAsync(q);
        }

        public async Task<TaskWithInefficientBookingCapacityVisualization> Get(TaskWithInefficientBookingCapacityRequest request)
        {
            var q = Db.From<TaskWithInefficientBookingCapacityVisualization>();
            q.Where(x => x.Id == request.Id);
            return await Db.SingleAsync(q);
        }

        public async Task<List<int>> Get(TasksImportetFromCalenderVisualizationRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Collects the distinct task ids of imported external appointments, optionally for one
            // resource.
            var ctv = Db.From<ExternalAppointmentsOnDefaultImportJobVisualization>();

            if (request.ResourceId != null)
            {
                ctv.Where(x => x.ResourceId == request.ResourceId.Value);
            }

            ctv.Select(x => x.TaskId);

            var ids = new List<int>();
            foreach (var id in await Db.ColumnDistinctAsync<int>(ctv))
            {
                ids.Add(id);
            }

            // When no imported tasks remain, the user's external-appointments conversation, which
            // has no reference id, is cleared. The user is notified on both channels before the
            // conversation is removed. The task list is still returned, and here it is empty.
            if (ids.Count == 0)
            {
                var conversationRequest = new ConversationRequest()
                {
                    ReferenceType = (int)ConversationReferenceType.ExternalAppointments,
                    ReferenceId = null
                };

                var conversation = await ResolveAsync<ConversationDTO>(conversationRequest);
                if (conversation != null)
                {
                    // Both messages carry the same payload, with ApprovalId set to the
                    // conversation id.
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", new
                    {
                        ConversationId = conversation.Id,
                        EntryType = "Remove",
                        ApprovalId = conversation.Id,
                        ApprovalReferenceTypeId = conversation.ReferenceType
                    });

                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        ConversationId = conversation.Id,
                        EntryType = "Remove",
                        ApprovalId = conversation.Id,
                        ApprovalReferenceTypeId = conversation.ReferenceType
                    });

                    // Removes the conversation only for the session user, identified by
                    // ResourceId.
                    await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
                }
            }

            return ids;
        }

        public async Task<IEnumerable<JobInvoicesReadyForPrintVisualization>> Get(JobInvoicesReadyForPrintVisualizationRequest request)
        {
            // Returns invoices where the user is project manager, responsible or
            // accounting-operations responsible. Sorting by customer name and then invoice date is
            // done in memory after the query.
            return (await Db.SelectAsync<JobInvoicesReadyForPrintVisualization>(x => 
                x.JobProjectManagerId == UserSession.UserId || 
                x.ResponsibleResourceId == UserSession.UserId ||
                x.AccountingOperationsResponsibleId == UserSession.UserId))
                .OrderBy(x => x.CustomerName).ThenBy(x => x.InvoiceDate);
        }
        public async Task<JobInvoicesReadyForPrintVisualization> Get(JobInvoiceReadyForPrintVisualizationRequest request)
        {
            return await Db.SingleAsync<JobInvoicesReadyForPrintVisualization>(x => x.Id == request.Id);
        }

        public async Task<bool> Post(JobInvoiceReadyForPrintVisualizationRequest request)
        {
            // Stamps the print time in UTC on the matching invoice. The method returns true
            // whether or not any row matched the Id.
            await Db.UpdateAsync<Invoice>(new { LastPrinted = DateTime.UtcNow }, x => x.Id == request.Id);
            return true;
        }
    }
}
