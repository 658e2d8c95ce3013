/*
 * Three request handlers create records for profit forecasts: a finance account range on a
 * forecast method, a responsible role on a method, and a budget line on a forecast. Each handler
 * validates the request and confirms the parent record exists before it writes. Inserts use
 * selectIdentity so the generated key is written back onto the returned object. The budget handler
 * first tries to update a matching row and inserts only when nothing was updated. The responsible
 * role handler announces each new row on a channel after the insert.
 */
using System.Data;
using ServiceStack;
using System.Linq;
using System.Collections.Generic;
using System.Data.Common;
using System;
using WorkBook.Shared.Constants;

using WorkBook.Integration.Pagero.Logic;
using WorkBook.Utility;
using System.Threading.Tasks;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.FinanceAdministration.Logic.ReportLogic;
using WorkBook.Shared.ServiceModel.Contants.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine.Utilities;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
	public partial class ProfitForecastService 
	{
        // Method - CreateFinanceAccount
        public async Task<ProfitForecastMethodFinanceAccount> Any(ProfitForecastMethodFinanceAccount request)
        {
            // The account type check runs before any request validation or database access.
            checkUserAccountType(2);

            if (request.CompanyId <= 0)
            {
                throw MessageException(MessageEnum.ProfitForecastCompanyIdEmpty);
            }

            if (request.ProfitForecastMethodId <= 0)
            {
                throw new WorkBookServerException(nameof(request.ProfitForecastMethodId));
            }

            // The method is looked up by Id alone, without the company; company rights are checked
            // separately on the next step.
            var profitForecastMethodExists = await Db.ExistsAsync<ProfitForecastMethod>(x =>
                            x.Id == request.ProfitForecastMethodId);
            if (!profitForecastMethodExists)
            {
                throw MessageException(MessageEnum.FinanceAdminAccountDoesNotExist);
            }

            // Access is checked only after the method is known to exist, so an unknown method
            // fails before any rights check.
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Job_EditProfitForecast);

            // The duplicate check runs only when both range ends are given; if either is null the
            // row is inserted without a duplicate check.
            if (request.FromAccountId != null && request.ToAccountId != null)
            {

                var oldExists = await Db.ExistsAsync<ProfitForecastMethodFinanceAccount>(x =>
                             x.ProfitForecastMethodId == request.ProfitForecastMethodId
                             && (x.FromAccountId == request.FromAccountId
                             && x.ToAccountId == request.ToAccountId
                             && x.CompanyId == request.CompanyId));
                if (oldExists)
                {
                    throw MessageException(MessageEnum.FinanceAdminDuplicateAccountSelected);
                }
            }


            // financeAccount refers to the same object as request, so setting its Id also sets the
            // Id on the returned request.
            var financeAccount = request;
            // InsertAsync with selectIdentity returns a long; Convert.ToInt32 throws
            // OverflowException if the key exceeds int.MaxValue.
            financeAccount.Id = Convert.ToInt32(await Db.InsertAsync<ProfitForecastMethodFinanceAccount>(request, selectIdentity: true));

            return request;
        }

        // Method - CreateResponsibleRole
		public async Task<ProfitForecastMethodResponsibleRole> Any(ProfitForecastMethodResponsibleRoleCreateRequest request)
        {

			// Get returns null when no method has this Id, which is handled below.
			var profitForecastMethod = await Get(
                new ProfitForecastMethodRequest
                {
                    Id = request.ProfitForecastMethodId
                }
            );
			
			if(profitForecastMethod == null)
			{
                throw MessageException(MessageEnum.FinanceAdminProfitForecastMethodDoesNotExist);
			}
			
            // Only Job and Pipeline are accepted; any other value is rejected with a message that
            // shows both allowed numbers.
            var allowedReferenceTypeIds = new HashSet<int> {
                ProfitForecastMethodReferenceType.Job,
                ProfitForecastMethodReferenceType.Pipeline,
            };

            if (!allowedReferenceTypeIds.Contains(request.ReferenceTypeId))
            {
                throw new WorkBookServerException(
                    "{0} must be {1} (job) or {2} (pipeline)."
                        .Fmt(
                            nameof(request.ReferenceTypeId),
                            (int)ProfitForecastMethodReferenceType.Job,
                            (int)ProfitForecastMethodReferenceType.Pipeline
                        )
                );
            }

			// Role validation depends on the reference type, and these two branches cover every
			// value that passed the check above.
			if (request.ReferenceTypeId == ProfitForecastMethodReferenceType.Job)
            {
                checkJobResponsibleRole(request.RoleId);

            }
            else if (request.ReferenceTypeId == ProfitForecastMethodReferenceType.Pipeline)
            {
                checkPipelineResponsibleRole(request.RoleId);
            }

			// A duplicate means the same method, reference type and role. The access flags are not
			// part of this key, so the same role with different flags is still rejected.
			var responsibleRoleQuery = Db.From<ProfitForecastMethodResponsibleRole>()
				.Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId
                            && x.ReferenceTypeId == request.ReferenceTypeId
                            && x.RoleId == request.RoleId
                );
			var responsibleRoleExists = await ServiceStackHacks.ExistsAsync(Db, responsibleRoleQuery);

            if (responsibleRoleExists)
            {
                throw MessageException(MessageEnum.FinanceAdminDuplicateResponsibleRoleSelected);
            }

            // A new entity is built rather than inserting the request, so only these five fields
            // are stored.
            var responsibleRole = new ProfitForecastMethodResponsibleRole(){
				ProfitForecastMethodId = request.ProfitForecastMethodId,
				ReferenceTypeId = request.ReferenceTypeId,
				RoleId = request.RoleId,
				ReviewAccess = request.ReviewAccess,
				PublishViewAccess = request.PublishViewAccess
            };

			// The long identity is cast to int.
			responsibleRole.Id = (int)await Db.InsertAsync<ProfitForecastMethodResponsibleRole>(responsibleRole, selectIdentity:true);
            
			// The notice is sent after the insert so it carries the new Id; UpdateType marks the
			// change as an insert.
			SendToChannel(
                "ProfitForecastMethodResponsibleRoleUpdated", 
                new 
                {
                    Id = responsibleRole.Id,
                    ProfitForecastMethodId = responsibleRole.ProfitForecastMethodId,
                    ReferenceTypeId = responsibleRole.ReferenceTypeId,
                    UpdateType = "Insert"
                }
            );

			return responsibleRole;
        }

        // Method - CreateBudget
		public async Task<ProfitForecastBudget> Any(ProfitForecastBudget request)
        {
            // The forecast is looked up by both Id and company, so a forecast owned by another
            // company counts as missing.
            var profitForecast = await Get(
                new ProfitForecast() 
                {
                    Id = request.ProfitForecastId,
                    CompanyId = request.CompanyId
                }
            );
            
            if(profitForecast == null)
            {
                throw MessageException(MessageEnum.ProfitForecastPageProfitForecastDoesNotExist);
            }
            
            // With both budget ids set this works as an upsert: update the matching row if there
            // is one, otherwise insert below.
            if (request.FromBudgetId != null && request.ToBudgetId != null)
            {
                using (var dbCmd = ((OrmLiteConnection)Db).CreateCommand())
                {
					// Only ExpectedFinancialArrangement changes, on rows that match all five key
					// fields; if two rows match, both are updated and the method returns 2.
					int updatedBudget = await dbCmd.UpdateOnlyAsync(
                        new ProfitForecastBudget {
                            ExpectedFinancialArrangement = request.ExpectedFinancialArrangement,
                        },
                        onlyFields: x => x.ExpectedFinancialArrangement,
                        where: x => x.ProfitForecastId == request.ProfitForecastId
                            && x.FromBudgetId == request.FromBudgetId
                            && x.ToBudgetId == request.ToBudgetId
                            && x.LineItemTypeId == request.LineItemTypeId
                            && x.CompanyId == request.CompanyId
                    );

                    if (updatedBudget > 0)
                    {
                        // On the update path the request is returned as received, so its Id is not
                        // filled from the database.
                        return request;
                    }
                }
            }

            // This path runs when either budget id is null or no row matched the update.
            var budget = request;
            budget.Id = Convert.ToInt32(await Db.InsertAsync<ProfitForecastBudget>(request, selectIdentity: true));

            return request;
        }
	}
}
