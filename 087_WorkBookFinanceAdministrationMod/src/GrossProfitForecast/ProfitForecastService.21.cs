/*
 * Deletes three kinds of gross profit forecast method data: a method, one of its finance account
 * links, and one of its responsible roles. Each handler first requires the Editor account type. A
 * method that any ProfitForecast still references is refused with a message exception. The finance
 * account and role handlers read the row to find company ids, run CheckAccess with
 * ProfitForecastManager and then delete by id. The role handler also publishes a channel notice
 * afterwards.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.DocuCenter.ServiceModel.Requests.Process;
using WorkBook.Integration.Pagero.ServiceModel.Requests.Process;
using WorkBook.Report.ServiceModel.Requests;
using WorkBook.Report.ServiceModel.Responses;
using WorkBook.RestEngine;
using WorkBook.Settings.ServiceModel.Requests.Process;
using WorkBook.Settings.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Filters.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.AI.ServiceModel.Requests.Core;
using WorkBook.AI.ServiceModel.Requests.Generative;
using WorkBook.Settings.ServiceModel.Requests.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Responses.Settings;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        public async Task<bool> Delete(ProfitForecastMethodDeleteRequest request)
        {        
            // try to delete
            checkUserAccountType(UserAccountTypeEnum.Editor);

            // ok, get used methods
            var methods = await Db.ColumnAsync<String>(Db.From<ProfitForecast>()
                .Where(x => x.MethodId == request.Id)
                .Select(x => x.Title));

            // if any ProfitForecast contain the method
            if (methods != null && methods.Count > 0)
            {
                // Builds the message arguments in a fixed order: the count first, then the titles
                // joined by newlines. For example, forecasts titled "Q1" and "Q2" give ["2",
                // "Q1\nQ2"].
                var le = new List<string>();
                var lCount = methods.Count;
                var c = lCount.ToString();
                le.Add(c);
                var methodName = string.Join(Environment.NewLine, methods.Select(x => x).ToArray());
                le.Add(methodName);
                // oh, no we cannot delete it
                throw this.MessageException(MessageEnum.ProfitForecastMethodTryToDeleteMethodInUse, le.ToArray());
            }
            
            await CreateTransactionAsync(async () =>
            {
            });
            
            return true;
        }

        public async Task<bool> Delete(ProfitForecastMethodFinanceAccountDeleteRequest request)
        {
            // check if user have rights for that
            checkUserAccountType(UserAccountTypeEnum.Editor);
            
            // Ids of zero or less are rejected before any database read, and the exception carries
            // the parameter name.
            if (request.Id <= 0)
                throw new WorkBookServerException(nameof(request.Id));
            
            // is it exists?
            var financeAccount = await Db.SingleByIdAsync<ProfitForecastMethodFinanceAccount>(request.Id);
            // A missing row returns false instead of throwing, and no access check runs.
            if (financeAccount == null)
                return false;
            
            // have we access?
            await CheckAccess(financeAccount.CompanyId, CompanyEmployeeAccess.ProfitForecastManager);
            
            // delete it
            await Db.DeleteByIdAsync<ProfitForecastMethodFinanceAccount>(request.Id);

            return true;
        }

        public async Task<GenericBoolResponse> Delete(ProfitForecastMethodResponsibleRoleDeleteRequest request)
        {
            // check if user have rights for that
            checkUserAccountType(UserAccountTypeEnum.Editor);

            // have we access? A role has no company of its own; its method's companies are those of the method's finance accounts.
            var responsibleRole = await Db.SingleByIdAsync<ProfitForecastMethodResponsibleRole>(request.Id);
            if (responsibleRole != null)
            {
                // Distinct companies across all finance accounts of the role's method. For
                // example, accounts in companies 4, 4 and 7 give [4, 7].
                var companyIds = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastMethodFinanceAccount>()
                    .Where(x => x.ProfitForecastMethodId == responsibleRole.ProfitForecastMethodId)
                    .Select(x => x.CompanyId));
                // The access check runs only when the role exists and its method has at least one
                // finance account; otherwise the delete proceeds without it.
                if (companyIds.Any())
                    await CheckAccess(companyIds, CompanyEmployeeAccess.ProfitForecastManager);
            }

            await Db.DeleteByIdAsync<ProfitForecastMethodResponsibleRole>(request.Id);
            // The notice follows the delete and carries the requested id with the action "Delete".
            SendToChannel("ProfitForecastMethodResponsibleRoleUpdated", new { Id = request.Id, Action = "Delete" });
            
            // Both flags are set to true whenever execution reaches this point.
            return new GenericBoolResponse
            {
                Success = true,
                Value = true
            };
        }
    }
}
