/*
 * Answers three read requests against the shared OrmLite Db connection: one expense entry type by
 * id, the list of expense entries waiting for a given resource's approval, and a job lookup
 * through a database function. The approval handler first settles and checks the resource id. It
 * then builds an ExpenseEntry query with left joins and an inner join to a derived approver table
 * before selecting into the visualization type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;


namespace WorkBook.PersonalModule.Services.CostEntries;

public partial class ExpenseEntryService : WorkBookService
{
    public async Task<ExpenseEntryType> Get(ExpenseEntryTypeSingleRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        return await this.Db.SingleByIdAsync<ExpenseEntryType>(request.Id);
    }

    public async Task<List<ExpenseEntryApprovalVisualization>> Get(
        ExpenseEntryApprovalsVisualizationRequest request)
    {
        // A missing ResourceId falls back to the session user, so the default is the caller's own
        // approval queue.
        request.ResourceId = request.ResourceId ?? this.UserSession.UserId;
        //Only an external call should not be able to specify a ResourceId != userId
        if (request.ResourceId != this.UserSession.UserId && !this.Request.IsInProcessRequest())
        {
            // Only in-process requests may name a resource other than the session user.
            throw new WorkBookServerException(
                "You are not allowed to externally get approval entries for other users.");
        }

        //check whether resourceid exists
        if (!await this.Db.ExistsAsync<Shared.ServiceModel.DTO.Resources.Resource>(x =>
                x.Id == request.ResourceId))
        {
            // Checked before the main query, so an unknown id raises an error instead of returning
            // an empty list.
            throw new WorkBookServerException("Resource doesn't exist");
        }

        var q = this.Db.From<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>();

        q.Where(x => x.ApprovalStatus == 20);
        q.LeftJoin<Shared.ServiceModel.DTO.Job.Job>((x, y) => x.JobId == y.JobID);
        // Joins from Job, so project columns can be filled only for entries that have a job; being
        // left joins, entries without matches are still returned.
        q.LeftJoin<Shared.ServiceModel.DTO.Job.Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
        // The creditor mapping must match both the account and the entry's own resource as
        // employee.
        q.LeftJoin<EmployeeCreditorMappingVisualization>((expenseEntry, employeeCreditor) =>
            expenseEntry.CreditorId == employeeCreditor.AccountId && expenseEntry.ResourceId == employeeCreditor.EmployeeId);
        q.LeftJoin<
                Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry,
                ExpenseEntryTypeCompany>(
                (expenseEntry, expenseEntryTypeCompany) =>
                    expenseEntry.ExpenseEntryTypeId == expenseEntryTypeCompany.ExpenseEntryTypeId &&
                    expenseEntry.CompanyId == expenseEntryTypeCompany.CompanyId);
        // The derived table keeps an entry only when the requested resource has an unapproved,
        // undeleted approver row and no other pending row has a lower Priority. For example, with
        // pending approvers A at priority 1 and B at priority 2, B sees the entry only after A
        // approves. MIN(RoleId) collapses several roles to one row per entry.
        q.CustomJoin(
            $@"INNER JOIN ( SELECT	eea.ExpenseEntryRecId, eea.ResourceID, MIN(RoleId) AS RoleId 
						                    FROM	dbo.ExpenseEntryApprover eea  
						                    WHERE	eea.IsApproved=0 AND eea.IsDeleted=0 AND eea.ResourceID = {request.ResourceId}
						                    AND		NOT EXISTS (SELECT	'' 
							                                                    FROM	dbo.ExpenseEntryApprover AS eea2
							                                                    WHERE	eea2.ExpenseEntryRecId = eea.ExpenseEntryRecId 
							                                                    AND		eea2.Priority < eea.Priority 
							                                                    AND		eea2.IsApproved = 0 
							                                                    AND     eea2.IsDeleted = 0)
						                    GROUP BY ExpenseEntryRecId, eea.ResourceID) AS EA
				                    ON EA.ExpenseEntryRecId = {q.Column<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>(x => x.Id, true)}");

        return await this.Db.SelectAsync<ExpenseEntryApprovalVisualization>(q);
    }

    public async Task<List<JobListDTO>> Get(ExpenseEntryJobRequest request)
    {
        // The job id filter is applied to the function's result for the given resource, so a job
        // outside that list yields an empty list.
        return await
            this.Db.SelectAsync<JobListDTO>(
                "select * from GetJobListAdvancedForExpenseEntry(@resourceId) where JobId = @jobId",
                new { resourceId = request.ResourceId, jobId = request.JobId });
    }

}
