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
	}
}
