/*
 * Applies a client patch to one profit forecast detail row and saves it. The current user passes
 * the access step if they are a responsible employee with review access on the detail's forecast
 * data. Otherwise the companies stored on the owning forecast are checked, when there are any.
 * Only Amount and ManualEdited may change. The row is marked as manually edited and the forecast
 * method is checked unless the request skips checks. The row is then saved and an update is
 * announced on a channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.FinanceAdministration.BusinessModel.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.FinanceAdministration.Logic;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        private async Task<ProfitForecastDataDetail> profitForecastDataDetailPatchInternalAsync(ProfitForecastDataDetailPatchInternalRequest request)
        {
            var patchObject =
                await PatchObject<ProfitForecastDataDetail>(_userSessionProvider, request.Patch);

            // Walks from the forecast through its data rows to the patched detail to read the
            // owning forecast's Companies value; the query only runs when the review-access test
            // below fails.
            var companies =
                Db.From<ProfitForecast>()
                .Prefix()
                .Join<ProfitForecast, ProfitForecastData>((x, y) => y.ProfitForecastId == x.Id)
                .Join<ProfitForecastData, ProfitForecastDataDetail>((x, y) => x.Id == y.ProfitForecastDataId)
                .Where<ProfitForecastDataDetail>(x => x.Id == patchObject.Original.Id)
                .Select(x => x.Companies);

            // Matches a responsible-employee row for the current user on the detail's forecast
            // data with ReviewAccess set.
            var accessQuery = 
                Db.From<ProfitForecastDataResponsibleEmployee>()
                .Where<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId == patchObject.Current.ProfitForecastDataId)
                .Where(x => x.EmployeeId == UserSession.UserId)
                .Where(x => x.ReviewAccess);

            if (!await Db.ExistsAsync(accessQuery))
            {
                var comps = await Db.ScalarAsync<string>(companies);

                // With no companies stored, no finance access check runs at all.
                if (!comps.IsNullOrEmpty())
                {
                    // check if you have access to the company
                    await CheckAccessToFinance(GetCompanies(comps), true);
                }
            }

            // Any changed field besides Amount and ManualEdited rejects the whole patch before
            // anything is saved.
            var illegalFieldUpdates =
                patchObject.GetChangedFields().Except(GetFieldNames<ProfitForecastDataDetail>(x => new { x.Amount, x.ManualEdited })).ToList();

            if (illegalFieldUpdates.Any())
            {
                throw new InvalidOperationException($"The following fields cannot be modified directly:{Environment.NewLine}{illegalFieldUpdates.Join()}");
            }

            // Sets the flag even when the patch only changed Amount.
            if (!patchObject.Current.ManualEdited)
            {
                patchObject.Current.ManualEdited = true;
            }

            if (!request.SkipChecks)
            {
                // Runs before Execute, so a check that throws leaves the row unsaved.
                await CheckForecastMethod(patchObject.Current.Id, patchObject.Current.ProfitForecastDataId, patchObject.Current.Amount);
            }

            await patchObject.Execute();

            // Sent only after Execute returns, so listeners are told about saved changes.
            SendToChannel("ProfitForecastDataDetailUpdated", new { objId = patchObject.Current.Id, objState = "Update" });

            return patchObject.Current;
        }

        /// <summary>
        /// Public endpoint gated by the role requirement; all logic sits in the internal method.
        /// </summary>
        [RequiredRole("2")]
        public async Task<ProfitForecastDataDetail> Patch(ProfitForecastDataDetailPatchInternalRequest request)
        {
            return await profitForecastDataDetailPatchInternalAsync(request);
        }

    }
}
