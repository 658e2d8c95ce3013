/*
 * Exposes the ticket setup tables to the client as RIA Services operations, open only to
 * authenticated users in the Employee role. Get methods return sorted IQueryables that the client
 * can narrow further before they run on the database. Insert and Update methods only register work
 * in the data context; nothing is written inside them. The RemoveMultiple invoke methods delete
 * rows by id and submit at once. TicketTypeMerge hands its work to a stored procedure and turns a
 * nonzero result into an exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Ticket
{
    /// <summary>
    /// The ticket setup (the client's TicketSetupDomainContext: ticket types, statuses, categories, service lines, mail
    /// recognition rules and the customers' default support job): the lists and their edits, rows removed by id, and a
    /// ticket type merged into another through dbo.TicketTypeMerge, the procedure 055's ticket service runs.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class TicketSetupDomainService : WorkBookDomainService<TicketSetupDataClassesDataContext>
    {
        public IQueryable<TicketType> GetTicketType()
        {
            return this.DataContext.TicketTypes.OrderBy(t => t.SortIndex);
        }

        /// <summary>
        /// Leaves out the type being merged, so it can never be offered as its own merge target;
        /// sorted by name rather than by SortIndex.
        /// </summary>
        public IQueryable<TicketType> GetTicketTypesForMergeACB(int TicketTypeId)
        {
            return this.DataContext.TicketTypes.Where(t => t.TicketTypeId != TicketTypeId).OrderBy(t => t.TicketTypeName);
        }

        public IQueryable<TicketStatus> GetTicketStatus()
        {
            return this.DataContext.TicketStatuses.OrderBy(t => t.SortIndex);
        }

        public IQueryable<TicketCategory> GetTicketCategory()
        {
            return this.DataContext.TicketCategories.OrderBy(t => t.SortIndex);
        }

        public IQueryable<TicketIcon> GetTicketIcon()
        {
            return this.DataContext.TicketIcons.OrderBy(t => t.IconName);
        }

        public IQueryable<ServiceLine> GetServiceLines()
        {
            return this.DataContext.ServiceLines.OrderBy(s => s.ServiceLineName);
        }

        public IQueryable<MailImportRecognition> GetMailImportRecognition()
        {
            return this.DataContext.MailImportRecognitions.OrderBy(r => r.RecognitionPriority);
        }

        public IQueryable<Cust> GetCust()
        {
            return this.DataContext.Custs.OrderBy(c => c.CustName);
        }

        public IQueryable<CollectedDataView> GetCollectedDataView()
        {
            return this.DataContext.CollectedDataViews.OrderBy(c => c.JobNavn);
        }

        /// <summary>
        /// Custs can be updated here but not inserted or deleted; Attach with the original lets
        /// LINQ to SQL compare the two and write only the changed columns.
        /// </summary>
        public void UpdateCust(Cust currentCust)
        {
            this.DataContext.Custs.Attach(currentCust, this.ChangeSet.GetOriginal(currentCust));
        }

        /// <summary>
        /// Queues the row only; its generated key is filled in when the context submits.
        /// </summary>
        public void InsertTicketType(TicketType ticketType)
        {
            this.DataContext.TicketTypes.InsertOnSubmit(ticketType);
        }

        public void UpdateTicketType(TicketType currentTicketType)
        {
            this.DataContext.TicketTypes.Attach(currentTicketType, this.ChangeSet.GetOriginal(currentTicketType));
        }

        public void InsertTicketStatus(TicketStatus ticketStatus)
        {
            this.DataContext.TicketStatuses.InsertOnSubmit(ticketStatus);
        }

        public void UpdateTicketStatus(TicketStatus currentTicketStatus)
        {
            this.DataContext.TicketStatuses.Attach(currentTicketStatus, this.ChangeSet.GetOriginal(currentTicketStatus));
        }

        public void InsertTicketCategory(TicketCategory ticketCategory)
        {
            this.DataContext.TicketCategories.InsertOnSubmit(ticketCategory);
        }

        public void UpdateTicketCategory(TicketCategory currentTicketCategory)
        {
            this.DataContext.TicketCategories.Attach(currentTicketCategory, this.ChangeSet.GetOriginal(currentTicketCategory));
        }

        public void InsertServiceLine(ServiceLine serviceLine)
        {
            this.DataContext.ServiceLines.InsertOnSubmit(serviceLine);
        }

        public void UpdateServiceLine(ServiceLine currentServiceLine)
        {
            this.DataContext.ServiceLines.Attach(currentServiceLine, this.ChangeSet.GetOriginal(currentServiceLine));
        }

        public void InsertMailImportRecognition(MailImportRecognition mailImportRecognition)
        {
            this.DataContext.MailImportRecognitions.InsertOnSubmit(mailImportRecognition);
        }

        public void UpdateMailImportRecognition(MailImportRecognition currentMailImportRecognition)
        {
            this.DataContext.MailImportRecognitions.Attach(currentMailImportRecognition, this.ChangeSet.GetOriginal(currentMailImportRecognition));
        }

        [Invoke]
        public void TicketTypeRemoveMultiple(IEnumerable<int> TicketTypeIds)
        {
            // Copies the ids once so the Where below can become a single SQL IN list; an empty
            // list matches no rows and duplicate ids make no difference.
            var ids = TicketTypeIds.ToList();
            // DeleteAllOnSubmit loads the matching rows first and deletes each one on submit; ids
            // with no row are skipped without error.
            this.DataContext.TicketTypes.DeleteAllOnSubmit(this.DataContext.TicketTypes.Where(x => ids.Contains(x.TicketTypeId)));
            // An invoke runs outside the change-set submit, so the deletes are sent here; if any
            // one fails, the call fails and LINQ to SQL's transaction undoes the rest.
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void TicketStatusRemoveMultiple(IEnumerable<int> TicketStatusIds)
        {
            var ids = TicketStatusIds.ToList();
            this.DataContext.TicketStatuses.DeleteAllOnSubmit(this.DataContext.TicketStatuses.Where(x => ids.Contains(x.TicketStatusId)));
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void TicketCategoryRemoveMultiple(IEnumerable<int> TicketCategoryIds)
        {
            var ids = TicketCategoryIds.ToList();
            this.DataContext.TicketCategories.DeleteAllOnSubmit(this.DataContext.TicketCategories.Where(x => ids.Contains(x.TicketCategoryId)));
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void TicketServiceLineRemoveMultiple(IEnumerable<int> ServiceLineIds)
        {
            var ids = ServiceLineIds.ToList();
            this.DataContext.ServiceLines.DeleteAllOnSubmit(this.DataContext.ServiceLines.Where(x => ids.Contains(x.ServiceLineId)));
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void MailImportRecognitionRemoveMultiple(IEnumerable<int> RecognitionIds)
        {
            var ids = RecognitionIds.ToList();
            this.DataContext.MailImportRecognitions.DeleteAllOnSubmit(this.DataContext.MailImportRecognitions.Where(x => ids.Contains(x.RecognitionId)));
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Example: merging type 7 into type 3 calls the procedure with the current user's id, 7
        /// and 3; a null ReplaceTicketTypeId is passed on as NULL.
        /// </summary>
        [Invoke]
        public void TicketTypeMerge(int DeleteTicketTypeId, int? ReplaceTicketTypeId)
        {
            int errorId = this.DataContext.TicketTypeMerge(CurrentUser.UserID, DeleteTicketTypeId, ReplaceTicketTypeId);
            // The procedure reports failure through its return code: 0 returns normally, and any
            // other value is handed to ThrowExceptionFromErrorID.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
