/*
 * Decides whether the signed-in user may read data for a given employee. It loads the employee,
 * checks whether the user has setup rights in that employee's company, and then grants access to
 * the employee themself, to such an account manager, or to an administrator.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MileageEntryService : WorkBookService
{
    public async Task<bool> HasReadAccessAsync(int resourceId)
    {
        var resource = await Db.SingleByIdAsync<Employee>(resourceId);
        // An unknown id throws a not-found message instead of returning false.
        if (resource == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.PersonalExpense_MethodResourceNotFound), MessageEnum.PersonalExpense_MethodResourceNotFound);

        // This is true only when an EmployeeCompany row ties the current user to the employee's
        // company with AllowEmployeeSetup set. The query runs even for self or administrator
        // requests.
        var isCompanyAccountManager = await ServiceStackHacks.ExistsAsync(Db, Db.From<EmployeeCompany>().Where(x => x.CompanyId == resource.CompanyId && x.AllowEmployeeSetup == true && x.EmployeeId == UserSession.UserId));
        
        // For example, a manager with setup rights in company 5 gets true for an employee of
        // company 5, but false for one in company 6.
        return resourceId == UserSession.UserId ||
               (UserSession.UserAccountType == UserAccountType.AccountManager && isCompanyAccountManager) ||
               UserSession.UserAccountType == UserAccountType.WorkBookAdministrator;
    }
}
