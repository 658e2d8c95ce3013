using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.ModelExtensions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Sql.Extensions; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Sql.Models; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Run; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Run.Aggregators.Number; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Settings.Models; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Utility.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Constants.TimeConstants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using DbExtensions = WorkBook.Shared.DataAccess.Extensions.DbExtensions;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        public async Task<MileageDTO> Post(MileageDuplicateRequest request)
        {
            var original = await Db.SingleByIdAsync<MileageDTO>(request.Id).ConfigureAwait(false);

            if (original == null)
            {
                throw MessageException(MessageEnum.MileageNotFound);
            }

            // Job access is only checked when the entry has a job; entries without one skip
            // straight to the employee check.
            if (original.JobId != null)
            {
                await ResolveAsync(new JobAccessCheckRequest { Id = original.JobId.Value }).ConfigureAwait(false);
            }

            var activeEmployee = await _mileageEntryLogic.ValidateMileageEntryEmployee(original.EmployeeId).ConfigureAwait(false);

            // The copy goes to the same employee, so an inactive employee stops the copy before
            // anything is written.
            if (!activeEmployee.Active)
            {
                throw MessageException(MessageEnum.EmployeeMustBeActiveToDuplicate);
            }

            using (var command = Db.SqlProc("JobMileageDuplicate", new
            {
                AppUserId = UserSession.UserId,
                JobMileageId = request.Id,
            }))
            {
                // The procedure returns the id of the new copy through this output parameter,
                // which shares its name with the id being copied.
                var outputRecId = command.AddParam("JobMileageId", null, System.Data.ParameterDirection.Output);

                await command.ExecuteNonQueryAsync().ConfigureAwait(false);

                // The copy is re-read through the normal Get so the caller and the channel see the
                // same shape as any other single entry.
                var entry = await this.Get(new MileageRequest { Id = outputRecId.ParseDbParameter<int>() }).ConfigureAwait(false);

                // Announced only after the procedure has run and the entry has been read back, so
                // listeners never hear about a row that failed to insert.
                SendToChannel("MileageEntryUpdated", new { entry.Id, entry.EmployeeId, Action = "Insert"});

                return entry;
            }
        }

        public async Task<bool> Put(MileageDistancePutRequest request)
        {
            // The procedure name is spelled as the database defines it; correcting the spelling
            // here would call a procedure that is not there.
            using (var command = Db.SqlProc("JobMileageLocationCombinatiponAdd", new
            {
                AppUserId = UserSession.UserId,
                request.LocationA,
                request.LocationB,
                request.Distance,
            }))
            {
                var outputRecId = command.AddParam("RecId", null, System.Data.ParameterDirection.Output);

                await command.ExecuteNonQueryAsync().ConfigureAwait(false);

                return true;
            }
        }

        public async Task<List<int>> Get(MileageEntryAllowedEmployeesListRequest request)
        {
            // The company join is tied to the current user, so only employees in companies where
            // the user has a membership row can appear.
            var query = Db
                .From<Employee>()
                .Join<Employee, Resource>((e, r) => e.Id == r.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId);

            // Without a value, active and inactive employees are both listed.
            if (request.Active.HasValue)
            {
                query.Where(e => e.Active == request.Active.Value);
            }

            // Finance permission in a company covers all of its employees; mileage permission
            // covers only the user, their direct reports and those they are traffic manager for.
            query
                .Where<Employee, EmployeeCompany>(
                    (e, ec) => ec.AllowFinance == true
                        || (ec.AllowMileage == true
                            && ((e.Id == UserSession.UserId)
                                || (e.ManagerResourceId == UserSession.UserId)
                                || (e.TrafficManagerResourceId == UserSession.UserId))))
                .Where((Resource r) => r.UserAccountType <= Shared.ServiceModel.DTO.Application.UserAccount.Type.Payroll);

            query
                .Select(x => x.Id);

            return await Db.ColumnAsync<int>(query).ConfigureAwait(false);
        }
    }
}
