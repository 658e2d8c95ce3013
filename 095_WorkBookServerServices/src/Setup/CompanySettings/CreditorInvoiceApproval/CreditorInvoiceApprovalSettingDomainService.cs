/*
 * Serves the creditor invoice approval setup to authenticated users in the Employee role, for one
 * company at a time. Each read query filters the approver rows by company. It left-joins role and
 * trigger-level descriptions from the enum table, or employee names, so rows with missing
 * references still appear. It then runs the SQL and builds the presentation objects in memory.
 * Update methods copy the edited fields onto the row loaded by key and do not call SubmitChanges
 * themselves. Adds and role deletes run stored procedures with CurrentUser.UserID and hand any
 * non-zero error id to ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    /// <summary>
    /// The creditor invoice approval setup (the client's CreditorInvoiceApprovalSettingDomainContext: the authority, role,
    /// creditor and finance account approval controls, their add dialogs, and the finance account sidebar's approvers).
    /// Rows of the approver tables are read joined with their account and employee; edits are written back to the tables;
    /// roles and approvers are added and roles deleted through the CreditorInvoiceApprovel procedures.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class CreditorInvoiceApprovalSettingDomainService : WorkBookDomainService<CreditorInvoiceApprovalDataClassesDataContext>
    {
        // dbo.EnumTable headers of the approval roles and of their trigger levels (008's CreditorInvoiceRoles: RoleId and
        // TriggerLevelId point at wbEnum headers 651 and 652).
        private const int RoleEnumHeaderId = 651;
        private const int TriggerLevelEnumHeaderId = 652;

        // The approval type of creditor invoice approval roles (008's ApprovalType.CreditorApproval).
        private const int CreditorApprovalTypeId = 101;

        /// <summary>
        /// ToList runs the procedure at once; the result is wrapped back as IQueryable, so any
        /// query the client composes on it runs in memory on the server. compId may be null and is
        /// passed on unchanged.
        /// </summary>
        public IQueryable<Employee> GetEmployees(int? compId)
        {
            return this.DataContext.EmployeeListAllActiveUsers(compId).ToList().AsQueryable();
        }

        #region Authority approval

        /// <summary>
        /// Reads the authority approval view for one company, ordered by employee name; rows are
        /// returned as they are, with no projection.
        /// </summary>
        public IQueryable<CreditorInvoiceAuthorityApprovalSetup> GetAutorityApproval(int compId)
        {
            return this.DataContext.CreditorInvoiceAuthorityApprovalSetups.Where(a => a.CompId == compId).OrderBy(a => a.EmpName);
        }

        /// <summary>
        /// Single throws if the company and employee pair has no EmpComp row or has more than one.
        /// Only these six authority columns are copied from the client's object; its other members
        /// are not written anywhere.
        /// </summary>
        public void UpdateCreditorInvoiceAuthorityApprovalSetup(CreditorInvoiceAuthorityApprovalSetup current)
        {
            // The authority amounts are the employee's company settings (dbo.EmpComp).
            var empComp = this.DataContext.EmpComps.Single(e => e.CompId == current.CompId && e.EmpId == current.EmpId);
            empComp.VendApprJob = current.VendApprJob;
            empComp.VendApprJobResourceId = current.VendApprJobResourceId;
            empComp.VendApprNonJob = current.VendApprNonJob;
            empComp.VendApprNonJobResourceId = current.VendApprNonJobResourceId;
            empComp.ApprWriteOff = current.ApprWriteOff;
            empComp.VendVouchMove = current.VendVouchMove;
        }

        #endregion

        #region Role approval

        /// <summary>
        /// Both joins are left joins, so a role row whose RoleId or TriggerLevelId has no entry
        /// under its enum header is still listed, with a null description. The (int?) cast makes
        /// the RoleId key the same type as EnumVal, which the join requires. Rows come in Priority
        /// order.
        /// </summary>
        public IQueryable<RoleApproval> GetCreditorRoleApproval(int compId)
        {
            var rows = from r in this.DataContext.CreditorInvoiceRoles
                       where r.CompId == compId
                       join role in this.DataContext.EnumTable(RoleEnumHeaderId) on (int?)r.RoleId equals role.EnumVal into roles
                       from role in roles.DefaultIfEmpty()
                       join level in this.DataContext.EnumTable(TriggerLevelEnumHeaderId) on r.TriggerLevelId equals level.EnumVal into levels
                       from level in levels.DefaultIfEmpty()
                       orderby r.Priority
                       select new { r, RoleDescr = role.EnumDescr, TriggerLevelDescr = level.EnumDescr };

            // The SQL runs when AsEnumerable starts enumerating; the projection happens in memory.
            // A missing trigger level description becomes an empty string, while a missing role
            // description stays null.
            return rows.AsEnumerable().Select(x => new RoleApproval
            {
                RecordId = x.r.RecordID,
                RoleId = x.r.RoleId,
                RoleDescr = x.RoleDescr,
                IsActive = x.r.IsActive,
                Priority = x.r.Priority,
                TriggerAmount = x.r.TriggerAmount,
                ResourceId = x.r.ResourcId,
                AllowMove = x.r.AllowMove,
                TriggerLevelId = x.r.TriggerLevelId,
                TriggerLevelDescr = x.TriggerLevelDescr ?? string.Empty,
                ValidForVouchType0 = x.r.ValidForVouchType0,
                ValidForVouchType1 = x.r.ValidForVouchType1,
                ValidForVouchType2 = x.r.ValidForVouchType2,
                ValidForVouchType3 = x.r.ValidForVouchType3,
                ValidForVouchType4 = x.r.ValidForVouchType4,
                ValidForVouchType5 = x.r.ValidForVouchType5
            }).AsQueryable();
        }

        /// <summary>
        /// Lists every value under the role enum header, with no company filter and without leaving
        /// out roles the company already has.
        /// </summary>
        public IQueryable<RoleApprovalNewList> GetRoleApprovalNewMessageList()
        {
            return this.DataContext.EnumTable(RoleEnumHeaderId).Select(e => new RoleApprovalNewList { RoleId = e.EnumVal, RoleName = e.EnumDescr });
        }

        /// <summary>
        /// RoleId is not copied, so an edit cannot change which role a row is for. Single throws
        /// when no row has the record id.
        /// </summary>
        public void UpdateRoleApproval(RoleApproval current)
        {
            var role = this.DataContext.CreditorInvoiceRoles.Single(r => r.RecordID == current.RecordId);
            role.IsActive = current.IsActive;
            role.Priority = current.Priority;
            role.TriggerAmount = current.TriggerAmount;
            role.ResourcId = current.ResourceId;
            role.AllowMove = current.AllowMove;
            role.TriggerLevelId = current.TriggerLevelId;
            role.ValidForVouchType0 = current.ValidForVouchType0;
            role.ValidForVouchType1 = current.ValidForVouchType1;
            role.ValidForVouchType2 = current.ValidForVouchType2;
            role.ValidForVouchType3 = current.ValidForVouchType3;
            role.ValidForVouchType4 = current.ValidForVouchType4;
            role.ValidForVouchType5 = current.ValidForVouchType5;
        }

        /// <summary>
        /// newRecordId goes to the procedure as null and comes back through the ref output. If the
        /// procedure leaves it null, 0 is returned.
        /// </summary>
        [Invoke]
        public int AddNewRoleApproval(int userId, int compId, int roleId)
        {
            int? newRecordId = null;
            int errorId = this.DataContext.CreditorInvoiceApprovelAddRole(CurrentUser.UserID, compId, roleId, ref newRecordId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newRecordId ?? 0;
        }

        /// <summary>
        /// The role row is removed by the procedure, not through the data context. A non-zero error
        /// id goes to ThrowExceptionFromErrorID.
        /// </summary>
        [Invoke]
        public void CustomDeleteRoleApproval(int RecordId)
        {
            int errorId = this.DataContext.CreditorInvoiceApprovelDeleteRole(CurrentUser.UserID, RecordId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>
        /// Runs the update-all procedure for the creditor approval type only. The value returned is
        /// the procedure's error id; a non-zero one is first passed to ThrowExceptionFromErrorID.
        /// </summary>
        [Invoke]
        public int ApprovelRoleUpdateAllEntriesSP()
        {
            int errorId = this.DataContext.ApprovelRoleUpdateAllEntries(CurrentUser.UserID, CreditorApprovalTypeId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return errorId;
        }

        #endregion

        #region Creditor approval

        /// <summary>
        /// The inner join to the accounts supplies the company filter and drops approvers whose
        /// account row is missing. The left join to Emps keeps approvers with no or unknown
        /// ResourceId, with EmpName null. Ordering by account number and then priority groups each
        /// account's approvers in priority order.
        /// </summary>
        public IQueryable<CreditorApproval> GetCreditorApproval(int compId)
        {
            var rows = from a in this.DataContext.ArpAccountApprovers
                       join acc in this.DataContext.ArpAccounts on a.ArpAccId equals acc.ArpAccId
                       where acc.CompId == compId
                       join emp in this.DataContext.Emps on a.ResourceId equals emp.EmpId into emps
                       from emp in emps.DefaultIfEmpty()
                       orderby acc.ArpAccNo, a.Priority
                       select new { a, acc.ArpAccNo, acc.ArpAccName, EmpName = emp.EmpName };

            return rows.AsEnumerable().Select(x => new CreditorApproval
            {
                RecordId = x.a.RecordId,
                ArpAccId = x.a.ArpAccId,
                ArpAccNo = x.ArpAccNo,
                ArpAccName = x.ArpAccName,
                Priority = x.a.Priority,
                ResourceId = x.a.ResourceId,
                EmpName = x.EmpName,
                TriggerAmount = x.a.TriggerAmount,
                AllowMove = x.a.AllowMove,
                IsActive = x.a.IsActive
            }).AsQueryable();
        }

        public IQueryable<CreditorApprovalNewList> GetCreditorApprovalForMessageBox(int compId)
        {
            // The company's creditor accounts (ArpAccType 1) that are not blocked.
            return this.DataContext.ArpAccounts
                .Where(a => a.CompId == compId && a.ArpAccType == 1 && a.IsBlocked == false)
                .OrderBy(a => a.ArpAccNo)
                .Select(a => new CreditorApprovalNewList { AccountId = a.ArpAccId, AccountName = a.ArpAccName });
        }

        /// <summary>
        /// ArpAccId is not copied, so an edit cannot move an approver to another account. Single
        /// throws for an unknown record id.
        /// </summary>
        public void UpdateCreditorApproval(CreditorApproval current)
        {
            var approver = this.DataContext.ArpAccountApprovers.Single(a => a.RecordId == current.RecordId);
            approver.ResourceId = current.ResourceId;
            approver.Priority = current.Priority;
            approver.TriggerAmount = current.TriggerAmount;
            approver.AllowMove = current.AllowMove;
            approver.IsActive = current.IsActive;
        }

        /// <summary>
        /// Same pattern as AddNewRoleApproval: the ref output carries the new record id, which
        /// defaults to 0 when the procedure leaves it null.
        /// </summary>
        [Invoke]
        public int AddCreditorApproval(int userId, int compId, int creditorId, int employeeId)
        {
            int? newRecordId = null;
            int errorId = this.DataContext.CreditorInvoiceApprovelAddCreditor(CurrentUser.UserID, compId, creditorId, employeeId, ref newRecordId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newRecordId ?? 0;
        }

        [Invoke]
        public void InactivateCreditorApproval(List<CreditorApproval> items)
        {
            // The ids are collected into a list first so that Contains can be translated into an
            // SQL IN list. A null list makes Select throw ArgumentNullException.
            var recordIds = items.Select(i => i.RecordId).ToList();
            // Record ids with no matching row are skipped silently, and an empty list changes
            // nothing.
            foreach (var approver in this.DataContext.ArpAccountApprovers.Where(a => recordIds.Contains(a.RecordId)))
            {
                approver.IsActive = false;
            }
            // Unlike the update methods, this invoke operation submits its own changes at once.
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region Finance account approval

        /// <summary>
        /// Built the same way as GetCreditorApproval, but over finance accounts and their
        /// approvers, ordered by account number and then priority.
        /// </summary>
        public IQueryable<FinanceAccountApproval> GetFinanceAccountApproval(int compId)
        {
            var rows = from a in this.DataContext.FinAccountApprovers
                       join acc in this.DataContext.FinAccounts on a.AccId equals acc.AccId
                       where acc.CompId == compId
                       join emp in this.DataContext.Emps on a.ResourceId equals emp.EmpId into emps
                       from emp in emps.DefaultIfEmpty()
                       orderby acc.AccNo, a.Priority
                       select new { a, acc.AccNo, acc.AccDesc, EmpName = emp.EmpName };

            return rows.AsEnumerable().Select(x => new FinanceAccountApproval
            {
                RecordId = x.a.RecordId,
                AccId = x.a.AccId,
                AccNo = x.AccNo,
                AccDesc = x.AccDesc,
                ResourceId = x.a.ResourceId,
                EmpName = x.EmpName,
                Priority = x.a.Priority,
                TriggerAmount = x.a.TriggerAmount,
                AllowMove = x.a.AllowMove,
                IsActive = x.a.IsActive
            }).AsQueryable();
        }

        public IQueryable<FinanceAccountApprovalAccountList> GetActiveFinanceAccountApproval(int compId)
        {
            // The company's finance accounts that creditor invoices may use and that are not blocked.
            return this.DataContext.FinAccounts
                .Where(a => a.CompId == compId && a.AllowVendInv == true && a.IsBlocked == false)
                .OrderBy(a => a.AccNo)
                .Select(a => new FinanceAccountApprovalAccountList { AccountId = a.AccId, AccountName = a.AccDesc });
        }

        /// <summary>
        /// AccId is not copied, so an edit cannot move the approver to another account.
        /// </summary>
        public void UpdateFinanceAccountApproval(FinanceAccountApproval current)
        {
            var approver = this.DataContext.FinAccountApprovers.Single(a => a.RecordId == current.RecordId);
            approver.ResourceId = current.ResourceId;
            approver.Priority = current.Priority;
            approver.TriggerAmount = current.TriggerAmount;
            approver.AllowMove = current.AllowMove;
            approver.IsActive = current.IsActive;
        }

        /// <summary>
        /// Returns the mapped approver rows themselves, not a projection, for one account and with
        /// no company filter. They are ordered by priority.
        /// </summary>
        public IQueryable<FinAccountApprover> GetFinanceAccountApprovalByAccId(int accId)
        {
            return this.DataContext.FinAccountApprovers.Where(a => a.AccId == accId).OrderBy(a => a.Priority);
        }

        public void UpdateFinAccountApprover(FinAccountApprover current)
        {
            // The original from the change set lets LINQ to SQL compare old and new values when it
            // writes the row back.
            this.DataContext.FinAccountApprovers.Attach(current, this.ChangeSet.GetOriginal(current));
        }

        public void DeleteFinAccountApprover(FinAccountApprover finAccountApprover)
        {
            // The client's entity is not tracked by this data context; DeleteOnSubmit throws for
            // an entity that has not been attached.
            this.DataContext.FinAccountApprovers.Attach(finAccountApprover);
            this.DataContext.FinAccountApprovers.DeleteOnSubmit(finAccountApprover);
        }

        /// <summary>
        /// Same pattern as the other adds: the new record id comes back through the ref output, or
        /// 0 if it is null.
        /// </summary>
        [Invoke]
        public int AddFinanceAccountApproval(int userId, int compId, int accId, int employeeId)
        {
            int? newRecordId = null;
            int errorId = this.DataContext.CreditorInvoiceApprovelAddFinAccount(CurrentUser.UserID, compId, accId, employeeId, ref newRecordId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newRecordId ?? 0;
        }

        #endregion
    }
}
