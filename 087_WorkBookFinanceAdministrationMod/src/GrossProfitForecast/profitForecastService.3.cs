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

            var companies =
                Db.From<ProfitForecast>()
                .Prefix()
                .Join<ProfitForecast, ProfitForecastData>((x, y) => y.ProfitForecastId == x.Id)
                .Join<ProfitForecastData, ProfitForecastDataDetail>((x, y) => x.Id == y.ProfitForecastDataId)
                .Where<ProfitForecastDataDetail>(x => x.Id == patchObject.Original.Id)
                .Select(x => x.Companies);

            var accessQuery = 
                Db.From<ProfitForecastDataResponsibleEmployee>()
                .Where<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId == patchObject.Current.ProfitForecastDataId)
                .Where(x => x.EmployeeId == UserSession.UserId)
                .Where(x => x.ReviewAccess);

            if (!await Db.ExistsAsync(accessQuery))
            {
                var comps = await Db.ScalarAsync<string>(companies);

                if (!comps.IsNullOrEmpty())
                {
                    // check if you have access to the company
                    await CheckAccessToFinance(GetCompanies(comps), true);
                }
            }

            var illegalFieldUpdates =
                patchObject.GetChangedFields().Except(GetFieldNames<ProfitForecastDataDetail>(x => new { x.Amount, x.ManualEdited })).ToList();

            if (illegalFieldUpdates.Any())
            {
                throw new InvalidOperationException($"The following fields cannot be modified directly:{Environment.NewLine}{illegalFieldUpdates.Join()}");
            }

            if (!patchObject.Current.ManualEdited)
            {
                patchObject.Current.ManualEdited = true;
            }

            if (!request.SkipChecks)
            {
                await CheckForecastMethod(patchObject.Current.Id, patchObject.Current.ProfitForecastDataId, patchObject.Current.Amount);
            }

            await patchObject.Execute();

            SendToChannel("ProfitForecastDataDetailUpdated", new { objId = patchObject.Current.Id, objState = "Update" });

            return patchObject.Current;
        }

        // post for profitforecastdatadetail
        public async Task Post(ProfitForecastDataDetailPostRequest request)
        {
            await Post(new ProfitForecastDataDetailPostRequest[] { request });
        }
        public async Task Post(ProfitForecastDataDetailPostRequest[] requests)
        {
            if (!requests.Any())
            {
                return;
            }

            if (requests.Any(x => !x.ProfitForecastDataId.HasValue))
            {
                throw new WorkBookServerException($"One or more requests did not have {nameof(ProfitForecastDataDetailPostRequest.ProfitForecastDataId)} set.");
            }

            if (requests.GroupBy(x => x.ProfitForecastDataId).Count() > 1)
            {
                throw new WorkBookServerException($"It is only possible to update one {nameof(ProfitForecastDataDetailPostRequest.ProfitForecastDataId)} at a time.");
            }
            if (requests.Any(x => x.RemainingFollowingYearsAmount.HasValue))
            {
                if (requests.GroupBy(x => x.RemainingFollowingYearsAmount).Count() > 1)
                {
                    throw new WorkBookServerException($"It is only possible to update one {nameof(ProfitForecastDataDetailPostRequest.RemainingFollowingYearsAmount)} at a time.");
                }
            }

            await this.CreateTransactionAsync(async () =>
            {
                foreach (ProfitForecastDataDetailPostRequest request in requests)
                {
                    var pfdd = Db.Single<ProfitForecastDataDetail>(x => x.Id == request.ProfitForecastDetailDataId);

                    pfdd.Amount = request.Amount;
                    pfdd.Period = request.Period;
                    
                    await Db.UpdateAsync(pfdd);

                    if (request.RemainingFollowingYearsAmount.HasValue)
                    {
                        await UpdateRemainingFollowingYearsAmount(pfdd.Id, request.RemainingFollowingYearsAmount.Value, false);
                    }
                }
            });

        }
    }
}
