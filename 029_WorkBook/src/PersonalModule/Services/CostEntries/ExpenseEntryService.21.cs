/*
 * Two request handlers on the expense entry service. One returns an employee credit card by id
 * once finance access has been checked, and returns null for an unknown id. The other duplicates
 * an expense entry in the database through a stored procedure. Before it runs, it checks that the
 * entry is readable, the employee exists and is active, the employee is within the caller's
 * finance scope, and the entry was not imported. It then tells the user about the new record and
 * returns its visualization.
 */
using System;
using System.Linq;
using System.Data;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.Extensions; (namespace held by no part)

using WorkBook.RestEngine;
// using WorkBook.RestEngine.Logic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using ServiceStack.Auth;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.Constants;
using Microsoft.Data.SqlClient;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        [Obsolete("Obsolete since version 12.3.12")]
        public async Task<EmployeeCreditCard> Any(ExpenseEntryImportMappedCardRequest request)
        {
            var card = await Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);

            // A missing card yields null rather than an error, so no access check runs for unknown
            // ids.
            if (card == null)
                return null;

            // Cards with no company are listed for every company, so finance access to any company
            // is checked for them.
            await CheckForFinanceAccessInAnyCompanyAsync(card.CompanyId, true);

            return await Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
        }

        public async Task<ExpenseEntryVisualization> Any(ExpenseEntryDuplicateRequest request)
        {
            // A null from Get is reported as an inaccessible entry.
            var ee = await Get(new ExpenseEntryRequest { Id = request.Id });

            if (ee == null)
                throw MessageException(MessageEnum.ExpenseEntryNotAccessible);

            var resource = await Db.SingleByIdAsync<Employee>(ee.ResourceId);

            if (resource == null)
            {
                throw new WorkBookServerException("Employee does not exist");
            }
            if (!resource.Active)
            {
                throw MessageException(MessageEnum.EmployeeIsNotActive);
            }

            // The employee must be among those the allowed-employees expression selects for the
            // caller.
            var accessEmployees = await ServiceStackHacks.ExistsAsync<Employee>(Db, getExpenseEntryAllowedEmployeesListSqlExpression(ee.ResourceId));

            if (!accessEmployees)
            {
                // The company name is looked up through the employee's CompanyId only so the scope
                // error can name it.
                var company = await Db.ScalarAsync<string>(Db.From<Company>().Join<Company, Employee>((c, e) => e.CompanyId == c.Id)
                    .Where<Employee>(e => e.Id == ee.ResourceId)
                    .Select(x => x.Name));
                throw MessageException(MessageEnum.EmployeeCompanyIsNotInYourFinanceScope, company);
            }

            if (ee.ImportId != null)
            {
                throw new WorkBookMessageException("Imported Expense entries cannot be duplicated!");
            }

            using IDbCommand dbCommand = Db.SqlProc("ExpenseEntryDuplicate", new {
                UserId = UserSession.UserId,
                ExpenseEntryId = request.Id
            });

            // The output parameter must be added before execution. Its value, read afterwards, is
            // the new entry's id.
            var output = dbCommand.AddParam("NewRecID", direction: ParameterDirection.Output);
            await dbCommand.ExecuteNonQueryAsync();

            // The user is sent an "Insert" update carrying the new id, and that same id is then
            // used to fetch the returned visualization.
            SendToUser(UserSession.UserId, "ExpenseEntryUpdated", new { Id = Convert.ToInt32(output.Value), Action = "Insert" });
            return await Get(new ExpenseEntryVisualizationRequest { Id = Convert.ToInt32(output.Value) });
        }
    }
}
