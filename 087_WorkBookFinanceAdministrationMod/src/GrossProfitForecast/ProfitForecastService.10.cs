/*
 * Reassigns the review responsible of one profit forecast data row to the employee given in the
 * request and resets that assignment to waiting. Post loads the data row and its parent forecast,
 * and refuses if either is missing, the forecast is approved, or the row already has a review
 * status. It then checks finance access and, for project rows, job access for the new employee.
 * For project rows it also moves the review responsibles of not-justified rows that share the
 * forecast and job, and saves every changed responsible in one update.
 */
#nullable enable
using ServiceStack;
using WorkBook.RestEngine;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        public async Task<bool> Post(ProfitForecastDataResponsibleEmployeeRequest request)
        {
            // Only employee accounts may reassign; other account types are stopped before any data
            // is read.
            checkUserAccountType((int)AccountType.EmployeeAccount);

            var item = await Db.SingleByIdAsync<ProfitForecastData>(request.Id);
            var profitForecastData = item;

            if (profitForecastData == null)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NotFound);
            }

            // The parent forecast decides whether edits are allowed at all and which companies the
            // finance access check covers.
            var profitForecastItem = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(profitForecastData.ProfitForecastId);

            if (profitForecastItem == null)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NotFound);
            }

            if (profitForecastItem.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NoUpdateApproved);
            }

            await CheckAccessToFinance(GetCompanies(profitForecastItem.Companies), true);

            // Any non-zero review status blocks reassignment, not just one specific value.
            if (profitForecastData.ReviewStatus != 0) // if already approved then throw error
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NoUpdateApproved);
            }

            if (profitForecastData.ReferenceTypeId == (int)ProfitForecastType.Project)
            {
                // Project rows are expected to carry a JobId; the null-forgiving Value read throws
                // if one does not. The check runs for the incoming employee, not the current user.
                var job = await ResolveAsync<bool>(new JobAccessCheckRequest { Id = profitForecastData.JobId!.Value, ResourceId = request.ResourceId }, HttpMethods.Get);

                if (!job)
                {
                    throw MessageException(MessageEnum.Job_Error_NoPermission);
                }
            }

            // Only the responsible entry that holds review access is reassigned; entries without
            // it are left alone.
            var profitForecastDataResponsibleEmployee = await Db.SingleAsync<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId == request.Id && x.ReviewAccess == true);

            if (profitForecastDataResponsibleEmployee == null)
            {
                throw MessageException(MessageEnum.ProfitForecast_Error_NotFound);
            }

            profitForecastDataResponsibleEmployee.EmployeeId = request.ResourceId;
            profitForecastDataResponsibleEmployee.EnumValue = (int)ProfitForecastStatus.Waiting;
            profitForecastDataResponsibleEmployee.UpdateEmployeeId = UserSession.UserId;
            profitForecastDataResponsibleEmployee.UpdateDate = DateTime.UtcNow;

            List<ProfitForecastDataResponsibleEmployee> items = new() { profitForecastDataResponsibleEmployee };

            // for projects, also update the review responsibles of the linked NRF entries
            if (profitForecastData.ReferenceTypeId == (int)ProfitForecastType.Project)
            {
                // Finds the ids of not-justified rows on the same forecast and job, so their
                // reviewers stay in step with the project row.
                var duplicates = await Db.ColumnAsync<int>(Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == profitForecastData.ProfitForecastId && x.JobId == profitForecastData.JobId && x.ReferenceTypeId == (int)ProfitForecastType.NotJustified).Select(x => x.Id));

                if (duplicates != null && duplicates.Any())
                {
                    var query = Db.From<ProfitForecastDataResponsibleEmployee>().Where(x => x.ReviewAccess == true);

                    query.WBIn(x => x.ProfitForecastDataId, duplicates);

                    // Each matching responsible gets the same employee, waiting status and audit
                    // values as the main entry.
                    foreach (var responsible in await Db.WBSelectAsync(query))
                    {
                        responsible.EmployeeId = request.ResourceId;
                        responsible.EnumValue = (int)ProfitForecastStatus.Waiting;
                        responsible.UpdateEmployeeId = UserSession.UserId;
                        responsible.UpdateDate = DateTime.UtcNow;
                        items.Add(responsible);
                    }
                }
            }

            // Nothing is written before this call, so any earlier exception leaves every
            // responsible unchanged.
            await Db.UpdateAllAsync(items);

            return true;
        }

    }
}
