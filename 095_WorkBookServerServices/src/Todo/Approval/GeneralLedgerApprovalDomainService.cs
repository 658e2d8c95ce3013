/*
 * Lets authenticated employees list journals awaiting approval, view a journal's rows, and approve
 * or reject a list of journals. Every call to the database passes CurrentUser.UserID, not a user
 * id supplied by the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the GeneralLedgerApprovalDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.GeneralLedgerApprovalDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class GeneralLedgerApprovalDomainService : WorkBookDomainService<GeneralLedgerApprovalDataClassesDataContext>
    {
        [Invoke]
        public int FinJournalApprove(List<Item> items)
        {
            int retVal = 0;
            foreach (var item in items)
            {
                // Makes one procedure call per item, in list order, and passes any nonzero code to
                // ThrowExceptionFromErrorID. An empty list returns 0 without touching the
                // database.
                retVal = base.DataContext.FinJournalApprove(CurrentUser.UserID, item.CompId, item.JournalNo);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public int FinJournalReject(List<Item> items, string rejectComment)
        {
            int retVal = 0;
            foreach (var item in items)
            {
                // The same rejectComment is sent with every item in the list.
                retVal = base.DataContext.FinJournalReject(CurrentUser.UserID, item.CompId, item.JournalNo, rejectComment);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        public IQueryable<FinJournalEntryView> GetFinJournalEntryView(int CompId, int JournNo)
        {
            // The Where clause is composed onto the table query, so only rows of that company and
            // journal number are read from the database.
            return base.DataContext.FinJournalEntryViews.Where(x => x.CompId == CompId && x.JournNo == JournNo);
        }

        public IQueryable<FinJournalForApproval> GetFinJournalForApporval(int uId)
        {
            return base.DataContext.GetFinJournalForApporval(CurrentUser.UserID);
        }
    }
}
