/*
 * Links a company's finance accounts to optional finance budgets for pipeline forecast summaries,
 * exposed as authenticated service endpoints. Put and Post call the list Get to find an existing
 * link with the same company, account and budget before writing. Post and Delete load the stored
 * row first, so access is checked against the row's own company rather than a value in the
 * request. Budgets are checked through CheckFinanceBudget, which resolves them through the finance
 * administration request. Writes require pipeline settings write access, and the reads require
 * finance access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Pipeline;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Pipeline;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    public class PipelineSettingService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<PipelineForecastSummaryFinanceAccount>> Get(PipelineForecastSummaryFinanceAccountsRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The query is built step by step, and each Where added below is combined with the
            // earlier ones.
            var query = Db.From<PipelineForecastSummaryFinanceAccount>();

            // With a company given, the rows are filtered to it and finance access to it is
            // checked. Without one, the join keeps only companies where the current user has
            // AllowFinance set.
            if (request.CompanyId.HasValue)
            {
                query.Where(x => x.CompanyId == request.CompanyId.Value);

                await CheckAccessToFinance(request.CompanyId.Value, true);
            }
            else
                query.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);

            if (request.AccountId.HasValue)
            {
                query.Where(x => x.AccountId == request.AccountId.Value);
            }

            if(request.FinancebudgetId.HasValue)
            {
                // The budget filter applies only when a value is given, so a null request value
                // means no filter, not links without a budget.
                query.Where(x => x.FinanceBudgetId == request.FinancebudgetId);
            }

            return await Db.SelectAsync(query);
        }

        [RequiredRole("2")]
        public async Task<PipelineForecastSummaryFinanceAccount> Put(PipelineForecastSummaryFinanceAccountInsertRequest request)
        {
            if (request.AccountId <= 0)
                throw new ArgumentNullException("AccountId is required!");

            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.PipelineSettingsWrite);

            // Because CompanyId is set, this call also runs the finance access check for the
            // company, along with the write access check above.
            var checkForExisting = await Get(new PipelineForecastSummaryFinanceAccountsRequest
            {
                CompanyId = request.CompanyId,
                AccountId = request.AccountId
            });

            // Null budgets also count as equal here. If a link with no budget already exists and
            // the request also has none, null == null is true, so a second link without a budget
            // is rejected.
            if (checkForExisting != null && checkForExisting.Any(x => x.FinanceBudgetId == request.FinanceBudgetId))

                throw new WorkBookMessageException(GetMessage(WorkBook.Shared.Constants.MessageEnum.Settings_Pipeline_FinanceAccount_AlreadyLinked), MessageEnum.Settings_Pipeline_FinanceAccount_AlreadyLinked);

            if (request.FinanceBudgetId != null)
                await CheckFinanceBudget(request.CompanyId, request.FinanceBudgetId.Value, true);

            var newItem = new PipelineForecastSummaryFinanceAccount
            {
                CompanyId = request.CompanyId,
                AccountId = request.AccountId,
                FinanceBudgetId = request.FinanceBudgetId
            };

            // With the identity flag set, InsertAsync returns the generated key as a long. It is
            // cast to int and stored so the returned item carries its new Id.
            newItem.Id = (int)(await Db.InsertAsync(newItem, true));

            return newItem;
        }

        /// <summary>
        /// A budget passes only if it resolves, has an approver and, when mustBeActive is set, is
        /// active. Put passes true, while Post uses the default false, so an update may link an
        /// approved but inactive budget.
        /// </summary>
        private async Task CheckFinanceBudget(int companyId, int financeBudgetId, bool mustBeActive = false)
        {
            // check budget exists

            var financeBudget = await ResolveAsync<FinanceBudget>(new FinanceBudgetRequest
            {
                CompanyId = companyId,
                Id = financeBudgetId
            });

            if (financeBudget == null)
                throw new WorkBookMessageException(GetMessage(WorkBook.Shared.Constants.MessageEnum.FinanceAdministration_Budgets_Budget_NotFound, UserSession.InterfaceLCID));

            // check if it was approved

            if (financeBudget.ApproverResourceId == null)
                throw new WorkBookServerException("Only approved budgets can be used!");

            // check active status

            if (mustBeActive && !financeBudget.Active)
                throw new WorkBookServerException("Only active budgets can be inserted!");
        }

        [RequiredRole("2")]
        public async Task<PipelineForecastSummaryFinanceAccount> Post(PipelineForecastSummaryFinanceAccountUpdateRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.Id <= 0)
                throw new ArgumentNullException("Id is required!");

            // The single-item Get returns null for a missing row and checks finance access for the
            // row's company when it exists.
            var existingItem = await Get(new PipelineForecastSummaryFinanceAccountRequest { Id = request.Id });

            if (existingItem == null)
                throw new WorkBookServerException("PipelineForecastSummaryFinanceAccount does not exist");

            // check budget

            if (request.FinanceBudgetId != null)
                await CheckFinanceBudget(existingItem.CompanyId, request.FinanceBudgetId.Value);

            // check access

            await CheckAccess(existingItem.CompanyId, CompanyEmployeeAccess.PipelineSettingsWrite);

            var checkForExisting = await Get(new PipelineForecastSummaryFinanceAccountsRequest
            {
                CompanyId = existingItem.CompanyId,
                AccountId = existingItem.AccountId
            });

            // The row being edited is excluded, so resubmitting its current budget does not clash
            // with itself. For example, if row 5 has budget 7 and budget 7 is posted for row 5,
            // only row 5 matches, it is excluded, and the update goes ahead.
            if (checkForExisting != null && checkForExisting.Any(x => x.Id != existingItem.Id && x.FinanceBudgetId == request.FinanceBudgetId))
                throw new WorkBookMessageException(GetMessage(WorkBook.Shared.Constants.MessageEnum.Settings_Pipeline_FinanceAccount_AlreadyLinked), MessageEnum.Settings_Pipeline_FinanceAccount_AlreadyLinked);

            // save

            existingItem.FinanceBudgetId = request.FinanceBudgetId;
            // Only FinanceBudgetId is changed; the company and account keep their stored values.
            await Db.UpdateAsync(existingItem);

            // return

            return await Get(new PipelineForecastSummaryFinanceAccountRequest { Id = request.Id });
        }

        [RequiredRole("2")]
        public async Task Delete(PipelineForecastSummaryFinanceAccountDeleteRequest request)
        {
            if (request.Id <= 0)
                throw new ArgumentNullException("Id is required!");

            // The row is loaded before the access check because its stored CompanyId decides which
            // company's write access is required.
            var existingItem = await Db.SingleAsync<PipelineForecastSummaryFinanceAccount>(x => x.Id == request.Id);


            if (existingItem == null)
                throw new WorkBookServerException("PipelineForecastSummaryFinanceAccount does not exist");

            await CheckAccess(existingItem.CompanyId, CompanyEmployeeAccess.PipelineSettingsWrite);

            await Db.DeleteAsync<PipelineForecastSummaryFinanceAccount>(x => x.Id == request.Id);
        }

        [RequiredRole("2")]
        public async Task<PipelineForecastSummaryFinanceAccount> Get(PipelineForecastSummaryFinanceAccountRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (request.Id <= 0)
                throw new ArgumentNullException("Id is required!");

            // SingleAsync yields null when no row matches, and that null goes back to the caller
            // without an access check.
            var item = await Db.SingleAsync<PipelineForecastSummaryFinanceAccount>(x => x.Id == request.Id);

            if (item != null)
                await CheckAccessToFinance(item.CompanyId, true);

            return item;
        }

    }
}
