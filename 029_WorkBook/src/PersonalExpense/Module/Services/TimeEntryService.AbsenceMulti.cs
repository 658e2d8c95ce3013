using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using CoreEmployee = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService
{
    /// <summary>
    /// Written from 008's request (the left-out .11 / .23 handlers read another version of it): the active employees of
    /// CompanyId within Scope, a resource scope read as the scheduling filter reads one (SchedulingFilterResourcesRequest,
    /// "parentId¤childId" pairs), each get the absence through the built Post(InsertAbsenceRequest), one employee at a time
    /// (its checks, split and transaction each). The obsolete HalfDayOff with no ToDate asks for a half day (scope 3).
    /// Accepted when every employee's request was; the messages are joined one a line.
    /// </summary>
    public async Task<AbsenceRequestReturn> Post(InsertAbsenceMultiResourceRequest request)
    {
        var scopeIds = await ResolveAsync<List<int>>(new SchedulingFilterResourcesRequest { ResourceScope = request.Scope }, "GET");
        var employeeIds = scopeIds == null || scopeIds.Count == 0
            ? new List<int>()
            : await Db.WBSelectAsync<CoreEmployee, int>(Db.From<CoreEmployee>()
                .WBIn(x => x.Id, scopeIds)
                .Where(x => x.CompanyId == request.CompanyId && x.Active == true)
                .Select(x => x.Id));
        if (employeeIds.Count == 0)
        {
            throw MessageException(MessageEnum.NoResourcesFound);
        }

#pragma warning disable CS0618 // HalfDayOff is obsolete, still bound for old clients
        var scopeType = request.HalfDayOff == true && request.ToDate == null ? (int)InsertAbsenceScopeEnum.Partial : request.ScopeType;
#pragma warning restore CS0618

        var results = new List<AbsenceRequestReturn>();
        foreach (var employeeId in employeeIds)
        {
            results.Add(await Post(new InsertAbsenceRequest
            {
                ResourceId = employeeId,
                FromDate = request.FromDate,
                ToDate = request.ToDate,
                Description = request.Description,
                Hours = request.Hours,
                AbsenceCodeId = request.AbsenceCodeId,
                ScopeType = scopeType
            }));
        }

        return new AbsenceRequestReturn
        {
            Accepted = results.All(x => x.Accepted),
            Message = string.Join(Environment.NewLine, results.Select(x => x.Message).Where(x => !string.IsNullOrEmpty(x)))
        };
    }
}
