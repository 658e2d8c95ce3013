/*
 * Serves general approval setup to authenticated clients in the Employee role: lookup lists of
 * customers, dimension roles and employees, and each company's approval roles for an approval
 * type. GetGeneralApproval merges role rows with the role's enum description, the company currency
 * and per-type flags, then fills those into the result entities in memory. Invoke operations add
 * roles or refresh entries through data context procedures, checking the returned error code.
 * Updates are copied onto tracked ApprovalRole rows and saved at once, while inserts and deletes
 * are only queued.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Classes; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    // Implements application logic using the GeneralApprovalDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class GeneralApprovalDomainService : WorkBookDomainService<GeneralApprovalDataClassesDataContext>
    {
        public IQueryable<Cust> GetCustomer()
        {
            // Only active customers, sorted by name.
            return DataContext.Custs.Where(c => c.IsActive).OrderBy(c => c.CustName);
        }

        public IQueryable<DimensionRole> GetDimensionRole()
        {
            return DataContext.DimensionRoles.OrderBy(r => r.RoleName);
        }

        /// <summary>
        /// The active employees with their initials (resource type 2).
        /// </summary>
        public IQueryable<RessWithInitials> GetRessWithInitials()
        {
            return DataContext.RessWithInitials.Where(r => r.RessAktiv && r.RessTypeID == 2).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetRess()
        {
            // Unlike GetRessWithInitials, this also keeps only rows whose UserAcountType is below
            // 4.
            return DataContext.Resses.Where(x => x.RessAktiv == true && x.RessTypeID == 2 && x.UserAcountType < 4).OrderBy(x => x.RessNavn);
        }

        public IQueryable<ApprovalRoleAddList> GetApprovalRoleAddList(int approvalTypeId)
        {
            IQueryable<ApprovalRoleAddList> result = DataContext.GetApprovalRoleAddList(approvalTypeId);
            return result;
        }

        /// <summary>The company's roles of the approval type, by priority, with the role's name (wbEnum 676), the company's
        /// currency and what the role's type reference allows.</summary>
        public IQueryable<GeneralApprovalResult> GetGeneralApproval(int compId, int approvalTypeId)
        {
            // FirstOrDefault yields null when the company is missing or has no matching currency,
            // and that null is then copied into every returned role.
            string isoCode = (from c in DataContext.Comps
                              join cur in DataContext.Currencies on c.CurrencyID equals cur.CurrencyID
                              where c.CompID == compId
                              select cur.IsoCode).FirstOrDefault();
            var roles = from g in DataContext.GeneralApprovalResults
                        join r in DataContext.ApprovalRoles on g.RecordId equals r.RecordId
                        join e in DataContext.EnumTable(676) on g.RoleId equals e.EnumVal
                        join t in DataContext.ApprovalRoleTypeReferences.Where(t => t.ApproveType == approvalTypeId) on g.RoleId equals t.RoleId into types
                        from t in types.DefaultIfEmpty()
                        where r.CompId == compId && r.ApprovalTypeId == approvalTypeId
                        orderby g.Priority
                        select new { Role = g, e.EnumDescr, AmountIsAllowed = (bool?)t.AmountIsAllowed, EnableDimensionRole = (bool?)t.EnableDimensionRole, ResourceIsRequired = (bool?)t.ResourceIsRequired };
            // AsEnumerable moves the rest into memory because assigning entity properties cannot
            // be translated to SQL; ToList runs the assignments once, so a role with no reference
            // row reliably gets all three flags set to false.
            return roles.AsEnumerable().Select(x =>
            {
                x.Role.EnumDescr = x.EnumDescr;
                x.Role.IsoCode = isoCode;
                x.Role.AmountIsAllowed = x.AmountIsAllowed ?? false;
                x.Role.EnableDimensionRole = x.EnableDimensionRole ?? false;
                x.Role.ResourceIsRequired = x.ResourceIsRequired ?? false;
                return x.Role;
            }).ToList().AsQueryable();
        }

        [Invoke()]
        public int? ApprovalRoleAdd(int approvalTypeId, int roleId)
        {
            // The procedure fills recId through the ref argument; if it sets nothing, the caller
            // gets null.
            int? recId = null;
            // The company comes from the current user, not from a parameter.
            int fError = DataContext.ApprovalRoleAdd(CurrentUser.UserID, CurrentUser.CompId, approvalTypeId, roleId, ref recId);
            if (fError != 0)
            {
                ThrowExceptionFromErrorID(fError);
            }
            return recId;
        }

        [Invoke()]
        public int ApprovalRoleUpdateAllEntries(int approvalTypeId	)
        {
            // Same error-code check as ApprovalRoleAdd; on success 0 is returned.
            int fError = DataContext.ApprovelRoleUpdateAllEntries(CurrentUser.UserID, approvalTypeId);
            if (fError != 0)
            {
                ThrowExceptionFromErrorID(fError);
            }
            return fError;
        }

        #region GeneralLedgerApproval
        public void InsertGeneralLedgerApprovalResult(GeneralApprovalResult entity)
        {
            DataContext.GeneralApprovalResults.InsertOnSubmit(entity);
        }

        public void UpdateGeneralLedgerApprovalResult(GeneralApprovalResult entity)
        {
            // Changes are copied onto the tracked ApprovalRole matched by RoleId and RecordId
            // instead of attaching the client's entity; only IsActive, Priority, TriggerAmount and
            // ResourceId are carried over.
            var current = DataContext.ApprovalRoles.FirstOrDefault(r => r.RoleId == entity.RoleId && r.RecordId == entity.RecordId);
            if (current != null)
            {
                current.IsActive = entity.IsActive;
                current.Priority = entity.Priority;
                current.TriggerAmount = entity.TriggerAmount;
                current.ResourceId = entity.ResourceId;
            }
            // SubmitChanges runs even when no row matched, so it also saves any other changes
            // pending on the context.
            DataContext.SubmitChanges();
        }

        public void DeleteGeneralLedgerApprovalResult(GeneralApprovalResult entity)
        {
            // The tracked instance is looked up by key rather than attaching the client's copy;
            // when none is found, nothing is queued and no error is raised.
            GeneralApprovalResult item = DataContext.GeneralApprovalResults.Where(e => e.RecordId == entity.RecordId && e.RoleId == entity.RoleId).FirstOrDefault();
            if (item != null)
            {
                DataContext.GeneralApprovalResults.DeleteOnSubmit(item);
            }
            
        }
                

        #endregion

    }
}
