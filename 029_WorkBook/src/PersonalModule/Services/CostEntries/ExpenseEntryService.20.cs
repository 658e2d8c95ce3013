#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.Interfaces; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.Interfaces.MappingConfigurations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.Interfaces.VendorMatching; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.MatchingConfigurations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.Routines; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility.ExpenseEntryImport.VendorMatching; (namespace held by no part)
// using WorkBook.WorkBookComponents.ComponentService.CoreWorkBookComponent.Accounting.ChartOfAccount.Interfaces; (namespace held by no part)

// using static WorkBook.Module.Shared.ModuleSettingsFactory; (namespace held by no part)
#endregion

namespace WorkBook.PersonalModule.Services.CostEntries
{
	public partial class ExpenseEntryService : WorkBookService
	{
		#region Expense Journal File Import
		public async Task<FinanceJournalFileImportSpecification> Get(ExpenseEntryImportSpecificationRequest request)
		{
			return await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(
				request.Id,
				default
				);
		}

        public async Task<List<FinanceJournalFileImportScript>> Get(ExpenseEntryImportSpecificationScriptsRequest request)
        {
            var scripts = Db.From<FinanceJournalFileImportScript>();

            if (request.ImportId.HasValue)
            {
				scripts.Where(x => x.ImportId == request.ImportId.Value);
            }

            return await Db.SelectAsync(scripts,default);
        }

        public async Task<FinanceJournalFileImportScript> Get(ExpenseEntryImportSpecificationScriptRequest request)
        {
            return await Db.SingleByIdAsync<FinanceJournalFileImportScript>(
                request.Id,
                default
                );
        }
        #endregion

        #region Import Data Routines
        public async Task<List<ImportDataRoutines>> Get(ExpenseEntryImportSpecificationScriptRoutinesRequest request)
        {
            var routines = Db.From<ImportDataRoutines>();

            return await Db.SelectAsync(routines, default);
        }
        public async Task<ImportDataRoutines> Get(ExpenseEntryImportSpecificationScriptRoutineRequest request)
        {
            return await Db.SingleByIdAsync<ImportDataRoutines>(
                request.Id,
                default
                );
        }
        #endregion

		public async Task<List<EmployeeCreditCard>> Get(ExpenseEntryImportMappedCardsRequest request)
		{
			await this.CheckAccessToFinance(
				request.CompanyId,
				true
				);

			var expenseCards =
				Db.From<EmployeeCreditCard>()
					.LeftJoin<EmployeeCompany>((x, y) =>
						x.CompanyId == y.CompanyId &&
						y.EmployeeId == UserSession.UserId &&
						y.AllowFinance == true
						);

			expenseCards
				.Where(ecc => ecc.CompanyId == null || ecc.CompanyId == request.CompanyId);

			if (request.EmployeeId != null)
			{
				expenseCards
				.Where(x => x.EmployeeId == request.EmployeeId.Value);
			}
			return
				await Db.SelectAsync(
					expenseCards,
					default
					);
		}

		public async Task<EmployeeCreditCard> Get(ExpenseEntryImportMappedCardRequest request)
		{
			await this.CheckAccessToFinance(
				request.CompanyId
				);

			var card =
				await Db.SingleByIdAsync<EmployeeCreditCard>(
					request.Id,
					default
					);

			if (card != null && card.CompanyId != null && card.CompanyId != request.CompanyId)
			{
				return null;
			}

			return card;
		}
	}
}
