/*
 * Serves administrative follow-up reads and approvals for time registrations, expense lines,
 * absences and employee required fields. Reads either call the GetAdminFollowUpTimeReg table
 * function or build an OrmLite join of jobs, time registrations, employees, tasks and
 * approval-status enums. The visualization lists use two steps: matching ids come from the
 * function, then the shared join query runs again on those ids. Every approval goes through
 * AdministrativeApprovalInternal, which first checks the Finance_Administrative_Approval system
 * variable. It then forwards time registrations as one batch of in-process POST requests and sends
 * each other type, one id at a time, to the AdministrativeApproval stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.Module.Logic; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Factory; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.Hrm; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Resources.DynamicVariables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = System.Threading.Tasks.Task;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.FollowUp.Module.Services;

public partial class FollowUpService : WorkBookService
{
    public async Task<List<AdminFollowUpTimeRegistration>> Get(FollowUpTimeRegistrationsRequests request)
    {
        string sql = "Select * FROM dbo.GetAdminFollowUpTimeReg(@CompId, @ApprovalStatus, @ApproverResourceId)";
        object param = new
        {
            CompId = request.CompanyId,
            ApprovalStatus = request.StatusId,
            ApproverResourceId = request.ResourceId
        };
        List<AdminFollowUpTimeRegistration> queryResult = await Db.SelectAsync<AdminFollowUpTimeRegistration>(sql, param);

        // The function's rows are sorted in memory by EmployeeName, with ties broken by the
        // Registration date.
        var da = queryResult.OrderBy(x => x.EmployeeName).ThenBy(x => x.Registration).ToList();

        return da;
    }

    public async Task<AdminFollowUpTimeRegistrationResourcesVisualization> Get(FollowUpTimeRegistrationsResourcesVisualizationRequest request)
    {
        // EmployeeId goes into ResourceId, which the function receives as @ApproverResourceId, so
        // the list holds the registrations this employee approves, not ones they registered.
        var administrativeVisualizationList = await Get(new FollowUpTimeRegistrationsRequests { ResourceId = request.EmployeeId, CompanyId = request.CompanyId, StatusId = request.StatusId });
        return new AdminFollowUpTimeRegistrationResourcesVisualization
        {
            EmployeeId = request.EmployeeId,
            Administratives = administrativeVisualizationList
        };
    }

    public async Task<List<AdminFollowUpTimeRegistrationVisualization>> Get(FollowUpTimeRegistrationsVisualizationRequest request)
    {
        // The table function picks which registrations match the company, status and approver;
        // only their ids are kept and re-read through the richer join query.
        var followUpVisualizationRequests = await Get(new FollowUpTimeRegistrationsRequests
        {
            ResourceId = request.EmployeeId,
            CompanyId = request.CompanyId,
            StatusId = request.StatusId,
        });
        // If the function returns no rows, this passes an empty array, and the array overload
        // returns an empty list without running a query.
        return await Get(followUpVisualizationRequests.Select(x => new FollowUpTimeRegistrationVisualizationRequest { Id = x.Id }).ToArray());
    }

    public async Task<AdminFollowUpTimeRegistrationVisualization> Get(FollowUpTimeRegistrationVisualizationRequest request)
    {
        // Returns null when no row has this id or when the Administration-scoped job expression
        // filters it out.
        var q = await getAdministrativeTimeEntryRegistrationQuery();
        q.Where<TimeRegDTO>(x => x.Id == request.Id);
        return (await Db.WBSelectAsync<Job, AdminFollowUpTimeRegistrationVisualization>(q)).FirstOrDefault();
    }

    public async Task<List<AdminFollowUpTimeRegistrationVisualization>> Get(FollowUpTimeRegistrationVisualizationRequest[] requests)
    {
        // A null or empty batch returns early, so no query is built for it.
        if (requests == null || requests.Length == 0)
        {
            return new List<AdminFollowUpTimeRegistrationVisualization>();
        }

        var q = await getAdministrativeTimeEntryRegistrationQuery();
        // Duplicate ids in the batch only repeat values in the IN list, so each matching
        // registration still comes back once.
        q.WBIn<Job, TimeRegDTO>(x => x.Id, requests.Select(x => x.Id));
        return await Db.WBSelectAsync<Job, AdminFollowUpTimeRegistrationVisualization>(q);
    }

    private async Task<SqlExpression<Job>> getAdministrativeTimeEntryRegistrationQuery()
    {
        // The base job expression is resolved in-process with Administration access, so only the
        // jobs it allows can produce rows.
        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.Administration});
        // Columns are qualified with table names because Employee is joined twice and several
        // tables share column names such as Id.
        q.PrefixFieldWithTableName = true;
        q.Join<TimeRegDTO>((x, y) => x.JobID == y.JobId);
        q.Join<TimeRegDTO, Employee>((x, y) => x.ResourceId == y.Id);
        q.LeftJoin<TimeRegDTO, TaskDTO>((x, y) => x.TaskId == y.Id);
        // The enum join is limited to the administrative-approval property list, so
        // ApprovalStatusText comes from that list only; as a left join, it leaves the text null
        // when no enum value matches.
        q.LeftJoin<TimeRegDTO, wbEnum>((x, y) => x.ApprovalStatus == y.Value && (int)y.HeaderId == (int)WbEnumHeaders.PropertyListApprovalAdministrative);
        // The rejecting employee needs the alias RejectEmp so it does not clash with the inner Emp
        // join; the select reads RejectEmp.EmpName.
        q.LeftJoin<TimeRegDTO, Employee>((tr, emp2) => tr.ApprovalRejectResourceId == emp2.Id, Db.TableAlias("RejectEmp"));
        // The column aliases must match AdminFollowUpTimeRegistrationVisualization property names,
        // because OrmLite maps by name. Cust and Comp are not joined in this method, so they come
        // from the base expression. JobName joins the id and up to 241 characters of the name,
        // e.g. job 1234 named Website gives "1234 - Website".
        q.UnsafeSelect(
            @"
                TimeReg.RecId AS Id,
                TimeReg.RecId AS TimeRecId,
                TimeReg.ApprovalStatus,
                wbEnum.EnumDesc AS ApprovalStatusText,			
                Emp.EmpName as EmployeeName,
                Emp.EmpId as EmployeeId,
                TimeReg.RegDate as Registration, 
                Cust.CustId as CustomerId,
                Cust.CustName as CustomerName,
                Job.JobID as JobId, 
                CAST(Job.JobID AS NVARCHAR(11)) + ' - ' + LEFT(Job.JobNavn, 241) AS JobName,		
                TimeReg.RegDescrInternal AS InternalComment,
                TimeReg.RegDescr AS ExternalComment,
                TimeReg.AId AS ActivityId, 
                TimeReg.IsBillable AS Billable,	
                TimeReg.RegHrs AS RegistrationHours,						
                TimeReg.ApprovalRejectDate AS RejectDate,
                TimeReg.ApprovalRejectComment AS RejectComment,		
                TimeReg.ApprovalRejectResourceId AS RejectResourceId,		
                RejectEmp.EmpName AS RejectResourceName,	
                Comp.CompName AS JobCompanyName,
                dbo.TimeReg.TaskId,
                TimeReg.SeqNo as SequenceNumber,
                CAST(dbo.Task.TNo AS NVARCHAR(11)) + ' - ' + dbo.Task.TName AS TaskText,
                HasApprovedResourceInitals AS ApprovedResourceInitals,
                HasApprovedNotResourceInitals AS NotApprovedResourceInitals
            ");
        return q;
    }

    public async Task<AdminFollowUpTimeRegistration> Get(FollowUpTimeRegistrationRequests request)
    {
        // This is the same function as the list read, narrowed to one TimeRecId. The company,
        // status and approver filters still apply, so a registration outside them is not found.
        string sql = "Select * FROM dbo.GetAdminFollowUpTimeReg(@CompId, @ApprovalStatus, @ApproverResourceId) where TimeRecId = @TimeRecId";
        object param = new
        {
            CompId = request.CompanyId,
            ApprovalStatus = request.StatusId,
            ApproverResourceId = request.ResourceId,
            TimeRecId = request.Id
        };
        // SingleAsync gives null when no row matches.
        return await Db.SingleAsync<AdminFollowUpTimeRegistration>(sql, param);
    }

    public async Task<List<Employee>> Get(FollowUpTimeRegistrationsApproversRequests request)
    {
        // Joins approver rows to Employee on ResourceId and maps the selected Employee columns.
        return await Db.SelectAsync<Employee, TimeRegistrationApprover>(TimeRegistrationApproversExpression(request).Join<Employee>((x,y) => x.ResourceId == y.Id));
    }
    public async Task<Employee> Get(FollowUpTimeRegistrationsApproverRequests request)
    {
        // Reads the Employee by primary key alone; null when no such id exists.
        return await Db.SingleByIdAsync<Employee>(request.Id);
    }

    /// <summary>
    /// Approves administrative time registrations.
    /// </summary>
    /// <param name="request">A collection of time registration IDs</param>
    public async Task<bool> Post(FollowUpTimeRegistrationsApprovalRequests request)
    {
        // All ids go in one call as a set, so repeated ids collapse, and the time-registration
        // branch approves them as one batch.
        await AdministrativeApprovalInternal((int)ApprovalType.TimeRegistrtionAdmin, request.Ids.ToWBHashSet());
        return true;
    }

    /// <summary>
    /// Approves absence registrations.
    /// </summary>
    /// <param name="request">A collection of absence registration IDs</param>
    public async Task<bool> Post(FollowUpAbsenceApprovalsRequest request)
    {
        // An empty request returns false before the system variable is even checked.
        if (request == null || request.Ids == null || request.Ids.Count == 0)
        {
            return false;
        }
        // Each absence is a separate procedure call. If one id throws, the loop stops, and the ids
        // before it stay approved.
        foreach (var id in request.Ids)
        {
            await AdministrativeApprovalInternal((int)ApprovalType.ExpenseItemAbsenceRegistry, id);
        }
        return true;
    }

    /// <summary>
    /// Approves personal expense lines.
    /// </summary>
    /// <param name="request">A collection of expense line IDs</param>
    public async Task<bool> Post(FollowUpPersonalExpenseApprovalRequests request)
    {
        if (request == null || request.Ids == null || request.Ids.Count == 0)
        {
            return false;
        }
        foreach (var id in request.Ids)
        {
            // Personal-cost lines go one per call, because the procedure branch accepts a single
            // id.
            await AdministrativeApprovalInternal((int)ApprovalType.ExpenseItemPersonalCost, id);
        }
        return true;
    }

    /// <summary>
    /// Approves material expense lines.
    /// </summary>
    /// <param name="request">A collection of expense line IDs</param>
    public async Task<bool> Post(FollowUpMaterialApprovalRequests request)
    {
        if (request == null || request.Ids == null || request.Ids.Count == 0)
        {
            return false;
        }
        foreach (var id in request.Ids)
        {
            // Material lines use the same per-id path, with their own approval type.
            await AdministrativeApprovalInternal((int)ApprovalType.ExpenseItemMaterial, id);
        }
        return true;
    }

    /// <summary>
    /// Approves mileage expense lines.
    /// </summary>
    /// <param name="request">A collection of expense line IDs</param>
    public async Task<bool> Post(FollowUpMileageApprovalRequests request)
    {
        if (request == null || request.Ids == null || request.Ids.Count == 0)
        {
            return false;
        }
        foreach (var id in request.Ids)
        {
            // Mileage lines follow the same per-id path as the other expense posts.
            await AdministrativeApprovalInternal((int)ApprovalType.ExpenseItemMileage, id);
        }
        return true;
    }

    private async Task<bool> AdministrativeApprovalInternal(int approvalType, int refId)
    {
        // Wrapping the id in a one-element set lets it pass the single-record check in the
        // procedure branch.
        return await AdministrativeApprovalInternal(approvalType, new HashSet<int> { refId });
    }

    /// <summary>
    /// refIds must be non-null in every branch, because the time-registration branch enumerates it
    /// and the default branch reads Count and First.
    /// </summary>
    private async Task<bool> AdministrativeApprovalInternal(int approvalType, HashSet<int> refIds = null)
    {
        // The feature gate is checked before any branch, so every approval type fails with the
        // same message while the variable is off.
        if (!GetSystemVariable<bool>(SystemVariableEnum.Finance_Administrative_Approval))
        {
            throw this.MessageException(MessageEnum.ApplyAdministrativeApprovalSystemVariableHasNotBeenApplied);
        }

        switch (approvalType)
        {
            case (int)ApprovalType.TimeRegistrtionAdmin:
                await RunInProcessAsync(async () =>
                {
                    // One approve request is built per id, and the whole array is POSTed in a
                    // single in-process resolve rather than in a loop.
                    var resolveRequests = refIds.Select(x => new TimeEntryApproverApproveAdministrativeRequest{Id = x}).ToArray();
                    await ResolveAsync((object)resolveRequests, "POST");
                });
                break;
            case (int)ApprovalType.Voucher:
                // Vouchers are rejected outright, and nothing is written.
                throw new WorkBookServerException("Administrative approval is not available to voucher approval.");
            default:
                {
                    // The procedure takes one ReferenceId. A set of two ids throws here, and an
                    // empty set passes this check but then throws at First().
                    if (refIds.Count > 1)
                    {
                        throw new WorkBookServerException($"Administrative approval for type {approvalType} expects a single record ID");
                    }

                    // Defaults to an administrative approval
                    using (var sp = Db.SqlProc("AdministrativeApproval", new
                    {
                        UserId = UserSession.UserId,
                        ApprovalType = approvalType,
                        ReferenceId = refIds.First()
                    }))
                    {
                        // The procedure receives the session user as the approver, along with the
                        // approval type and the record id; the using block disposes the command
                        // after it runs.
                        await sp.ExecuteNonQueryAsync();
                    }
                }
                break;
        }

        // Reaching this line means the approval was dispatched; failures surface as exceptions,
        // not as false.
        return true;
    }

    public async Task<List<Follow_UpYesterdaysTimeEntriesVisualization>> Get(Follow_UpYesterdaysTimeEntriesRequest request)
    {
        // Lists recent time entries on jobs or tasks the current user is responsible for, with
        // task phase and task booking hours attached.
        var q = Db.From<TimeRegDTO>();
        q.PrefixFieldWithTableName = true;
        q.Join<Job>((x, y) => x.JobId == y.Id);
        q.Join<Job, CustomerProject>((x, y) => x.ProjectId == y.Id);
        q.Join<CustomerProject, Customer>((x, y) => x.ResourceId == y.Id);
        q.Join<Employee>((x, y) => x.ResourceId == y.Id);
        q.LeftJoin<TaskDTO>((x, y) => x.TaskId == y.Id);
        // Here y is the task and x the phase; the phase row is matched by plan and phase number.
        q.LeftJoin<TaskDTO, TaskPhaseDTO>((y, x) => x.PlanId == y.PlanId && x.PhsNo == y.PhaseNumber);
        q.LeftJoin<Resource>((x, y) => x.ResourceId == y.Id);
        // The task booking is matched on both the task and the registering resource, so
        // TaskBooking is that person's booked hours on the task, or null.
        q.LeftJoin<TaskResDTO>((x, y) => x.TaskId == y.TaskId && x.ResourceId == y.ResId);
        // Entries without hours are left out.
        q.Where<TimeRegDTO>(x => x.Hours != null);
        // The cutoff is midnight at the start of yesterday in server-local time, so any entry
        // updated yesterday or today is included.
        q.Where<TimeRegDTO>(x => x.UpdateDate > DateTime.Now.Date.AddDays(-1));
        // The user qualifies through any of four job roles or as task responsible. Entries without
        // a task have a null task side, so for them only the job roles count.
        q.Where<Job, TaskDTO>((x, y) => x.ResponsibleId == UserSession.UserId
                                         || x.JobResponsibleId == UserSession.UserId
                                         || x.ProductionManagerEmpId == UserSession.UserId
                                         || x.SalesManagerEmpId == UserSession.UserId
                                         || y.TaskResponsibleResouceId == UserSession.UserId);
        q.UnsafeSelect("TimeReg.RecId as Id, TimeReg.EmpId as EmployeeId, Job.JobStatusID as JobStatusId, TimeReg.TaskId, TimeReg.RegDate as RegistrationDate, TimeReg.RegHrs as Hours,TimeReg.RegDescr as Description, Cust.CustId as CustomerId, Job.JobID as JobId,TaskPhs.PhsName as PhaseName, TaskRes.Hrs as TaskBooking");
        return await Db.SelectAsync<Follow_UpYesterdaysTimeEntriesVisualization>(q);
    }

    /// <summary>
    /// Returns price and invoice plan rows due from a date, kept only for jobs the default job
    /// expression returns.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<FollowUpPriceInvoicePlanVisualization>> Get(FollowUpPriceInvoicePlanVisualizationRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (!request.FromDate.HasValue)
        {
            // A missing FromDate is set to tomorrow, and the change is written back onto the
            // request object.
            request.FromDate = DateTime.Today.AddDays(1);
        }

        // The job expression is resolved with default settings and reduced to distinct job ids, so
        // it acts as an access filter.
        var query = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        query.Select(x => x.Id);
        var jobids = await Db.ColumnDistinctAsync<int>(query);

        var queryResult = await Db.SqlListAsync<FollowUpPriceInvoicePlanVisualization>(@"SELECT * FROM JobPricePaymentScheduleFollowUpFunction(@FromDate,@Responsible)", new
        {
            FromDate = request.FromDate,
            Responsible = request.ResponsibleResourceId
        });

        // The inner join keeps a plan row only when its Id is among the job ids. The ids are
        // distinct, so each row appears at most once, in the function's order.
        return queryResult.Join(jobids, x => x.Id, y => y, (x, y) => x)
                          .ToList();
    }

    public async Task<List<ResourceRequiredApprovalFollowupVisualization>> Get(ResourceRequiredFieldsFollowupRequest request)
    {
        // Requires an Administration access right with a nonzero level; a missing right and level
        // 0 are both refused.
        if (UserSession.AccessRightsForCompany.GetAccessRight(CompanyEmployeeAccess.Administration) == null || UserSession.AccessRightsForCompany.GetAccessRight(CompanyEmployeeAccess.Administration).AccessLevel == 0)
        {
            throw MessageException(MessageEnum.CompanyAdministratorResourceNeeded);
        }

        using (var sp = Db.SqlProc("AdministrativeApprovalRequired", new
        {
            companyId = UserSession.CompanyId,
            resourceId = (request.ResourceId == null || request.ResourceId == 0) ? UserSession.UserId : request.ResourceId
        }))
        using (var rs = await sp.ExecuteReaderAsync())
        {
            var list = new List<ResourceRequiredApprovalFollowupVisualization>();
            // Each pass builds one visualization from the current result set, then tries to
            // advance to the next set for its count.
            while (await rs.ReadAsync())
            {
                var visu = new ResourceRequiredApprovalFollowupVisualization
                           {
                               Administrations = rs.TranslateList<Employee>() // the in-process post of the list (for warnings about employee emails etc) went: no service of the tree takes a List<Employee>
                           };
                // The count is optional; if there is no next result set or it has no row,
                // RegistratedTimeEntryCount keeps its default.
                if (await rs.NextResultAsync() && await rs.ReadAsync())
                {
                    visu.RegistratedTimeEntryCount = rs.Translate<int>();
                }

                list.Add(visu);
            }
            return list;
        }
    }

    public async Task<bool> Post(AdministrativeResourceRequiredFieldsApproveRequest request)
    {
        // A null or empty employee list returns false before the finance access check runs.
        if (request==null || request.EmployeeIds==null || !request.EmployeeIds.Any())
        {
            return false;
        }
        // Finance access for the session company is checked once, before any employee is approved.
        await CheckAccessToFinance(UserSession.CompanyId, true);

        foreach (var x in request.EmployeeIds)
        {
            // Each employee goes through the single-id procedure path as a mandatory-field
            // approval. An exception stops the loop, and the employees before it stay approved.
            await AdministrativeApprovalInternal((int)ApprovalType.EmployeeMandatoryField, x);
        }
        return true;
    }

    public async Task Post(ResourceRequiredFieldApproveRequest[] requests)
    {
        // Each request is sent in order to the single-request Post overload; nothing is returned.
        foreach (var x in requests)
        {
            await Post(x);
        }
    }
}
