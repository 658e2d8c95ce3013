/*
 * Lets an authenticated user in the Employee role list the job invoices awaiting their approval,
 * and approve or reject a batch of them. Every database call passes CurrentUser.UserID as the
 * acting user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the SalesInvoiceDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.SalesInvoiceDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class SalesInvoiceDomainService : WorkBookDomainService<SalesInvoiceDataClassesDataContext>
    {
        public IQueryable<GetJobInvoiceForApprovalResult> GetJobInvoiceForApproval(int userId)
        {
            return base.DataContext.GetJobInvoiceForApproval(CurrentUser.UserID);
        }

        [Invoke]
        public int JobInvoiceApprove(List<int> invoiceIds)
        {
            int retVal = 0;
            // Invoices go to the database one call each, in list order, and the first non-zero
            // code goes to ThrowExceptionFromErrorID. For [5, 7, 9] where 7 fails, 9 is reached
            // only if that call returns. An empty list returns 0 without any database call.
            foreach (int invoiceId in invoiceIds)
            {
                retVal = base.DataContext.JobInvoiceApprove(CurrentUser.UserID, invoiceId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public int JobInvoiceReject(List<int> invoiceIds, string rejectComment)
        {
            int retVal = 0;
            foreach (int invoiceId in invoiceIds)
            {
                retVal = base.DataContext.JobInvoiceReject(CurrentUser.UserID, invoiceId, rejectComment);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }
    }
}
