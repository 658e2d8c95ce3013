/*
 * Two POST handlers of the partial debtor service, each checking finance access for a company
 * before writing. One stores a residual cost code, optionally taking its title and code from a
 * finance account and rejecting a MaxPct outside 0 to 1. The other records a manual activity log
 * entry for a financial partner and announces it on a channel.
 */
using ServiceStack;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using System.Linq;
using System.Linq.Expressions;
using System;

using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.DataAccess.DebtorDataAccess;
using WorkBook.Shared.DataAccess.PartnerDataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.Logic.Product;
using WorkBook.FinanceAdministration.Logic.Debtor;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants.Constants;
using WorkBook.FinanceAdministration.Logic.DebtorAccount;
using WorkBook.FinanceAdministration.Logic.PartnerCalls;
using WorkBook.Report.Logic.ReportGeneration;
using WorkBook.FinanceAdministration.Logic.Document;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel.Constants;
using WorkBook.Utility;
using WorkBook.Report.Logic.Abstract;
using WorkBook.Report.DataAccess.Shared;
using WorkBook.Settings.Logic.Convention;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService: WorkBookService
    {
        #region RESIDUAL COST ACCOUNT        
        /// <summary>
        /// Access is checked against the company id sent in the request. When AccountId is set, the
        /// account's description and number replace any Title and EqualizedCostCode the caller
        /// sent.
        /// </summary>
        public async Task<ResidualCostCode> Post(ResidualCostCode request)
        {
            await CheckAccessToFinance(request.CompanyId);

            //Fill information from account
            if(request.AccountId.HasValue)
            {
                var financeAccount = await ResolveAsync<FinanceAccount>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanaceAccountRequest { Id = request.AccountId.Value });
                if(financeAccount == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Account_With_Id_NotFound), MessageEnum.Account_With_Id_NotFound);
                
                request.Title = financeAccount.AccountDescription;
                request.EqualizedCostCode = financeAccount.AccountNumber;
            }

            // MaxPct is a fraction from 0 to 1 inclusive: 0.25 passes, 25 is rejected. This check
            // runs after the account lookup, so a missing account is reported first.
            if((request.MaxPct > 1) || (request.MaxPct < 0))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResidualCostCode_MaxPctIsWrong), MessageEnum.ResidualCostCode_MaxPctIsWrong);

            // The second argument makes InsertAsync return the generated identity, which is
            // written back so the response carries the new id.
            request.Id = (int)(await Db.InsertAsync(request, true));

            return request;
        }
        #endregion
                
        #region COMMUNICATION LOG
        /// <summary>
        /// request.Id is the financial partner id, so the partner must be loaded before access can
        /// be checked against its company.
        /// </summary>
        public async Task<ActivityLog> Post(CommunicationAddRequest request)
        {
            var financialPartner = await Db.SingleByIdAsync<FinancialPartner>(request.Id);

            if(financialPartner == null)
                throw new WorkBookServerException($"Invalid financial partner id {request.Id}");

            await CheckAccessToFinance(financialPartner.CompanyId);

            // A missing ActivityDate defaults to the current UTC time.
            var activityLog = new ActivityLog()
            {
                AccountId = request.Id,
                AutoCreated = false,
                ActivityDate = request.ActivityDate ?? DateTime.UtcNow,
                Done = false,
                ResponsibleEmployeeId = UserSession.UserId
            };

            // Insert
            activityLog.Id = (int)await this.Db.InsertAsync(activityLog, true);

            // Sent only after the insert, so listeners receive the new row's id.
            SendToChannel("CommunicationLogUpdated", new { Id = activityLog.Id, FinancialPartnerId = financialPartner.Id, Action = "Insert" });
            
            // Reloads the row so the response reflects what was stored.
            return await this.Db.SingleByIdAsync<ActivityLog>(activityLog.Id);
        }
        #endregion
    }
}
