/*
 * Reads and updates the financially responsible party of a debtor through logic commands, while
 * the service does only the access checks. Reading needs general finance access. Updating also
 * needs the Manager or AccountUser role and access to the company of the partner loaded by
 * request.Id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.FinanceAdministration.Logic.Informix;
using WorkBook.Logic.SystemApp;
using WorkBook.Logic.User;
using WorkBook.Logic.Utilities.Json;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

using FinancialPartner = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;
        
    public partial class DebtorService
    {
        public async Task<FinanceDebtorFinanciallyResponsible> Get(FinanceDebtorFinanciallyResponsibleGetRequest request)
        { 
            Throws(await CheckAccessToFinance());
            return await new GetFinanceDebtorFinanciallyResponsibleCommand { Request = request, Service = this }.ExecuteAsync();
        }
        
        /// <summary>
        /// The role attribute is enforced before the method body runs, so callers in other roles
        /// never reach the partner lookup.
        /// </summary>
        [RequiredRole(UserRoleTypeEnum.Manager, UserRoleTypeEnum.AccountUser)]
        public async Task<FinancialPartner> Put(
            FinanceDebtorFinanciallyResponsibleUpdateRequest request)
        {
            var partner = await Db.SingleByIdAsync<FinancialPartner>(request.Id);
            
            if (partner == null)
                Throws(MessageEnum.DebtorNotFoundMessage);
            // The check uses the stored partner's company, so the update command runs only after
            // access to that company is confirmed.
            Throws(await CheckAccessToFinance(partner?.CompanyId, true));

            return await new FinanceDebtorFinanciallyResponsibleUpdateCommand { Request = request, Service = this }.ExecuteAsync();
        }
    }
