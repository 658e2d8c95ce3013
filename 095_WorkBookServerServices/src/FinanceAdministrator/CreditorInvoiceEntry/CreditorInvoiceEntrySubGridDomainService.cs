/*
 * Serves the creditor invoice entry sub-grids: employees to pick from, a voucher's approvers, its
 * postings, its change log and the messages between a user and an approver. Reads are queries
 * filtered by company id and voucher number. Approver changes go through stored procedures on the
 * data context; each returns a code, and any nonzero code becomes an exception through
 * ThrowExceptionFromErrorID. The acting user for these calls is always CurrentUser.UserID.
 * Priority edits from either approver grid share one helper that writes two tables with raw SQL.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    using System.Linq;
    using System.Data.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services;
    // using ConstantValues; (namespace held by no part)

    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class CreditorInvoiceEntrySubGridDomainService : WorkBookDomainService<CreditorInvoiceEntrySubGridDataClassesDataContext>
    {
        /// <summary>
        /// Keeps only active employees whose UserAcountType is below 4, ordered by SortOrder and
        /// then by name within equal SortOrder.
        /// </summary>
        public IQueryable<EmpListBasic> GetEmpListBasic()
        {
            return DataContext.EmpListBasics.Where(x => x.IsActive == true && x.UserAcountType < 4).OrderBy(x => x.SortOrder).ThenBy(x => x.EmpName);
        }

        /// <summary>
        /// The filter already fixes VouchNo, so rows are in effect ordered by Priority and then
        /// ApproverName; in SQL Server ascending order, rows with a NULL Priority come first.
        /// </summary>
        public IQueryable<VendInvApproverPrimaryList> GetVendInvApproverPrimaryList(int compId, string vouchNo)
        {
            return DataContext.VendInvApproverPrimaryLists.Where(x => x.CompId == compId && x.VouchNo == vouchNo).OrderBy(x => x.VouchNo).ThenBy(x => x.Priority).ThenBy(x => x.ApproverName);
        }

        public IQueryable<VendInvApproverAllDetailsList> GetVendInvApproverAllDetailsList(int compId, string vouchNo)
        {
            return DataContext.VendInvApproverAllDetailsLists.Where(x => x.CompId == compId && x.VouchNo == vouchNo).OrderBy(x => x.VouchNo).ThenBy(x => x.Priority).ThenBy(x => x.ApproverName);
        }

        /// <summary>
        /// Only CompId, VouchNo, ResourceID and Priority are read from the submitted entity, so
        /// edits to its other properties are not written.
        /// </summary>
        public void UpdateVendInvApproverPrimaryList(VendInvApproverPrimaryList approver)
        {
            SetApproverPriority(approver.CompId, approver.VouchNo, approver.ResourceID, approver.Priority);
        }

        /// <summary>
        /// Uses the same helper as the primary-list update, so an edit in either grid changes the
        /// same rows.
        /// </summary>
        public void UpdateVendInvApproverAllDetailsList(VendInvApproverAllDetailsList approver)
        {
            SetApproverPriority(approver.CompId, approver.VouchNo, approver.ResourceID, approver.Priority);
        }

        /// <summary>
        /// The approver's priority on the voucher, as the REST creditor invoice service sets it: on the resource's approver
        /// rows (dbo.VendInvApprover), and on its manual approver row (dbo.VendInvManualApprovers) where it approves as a
        /// manually added approver (role 17). A cleared priority (the client clamps any other to 1..99) is written as NULL,
        /// sent as 0 since LINQ to SQL takes no null parameter.
        /// </summary>
        private void SetApproverPriority(int compId, string vouchNo, int resourceId, int? priority)
        {
            // Values go in as {n} parameters. A null priority becomes 0 and NULLIF turns it into
            // NULL, e.g. 7 is stored as 7 and null is stored as NULL; a passed 0 is also stored as
            // NULL.
            DataContext.ExecuteCommand("UPDATE dbo.VendInvApprover SET Priority = NULLIF({0}, 0) WHERE CompId = {1} AND VouchNo = {2} AND ResourceID = {3}", priority ?? 0, compId, vouchNo, resourceId);
            // This update runs only when the resource has a RoleId 17 row on the voucher. The
            // first statement changes only Priority, so running it first does not affect this
            // EXISTS check.
            DataContext.ExecuteCommand("UPDATE dbo.VendInvManualApprovers SET Priority = NULLIF({0}, 0) WHERE CompId = {1} AND VouchNo = {2} AND ResourceId = {3}"
                + " AND EXISTS (SELECT 1 FROM dbo.VendInvApprover WHERE CompId = {1} AND VouchNo = {2} AND ResourceID = {3} AND RoleId = 17)", priority ?? 0, compId, vouchNo, resourceId);
        }

        /// <summary>
        /// Returns an unordered, deferred query; it runs when the caller enumerates it.
        /// </summary>
        public IQueryable<VendInvViewPosting> GetVendInvViewPostings(int compId, string vouchNo)
        {
            var item = DataContext.VendInvViewPostings.Where(x => x.CompId == compId && x.VouchNo == vouchNo);

            return item;
        }

        /// <summary>
        /// The stored procedure returns the new id through the ref parameter, and the method
        /// returns that id only when the return code is 0.
        /// </summary>
        public int AddApprover(int compId, int userId, string vouchNo, int resourceId, string comment, bool increasePriority)
        {
            int? vId = null;
            int rc = DataContext.VendInvApproverAddManual(CurrentUser.UserID, compId, vouchNo, resourceId, comment, ref vId);

            if (rc != 0)
                ThrowExceptionFromErrorID(rc);

            return vId.Value;
        }

        /// <summary>
        /// Works like AddApprover, with the resource to replace and the resource that replaces it
        /// passed to the procedure.
        /// </summary>
        public int MoveApprover(int compId, int userId, string vouchNo, int fromResourceId, int toResourceId, string comment)
        {
            int? vId = null;
            int rc = DataContext.VendInvApproverMove(CurrentUser.UserID, compId, vouchNo, fromResourceId, toResourceId, comment, ref vId);

            if (rc != 0)
                ThrowExceptionFromErrorID(rc);

            return vId.Value;
        }

        /// <summary>
        /// On a nonzero return code it throws; otherwise nothing is returned.
        /// </summary>
        public void DestroyApprover(int compId, int userId, string vouchNo, int recourceId)
        {
            int rc = DataContext.VendInvApproverDelete(CurrentUser.UserID, compId, vouchNo, recourceId);
            if (rc != 0)
                ThrowExceptionFromErrorID(rc);
        }

        /// <summary>
        /// On a nonzero return code it throws; there is no result.
        /// </summary>
        public void SendMessageToApprover(int compId, int userId, string vouchNo, int recourceId, string message)
        {
            int rc = DataContext.VendIndApproverSendMessage(CurrentUser.UserID, compId, vouchNo, recourceId, message);
            if (rc != 0)
                ThrowExceptionFromErrorID(rc);
        }

        /// <summary>
        /// Marked Invoke so the client can call it as an operation, not as an entity change.
        /// </summary>
        [Invoke]
        public void RefreshVendInvApprover(int compid, string vouchno)
        {
            DataContext.VendInvApproverUpdate(CurrentUser.UserID, compid, vouchno);
        }

        /// <summary>
        /// The changes logged on the creditor invoice (dbo.VendInvLog) with the name of the resource that made them.
        /// </summary>
        public IQueryable<LogEntitySet> GetVendInvLog(int compId, string vouchNo)
        {
            // The group join with DefaultIfEmpty is a left join, so a log row whose ResourceId
            // matches no Resses row still appears, with a null ResourceName. Newest entries come
            // first.
            var query = from l in DataContext.VendInvLogs
                        join r in DataContext.Resses on l.ResourceId equals r.RessID into resources
                        from r in resources.DefaultIfEmpty()
                        where l.CompId == compId && l.VouchNo == vouchNo
                        orderby l.LogDate descending
                        select new { l.RecordId, l.VouchNo, l.LogDate, ResourceName = r.RessNavn, l.TableName, l.ColumnName, l.OldValue, l.NewValue, l.ResourceId };

            // AsEnumerable runs the query and projects on the server, and ToList reads every row
            // now, so the returned IQueryable is over an in-memory list.
            return query.AsEnumerable().Select(l => new LogEntitySet
            {
                RecordId = l.RecordId,
                VouchNo = l.VouchNo,
                LogDate = l.LogDate,
                ResourceName = l.ResourceName,
                TableName = l.TableName,
                ColumnName = l.ColumnName,
                OldValue = l.OldValue,
                NewValue = l.NewValue,
                ResourceId = l.ResourceId
            }).ToList().AsQueryable();
        }

        /// <summary>
        /// The messages exchanged on the creditor invoice between the user and the approver (dbo.VendInvApproverMessage),
        /// with the sender's name.
        /// </summary>
        public IQueryable<MessageEntitySet> GetPreviouslyMessages(int compId, int userId, int Ressid, string vouchNo)
        {
            // Takes messages in both directions between userId and Ressid, oldest first. The inner
            // join drops any message whose sender has no Resses row.
            var query = from m in DataContext.VendInvApproverMessages
                        join r in DataContext.Resses on m.FromResourceId equals r.RessID
                        where m.CompId == compId && m.VouchNo == vouchNo
                              && ((m.FromResourceId == userId && m.ToResourceId == Ressid) || (m.FromResourceId == Ressid && m.ToResourceId == userId))
                        orderby m.MessageDate
                        select new { m.MessageDate, m.MessageText, m.ReadDate, r.RessNavn };

            // As in GetVendInvLog, the rows are read here and returned as a queryable over a list.
            return query.AsEnumerable().Select(m => new MessageEntitySet
            {
                MessageDate = m.MessageDate,
                MessageText = m.MessageText,
                ReadDate = m.ReadDate,
                RessName = m.RessNavn
            }).ToList().AsQueryable();
        }
    }
}
