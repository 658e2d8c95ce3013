/*
 * Gives authenticated callers in the Employee role the expense entries awaiting the signed-in
 * user's approval, and approves or rejects batches of them. Each batch method calls one
 * data-context procedure per record id under the current user's id and hands any nonzero code to
 * ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Codes; (namespace held by no part)

namespace WorkBook.Server.Services.Todo.Approval
{
    // Implements application logic using the PersonalExpenseDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PersonalExpenseDomainService : WorkBookDomainService<PersonalExpenseDataClassesDataContext>
    {


        public IQueryable<ExpenseEntryForApprovalList> GetExpenseEntryForApprovalEmpId(int employeeId)
        {
            // The query is built from CurrentUser.UserID.
            return this.DataContext.GetExpenseEntryForApprovalList(this.CurrentUser.UserID);

        }

        [Invoke]
        public int ExpenseEntryApprove( List<int>  recIds)
        {
            // Stays 0 for an empty list, so the call returns 0 without contacting the database.
            int result=0;
            foreach (int recid in recIds)
            {
                result= this.DataContext.ExpenseEntryApprove(this.CurrentUser.UserID,recid);
                // A nonzero code stops the batch at this id, and later ids are not sent.
                if (result != 0)
                {
                    this.ThrowExceptionFromErrorID(result);
                }
            }

            return result;

        }


        [Invoke]
        public int ExpenseEntryReject(List<int>  recIds, string rejectComment)
        {
            // Every id in the batch is rejected with the same rejectComment.
            int result=0;
            foreach (int recid in recIds)
            {
                result= this.DataContext.ExpenseEntryReject(this.CurrentUser.UserID,recid,rejectComment);
                if (result != 0)
                {
                    this.ThrowExceptionFromErrorID(result);
                }
            }

            return result;

        }
    }

}
