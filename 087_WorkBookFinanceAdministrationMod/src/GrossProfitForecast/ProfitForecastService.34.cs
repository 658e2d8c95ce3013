/*
 * Reassigns the review-access responsible employee of one profit forecast data row to the employee
 * in the request. It rejects the change when the parent forecast has approval status 60, when the
 * row's review status is not 0, or when the caller lacks finance access. For rows with reference
 * type 1, the new employee must also pass a job access check. The same reassignment is then copied
 * to the reference-type-4 rows that share the forecast and job, and all changes are saved
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Services.GrossProfitForecast; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Returns true only when every check passes and the update completes; each failure throws
        /// instead of returning false.
        /// </summary>
        public async Task<bool> Post(ProfitForecastDataResponsibleEmployeeRequest request)
        {
            checkUserAccountType(2);

            var stored = await Db.SingleByIdAsync<ProfitForecastData>(request.Id);
            if (stored == null)
                throw MessageException(MessageEnum.ErrorInDB);

            // The parent forecast is loaded first because its approval status and company list
            // drive the checks that follow.
            var parent = await Db.SingleByIdAsync<ProfitForecast>(stored.ProfitForecastId);
            if (parent == null)
                throw MessageException(MessageEnum.ErrorInDB);
            if (parent.ApprovalStatus == 60)
                throw MessageException(MessageEnum.ProfitForecastErrorFutureReadOnly);

            // Finance access is checked against the parent forecast's companies, not against the
            // data row itself.
            await CheckAccessToFinance(GetCompanies(parent.Companies), true);

            // This runs after the access check, so a caller without access is refused before the
            // row's review status is considered.
            if (stored.ReviewStatus != 0)
                throw MessageException(MessageEnum.ProfitForecastErrorFutureReadOnly);

            // The check is made for the incoming employee (ResourceId), not the current user,
            // against the job stored on the row.
            if (stored.ReferenceTypeId == 1)
            {
                var hasInitializeAccess = await ResolveAsync<bool>(new JobAccessCheckRequest()
                {
                    Id = (int)stored.JobId,
                    ResourceId = request.ResourceId
                }, HttpMethods.Get);

                if (!hasInitializeAccess)
                    throw MessageException(MessageEnum.ErrorNoPermission);
            }

            // Only the responsible-employee row with ReviewAccess set is changed. A row without
            // one is reported as a database error.
            var dynamic = await Db.SingleAsync<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId == request.Id && x.ReviewAccess == true);
            if (dynamic == null)
                throw MessageException(MessageEnum.ErrorInDB);

            dynamic.EmployeeId = request.ResourceId;
            dynamic.EnumValue = 30;
            dynamic.UpdateEmployeeId = UserSession.UserId;
            dynamic.UpdateDate = DateTime.UtcNow;

            var updates = new List<ProfitForecastDataResponsibleEmployee>();
            updates.Add(dynamic);

            // The cascade uses the same ResourceId, EnumValue and timestamp fields as the main
            // row. Rows without ReviewAccess are left untouched.
            if (stored.ReferenceTypeId == 1)
            {
                var subjobs = await Db.ColumnAsync<int>(Db.From<ProfitForecastData>()
                    .Where(x => x.ProfitForecastId == stored.ProfitForecastId &&
                                x.JobId == stored.JobId &&
                                x.ReferenceTypeId == 4)
                    .Select(x => x.Id));

                // An empty id list skips the second query, so no IN filter is built from zero
                // values.
                if (subjobs != null && subjobs.Any())
                {
                    var subjobDynamics = Db.From<ProfitForecastDataResponsibleEmployee>()
                    .Where(x => x.ReviewAccess == true);
                    subjobDynamics.WBIn(x => x.ProfitForecastDataId, subjobs);

                    var responsibleEmployees = await Db.WBSelectAsync(subjobDynamics);

                    foreach (var responsibleEmployee in responsibleEmployees)
                    {
                        responsibleEmployee.EmployeeId = request.ResourceId;
                        responsibleEmployee.EnumValue = 30;
                        responsibleEmployee.UpdateEmployeeId = UserSession.UserId;
                        responsibleEmployee.UpdateDate = DateTime.UtcNow;
                        updates.Add(responsibleEmployee);
                    }
                }
            }
            // The main row and any cascaded rows are written in one call after all checks have
            // passed.
            await Db.UpdateAllAsync(updates);

            return true;
        }
    }
}
