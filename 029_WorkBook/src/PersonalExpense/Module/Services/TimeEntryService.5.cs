using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
// using WorkBook.PersonalExpense.Logic.Manager; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Entities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Enums.PersonalExpense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.ExpressionVisitors;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry.Tariffs; (namespace held by no part)
namespace WorkBook.PersonalExpense.Module.Services;

[Authenticate]
[RequiredPermission]
public partial class TimeEntryService : WorkBookService
{
    #region Tariff Requests

    /// <summary>
    ///     Get Tariffs
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<Tariff>> Get(TariffsRequest request)
    {
        // With no Active filter, both active and inactive tariffs are returned.
        var q = Db.From<Tariff>();

        // Active
        if (request.Active.HasValue)
            q.Where(x => x.Active == request.Active.Value);

        q.OrderBy(x => x.Name);

        return await Db.SelectAsync<Tariff>(q);
    }

    /// <summary>
    ///     Create a new Tariff
    /// </summary>
    /// <param name="request"></param>
    public async Task<Tariff> Put(TariffsPutRequest request)
    {
        // A blank or whitespace name is stored as a placeholder rather than rejected.
        if (string.IsNullOrWhiteSpace(request.Name))
            request.Name = "<New>";

        // Create new object
        var tariff = new Tariff { Name = request.Name, Active = true };

        // selectIdentity makes InsertAsync return the new identity, which is then used to fetch
        // the tariff.
        var newId = (int)await Db.InsertAsync(tariff, selectIdentity: true);

        return await Get(new TariffRequest { Id = newId });
    }

    /// <summary>
    ///     Update a Tariff
    /// </summary>
    /// <param name="request"></param>
    public async Task<Tariff> Patch(TariffsPatchRequest request)
    {
        Action<decimal?, MessageEnum, MessageEnum> isValidAdditionalPercent = (value, lowerLimitMessage, upperLimitMessage) =>
        {
            const int allowedAdditionalPercentLowerLimit = -1;
            const int allowedAdditionalPercentUpperLimit = 100;

            // Allowed range is -1 to 100 inclusive, so -1 and 100 pass while -1.01 and 100.01
            // throw. A null value compares false on both checks and is accepted.
            if (value < allowedAdditionalPercentLowerLimit)
                throw new WorkBookMessageException(GetMessage(lowerLimitMessage), lowerLimitMessage);

            if (value > allowedAdditionalPercentUpperLimit)
                throw new WorkBookMessageException(GetMessage(upperLimitMessage), upperLimitMessage);
        };

        var record = await this.PatchObject<Tariff>(_userSessionProvider, request.Patch);
        var changedFields = record.GetChangedFields();

        // Percentages are only checked when this patch changes them. Values already stored are not
        // rechecked.
        if (changedFields.Contains(nameof(record.Current.AdditionalPercentCost)))
        {
            isValidAdditionalPercent(record.Current.AdditionalPercentCost,
                MessageEnum.TariffAdditionalPercentCostExceedTheLowerLimit,
                MessageEnum.TariffAdditionalPercentCostExceedTheUpperLimit);
        }

        if (changedFields.Contains(nameof(record.Current.AdditionalPercentSale)))
        {
            isValidAdditionalPercent(record.Current.AdditionalPercentSale,
                MessageEnum.TariffAdditionalPercentSaleExceedTheLowerLimit,
                MessageEnum.TariffAdditionalPercentSaleExceedTheUpperLimit);
        }

        if (changedFields.Contains(nameof(record.Current.AdditionalPercentIcSale)))
        {
            isValidAdditionalPercent(record.Current.AdditionalPercentIcSale,
                MessageEnum.TariffAdditionalPercentIcSaleExceedTheLowerLimit,
                MessageEnum.TariffAdditionalPercentIcSaleExceedTheUpperLimit);
        }

        // A blank name is rejected only when the patch sets the name. A patch that leaves the name
        // alone passes even if the stored name is blank.
        if (string.IsNullOrWhiteSpace(record.Current.Name) && changedFields.Contains(nameof(record.Current.Name)))
            throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired), MessageEnum.FieldRequired);

        return await record.Execute();
    }

    /// <summary>
    ///     Delete Tariff
    /// </summary>
    /// <param name="request"></param>
    public async Task<bool> Delete(TariffDeleteRequest request)
    {
        // Returns true whether or not a row with this id existed.
        await Db.DeleteByIdAsync<Tariff>(request.Id);

        return true;
    }

    #endregion

    #region Time Entry Change Job Put

    /// <summary>
    ///     Put a time entry change job task for a single time registration
    /// </summary>
    /// <param name="request"></param>
    public async Task<TimeRegDTO> Put(TimeEntryChangeJobRequest request)
    {
        // Returns null when the change produced no new record.
        return (await Put([request])).FirstOrDefault();
    }

    /// <summary>
    ///     Put a time entry change job task for multiple time registrations
    /// </summary>
    /// <param name="requests"></param>
    public async Task<List<TimeRegDTO>> Put(TimeEntryChangeJobRequest[] requests)
    {
        var records = new List<TimeRegDTO>();

        // A null or empty array returns an empty list without calling the database.
        if (requests == null || requests.Length == 0)
            return records;

        foreach (var changeJobRequest in requests)
        {
            using var cmd = Db.SqlProc("TimeRegChangeJob", new
            {
                UserID = UserSession.UserId,
                Id = changeJobRequest.Id,
                JobId = changeJobRequest.JobId,
                TaskId = changeJobRequest.TaskId
            });

            // SeqNo is added as an output parameter, but its value is not read here.
            cmd.AddParam("SeqNo", direction: ParameterDirection.Output, dbType: DbType.Int32);
            var newRecIdParameter = cmd.AddParam("NewRecId", direction: ParameterDirection.Output, dbType: DbType.Int32);
            await cmd.ExecuteNonQueryAsync();

            // DBNull means the procedure gave no new record id. That request adds nothing, so the
            // result can be shorter than the request array.
            if (newRecIdParameter.Value.GetType() != typeof(DBNull))
            {
                records.Add(await Db.SingleAsync<TimeRegDTO>(q =>
                    q.Id == Convert.ToInt32(newRecIdParameter.Value)));
            }
        }

        return records;
    }

    #endregion

    #region TimeEntry Requests

    /// <summary>
    ///     Copy entries from a task
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<bool> Post(TimeEntryCopyTaskRequest request)
    {
        return await AutoAddTimeEntries(request.ResourceId, request.CopyMethod, request.FirstDate,
            request.OverrideEmployeeTimeReg);
    }

    /// <summary>
    ///     Copy time entries from a task
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<bool> Post(TimeEntryAutoAddTaskRequest request)
    {
        return await AutoAddTimeEntries(request.Id, request.Scope, request.DateRegistered,
            request.OverrideEmployeeTimeReg);
    }

    /// <summary>
    ///     Adds to the time sheet of the week of <paramref name="date"/> (today when not given) the tasks that the list of
    ///     tasks to add (TimeEntryListAddJobAndTask, with the given scope) offers the resource, for the resource or, without
    ///     one, every active employee; an employee who need not enter time is skipped unless the override is set.
    ///     Each task goes in through the in-process TimeRegistrationAddTaskWeek request.
    /// </summary>
    private async Task<bool> AutoAddTimeEntries(int? resourceId, int scope, DateTime? date, bool? overrideEmployeeTimeReg)
    {
        var employees = Db.From<Employee>().Where(x => x.Active);
        if (resourceId.HasValue)
            employees.Where(x => x.Id == resourceId.Value);
        if (overrideEmployeeTimeReg != true)
            employees.Where(x => x.TimeRegistration);
        employees.Select(x => x.Id);

        var registrationDate = (date ?? DateTime.Now).Date;
        foreach (var employeeId in await Db.ColumnAsync<int>(employees))
        {
            var tasks = await Db.SqlListAsync<TimeEntryAllowedEntryDTO>("exec TimeEntryListAddJobAndTask @UID,  @EmpId, @Scope, @ShowCompletedTask, @ShowFutureTask ",
                new { UID = UserSession.UserId, EmpId = employeeId, Scope = scope, ShowCompletedTask = false, ShowFutureTask = false });

            foreach (var task in tasks.Where(x => x.TaskId.HasValue))
            {
                await ResolveAsync<int>(new TimeRegistrationAddTaskWeek
                {
                    EmployeeId = employeeId,
                    JobId = task.JobId,
                    TaskId = task.TaskId,
                    Date = registrationDate
                }, "POST");
            }
        }

        return true;
    }

    /// <summary>
    ///     Refuses access to another employee's time entries unless the user has the time or finance right for that
    ///     employee (<see cref="GetAccessFunc" />); one's own entries need no right.
    /// </summary>
    private async Task employeeAccessCheck(int? employeeId)
    {
        if (employeeId == UserSession.UserId)
            return;

        var query = Db.From<EmployeeCompany>()
            .Join<EmployeeCompany, Employee>((ec, e) => ec.CompanyId == e.CompanyId)
            .Where<EmployeeCompany, Employee>(GetAccessFunc(employeeId));

        if (!await ServiceStackHacks.ExistsAsync(Db, query))
            throw MessageException(MessageEnum.TimeEntry_AdministratorRightsNeeded_92807811_ID);
    }

    //Get Basic Access Function
    private Expression<Func<EmployeeCompany, Employee, bool>> GetBasicAccessFunc()
    {
        // The user must be linked to the company through EmployeeCompany. The finance right gives
        // access to every employee of that company. The time right only covers the user and
        // employees for whom the user is manager, timesheet approver or traffic manager.
        return (ec, e) => ec.EmployeeId == UserSession.UserId && (ec.AllowFinance || (ec.AllowTime && (e.Id == UserSession.UserId
                                                                                        || e.ManagerResourceId == UserSession.UserId
                                                                                        || e.TimeSheetApproverResourceId == UserSession.UserId
                                                                                        || e.TrafficManagerResourceId == UserSession.UserId
                                                                                        )));
    }

    //Get Employee AccessFunc
    private Expression<Func<EmployeeCompany, Employee, bool>> GetEmployeeAccessFunc(int? accessedResourceId = null)
    {
        return (ec, e) => e.Id == accessedResourceId;
    }

    //Get Access Function
    private Expression<Func<EmployeeCompany, Employee, bool>> GetAccessFunc(int? accessedResourceId = null)
    {
        if (accessedResourceId != null)
        {
            var managerEmployeeFunc = GetEmployeeAccessFunc(accessedResourceId);
            var basicAccessFunc = GetBasicAccessFunc();

            // Builds one filter that requires both the specific resource match and the basic
            // access rule for the current user; the basic rule's parameters are bound to those of
            // the resource match, so the one lambda declares every parameter its body reads.
            var basicAccessBody = new ReplaceExpressionVisitor(basicAccessFunc.Parameters[0], managerEmployeeFunc.Parameters[0]).Visit(
                new ReplaceExpressionVisitor(basicAccessFunc.Parameters[1], managerEmployeeFunc.Parameters[1]).Visit(basicAccessFunc.Body));
            return Expression.Lambda<Func<EmployeeCompany, Employee, bool>>
            (Expression.AndAlso(managerEmployeeFunc.Body, basicAccessBody), managerEmployeeFunc.Parameters);
        }

        return GetBasicAccessFunc();
    }

    private SqlExpression<TimeRegDTO> GetTimeRegSqlExpression()
    {
        var query = Db.From<TimeRegDTO>();
        query.Join<TimeRegDTO, Employee>((tr, e) => tr.ResourceId == e.Id);
        // This join matches on company only. Restriction to the current user comes from
        // ec.EmployeeId in the access filter.
        query.Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId);
        query.Where<EmployeeCompany, Employee>(GetAccessFunc());
        return query;
    }

    /// <summary>
    ///     Get time registration sql expression for internal cross module usage
    /// </summary>
    /// <param name="request"></param>
    public async Task<SqlExpression<TimeRegDTO>> Get(TimeEntrySqlExpressionInternalRequest request)
    {
        // Only in-process calls get the expression. Calls from outside always get an exception.
        if (Request.IsInProcessRequest())
            return GetTimeRegSqlExpression();

        throw new WorkBookServerException("This request can only be called internally");
    }

    #endregion
}
