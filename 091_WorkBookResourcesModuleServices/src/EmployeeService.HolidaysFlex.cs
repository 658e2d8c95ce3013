/*
 * Serves employee holiday periods, holiday calendar day-off rows, flex-hour adjustments and
 * company job-access employee lists through request-typed Get, Post and Patch handlers. Reads
 * query the database directly with OrmLite and are narrowed either by an access-filter request
 * resolved in-process or by the session's account type. Patching and validation are handed to
 * _employeeLogic, while flex writes run inside a transaction. The flex Post reuses the
 * single-adjustment Get inside its transaction, then rereads the saved row by id once the
 * transaction returns. The cached job-access handler calls the list handler with fixed filters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services;

public partial class EmployeeService : WorkBookService
{
    #region Public Methods

    [RequiredRole("2")]
    public async Task<List<EmployeeHolidayPeriod>> Get(EmployeeHolidayPeriodsRequest request)
    {
        // With no EmployeeId, every holiday period row is loaded and only then filtered in memory.
        var q = Db.From<EmployeeHolidayPeriod>();
        if (request.EmployeeId.HasValue) q.Where(x => x.EmployeeId == request.EmployeeId);
        var records = await Db.SelectAsync(q);

        // Sends every loaded employee id to the access filter, and records whose employee id is
        // not returned are dropped.
        var accessIds = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
            { ResourceIds = records.Select(x => x.EmployeeId).ToList() });
        // Duplicates are collapsed into a set so each record is checked without rescanning the
        // returned list.
        var accessIdsSet = accessIds.Distinct().ToWBHashSet();
        return records.Where(x => accessIdsSet.Contains(x.EmployeeId)).ToList();
    }

    [RequiredRole("2")]
    public async Task<EmployeeHolidayPeriod> Patch(EmployeeHolidayPeriodPatchRequest request)
    {
        // Only request.Patch is passed on, and the logic layer returns the resulting period.
        return await _employeeLogic.PatchEmployeeHolidayPeriodRequest(request.Patch);
    }

    [RequiredRole("2")]
    public async Task<List<EmployeeHolidayCalendarVisualization>> Get(
        EmployeeHolidayCalendarDaysOffVisualizationRequest request)
    {
        // The returned GenericBoolResponse is not inspected, so only completion of the call is
        // relied on before querying.
        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest
            { ResourceId = request.EmployeeId }); //check if user has access

        var q = Db.From<EmployeeHolidayCalendarVisualization>();
        // Rows must match both the employee and the company holiday period.
        q.Where(x => x.EmployeeId == request.EmployeeId && x.CompanyHolidayPeriodId == request.CompanyHolidayPeriodId);
        return await Db.SelectAsync(q);
    }

    [RequiredRole("Employee")]
    public async Task<EmployeeFlexAdjustment> Get(EmployeeFlexAdjustmentRequest request)
    {
        // Only a request for another employee's flex is guarded, and a session account type
        // numerically above BasicUser is refused, while a request for one's own record always
        // passes this check.
        if (request.EmployeeId != UserSession.UserId)
            if (UserSession.UserAccountType > (int)UserAccountTypeEnum.BasicUser)
                throw new WorkBookServerException("Basic users cannot view flex for others users");

        // Inside a transaction, the SQL Server SERIALIZABLE hint keeps the read range locked until
        // that transaction ends.
        var q = Db.WBFrom<EmployeeFlexAdjustment>(SqlServerTableHint.Serializable);
        q.Where(x => x.EmployeeId == request.EmployeeId && x.DayDate == request.DayDate);

        // OrmLite's SingleAsync yields null when no row matches, which Post treats as no
        // adjustment yet.
        return await Db.SingleAsync(q);
    }

    [RequiredRole("Employee")]
    public async Task<List<EmployeeFlexAdjustment>> Get(EmployeeFlexAdjustmentsRequest request)
    {
        var q = Db.From<EmployeeFlexAdjustment>();
        // Account types above BasicUser always see only their own rows and request.EmployeeId is
        // ignored, while other account types may filter by any employee or see all.
        if (UserSession.UserAccountType > (int)UserAccountTypeEnum.BasicUser)
            q.Where(x => x.EmployeeId == UserSession.UserId);
        else if (request.EmployeeId.HasValue) q.Where(x => x.EmployeeId == request.EmployeeId);

        if (request.DayDate.HasValue) q.Where(x => x.DayDate == request.DayDate);

        return await Db.SelectAsync(q);
    }

    [RequiredRole("Employee")]
    public async Task<EmployeeFlexAdjustment> Post(AdjustEmployeeFlexDayRequest request)
    {
        // The lookup, permission checks and the insert or update share one transaction, and the
        // record id is its result.
        var recordId = await CreateTransactionAsync(async () =>
        {
            var existingRecord = await Get(new EmployeeFlexAdjustmentRequest
                { EmployeeId = request.EmployeeId, DayDate = request.DayDate });
            var employee = await ResolveAsync<Resource>(new ResourceRequest { Id = request.EmployeeId });
            // Rejects a missing or inactive resource, an account type value above 3, or a resource
            // type other than Employee.
            if (employee == null || !employee.Active ||
                employee.UserAccountType > 3 ||
                employee.TypeId != (int)ResourceTypeEnum.Employee)
                throw new WorkBookMessageException(GetMessage(MessageEnum._11000074_FlexCanBeAdjusted_only_on_the_employee),
                    MessageEnum._11000074_FlexCanBeAdjusted_only_on_the_employee);

            
            // Finds the target employee's company, then requires the session user to have an
            // EmployeeCompany row for it with setup or finance permission, so for a target in
            // company 5, a row with CompanyId 5 and AllowFinance true passes.
            var employeeCompanyId = await Db.ScalarAsync<int>(Db.From<Employee>().Where(x => x.Id == employee.Id)
                .Select(x => x.CompanyId));
            var q = Db.From<EmployeeCompany>().Where(x =>
                x.CompanyId == employeeCompanyId && x.EmployeeId == UserSession.UserId &&
                (x.AllowEmployeeSetup == true || x.AllowFinance == true));
            var companyEmployeeCountValid = await ServiceStackHacks.ExistsAsync(Db, q);

            if (!companyEmployeeCountValid)
                throw new WorkBookMessageException(GetMessage(MessageEnum._66612_EmployeeSetupAccessInsufficient),
                    MessageEnum._66612_EmployeeSetupAccessInsufficient);

            // The existing id is kept because the update path does not change it.
            int? recordId = existingRecord?.Id;

            if (existingRecord == null)
            {
                var record = new EmployeeFlexAdjustment
                {
                    EmployeeId = request.EmployeeId,
                    DayDate = request.DayDate,
                    Hours = request.Hours,
                    Comment = request.Comment
                };

                // Passing true returns the new identity as a long, which is cast to int.
                var id = await Db.InsertAsync(record, true);
                recordId = (int)id;
            }
            else
            {
                // The update matches by employee and day rather than by id, and writes only the
                // Hours and Comment columns.
                var q2 = Db.From<EmployeeFlexAdjustment>().Where(x =>
                    x.EmployeeId == request.EmployeeId && x.DayDate == request.DayDate);
                await Db.WBUpdateOnlyAsync(new EmployeeFlexAdjustment
                    {
                        Hours = request.Hours,
                        Comment = request.Comment
                    }, x => new { x.Hours, x.Comment },
                    q2);
            }

            return recordId;
        });

        // The reread returns the stored row, including its id.
        return await Db.SingleByIdAsync<EmployeeFlexAdjustment>(recordId);
    }

    [RequiredRole("2")]
    public async Task<List<int>> Get(EmployeesWithCompanyAccessRequest request)
    {
        var q = Db.From<Employee>();
        // The inner join leaves out employees who have no EmployeeCompany row.
        q.Join<Employee, EmployeeCompany>((e, ec) => e.Id == ec.EmployeeId);

        if (request.OnlyAccessibleEmployees.HasValue)
            if (request.OnlyAccessibleEmployees.Value)
            {
                // Only when OnlyAccessibleEmployees is true are resources with an account type of
                // 4 or higher excluded, and false or null skips this join.
                q.Join<Employee, Resource>((e, r) => e.Id == r.Id);
                q.Where<Resource>(x => x.UserAccountType < 4);
            }

        if (request.Active.HasValue) q.Where(x => x.Active == request.Active);

        // request.Id is matched against the company id, and the row must allow job access.
        q.Where<EmployeeCompany>(x => x.CompanyId == request.Id && x.AllowJobAccess == true);

        q.Select(x => x.Id);
        var ids = await Db.SelectAsync<int>(q);

        return ids;
    }

    [RequiredRole("2")]
    public async Task<EmployeeWithJobAccessCacheVisualization> Get(EmployeesWithCompanyAccessCacheRequest request)
    {
        // The cache entry always uses active, accessible employees only.
        var response = new EmployeeWithJobAccessCacheVisualization
        {
            Id = request.Id,
            EmployeeIds = await Get(new EmployeesWithCompanyAccessRequest
                { Id = request.Id, Active = true, OnlyAccessibleEmployees = true })
        };
        return response;
    }

    public async Task<bool> Get(GetEmployeeValidInternalRequest request)
    {
        // Callers outside the process are refused before any lookup.
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("Access denied");

        return await _employeeLogic.EmployeeValid(request.EmployeeId, request.OnlyActive);
    }

    [RequiredRole("2")]
    public async Task<EmployeeCreateValidateResponse> Post(EmployeeCreateValidateRequest request)
    {
        var response = new EmployeeCreateValidateResponse();
        // The checks run in order, and an exception from any of them stops the later ones, so
        // IsValid is set only after all of them complete.
        await CompanyEmployeeSetupAccessCheck(request.CompanyId);
        await CanCreateEmployeeWithAccessRole(request.UserAccountTypeId, request.ApplicationAccessRoleId,
            request.CompanyId);
        await _employeeLogic.ValidateEmployeeCreation(request);
        await enumCheck(WBEnumsEnum.UserAccountTypeEnum, request.UserAccountTypeId,
            MessageEnum._66752_UserAccountTypeNotDefinedOrNonexitent);

        response.IsValid = true;
        return response;
    }

    #endregion
}
