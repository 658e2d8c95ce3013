using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.Constants; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.DataAccess.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Logic.GrossProfitForecast; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.DataAccess.Models; (namespace held by no part)
// using WorkBook.Settings.Logic.Logic; (namespace held by no part)
// using WorkBook.Settings.Logic.Logic.DataGridConfigLogic; (namespace held by no part)
// using WorkBook.Settings.Logic.Logic.SystemLogic; (namespace held by no part)
// using WorkBook.Shared.Constants.Environment; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
// using ProfitForecastRole = WorkBook.Constants.FinanceAdministration.GrossProfitForecast.ProfitForecastRole; (namespace held by no part)
// using ProfitForecastField = WorkBook.Constants.FinanceAdministration.GrossProfitForecast.ProfitForecastField; (namespace held by no part)
// using GridColumnDefinitionAccessType = WorkBook.Constants.Settings.DataGridConfig.GridColumnDefinitionAccessType; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole(["2"])]
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Copies a forecast into a new row: insert it, copy its responsible roles and account
        /// ranges, recalculate, then reload and set the title. The steps run in this order and no
        /// transaction is opened here.
        /// </summary>
        private async Task ProcessCopyFromExistedProfitForecast(
            ProfitForecast newProfitForecast,
            ProfitForecastCreateRequest request,
            List<ProfitForecastMethodResponsibleRole> profitForecastMethodResponsibleRoles,
            List<ProfitForecastMethodFinanceAccount> profitForecastFinanceAccounts)
        {
            // The identity must be read back first, because every copied role and account range
            // below is keyed by this Id.
            newProfitForecast.Id = (int)await Db.InsertAsync(newProfitForecast, selectIdentity: true);

            // The copies are built from the method-level roles, and each one is re-pointed at the
            // new forecast. An empty list still reaches BulkInsertAsync.
            await Db.BulkInsertAsync(profitForecastMethodResponsibleRoles
                .Select(x => new ProfitForecastResponsibleRole
                {
                    ProfitForecastId = newProfitForecast.Id,
                    ReferenceTypeId = x.ReferenceTypeId,
                    RoleId = x.RoleId,
                    ReviewAccess = x.ReviewAccess,
                    PublishViewAccess = x.PublishViewAccess
                }).ToList());

            // Only the company and the from/to account range are carried over. Each range is keyed
            // by the new forecast Id.
            await Db.BulkInsertAsync(profitForecastFinanceAccounts
                .Select(x => new ProfitForecastFinanceAccount
                {
                    ProfitForecastId = newProfitForecast.Id,
                    CompanyId = x.CompanyId,
                    FromAccountId = x.FromAccountId,
                    ToAccountId = x.ToAccountId,
                }).ToList());

            // Runs after the roles and ranges exist, since the recalculation works on the new
            // forecast. Manual edits are kept only when a source forecast was given, and
            // OnlyActual defaults to false when null.
            await this.ProfitForecastUpdateInternal(new ProfitForecastUpdateRequest
            {
                Id = newProfitForecast.Id,
                KeepManualEditations = request.CopyProfitForecastId != null
            }, sourceForecastProfitId: request.CopyProfitForecastId, onlyActualCreationType: request.OnlyActual ?? false);

            // Reloads the forecast so the title is built from the recalculated state, not from the
            // object that was inserted.
            var profitForecast = await this.Get(new ProfitForecastRequest { Id = newProfitForecast.Id });

            await this.UpdateForecastTitle(profitForecast, request.GenericTitle);
        }
    }
}
