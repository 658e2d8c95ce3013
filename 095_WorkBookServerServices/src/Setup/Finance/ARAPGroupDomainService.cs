/*
 * Serves ArpAccGrp and ArpGrp records, and reads FinAccounting rows, for authenticated callers in
 * the Employee role, always scoped to one company id. Inserts and deletes go through the data
 * context's FinBasicAddSetting and FinBasicDeleteSetting calls, with a string such as "ArpAccGrp"
 * or "ArpReportingGroup" choosing the record kind. Updates attach the client's entity with its
 * original copy and submit through LINQ to SQL.
 */
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Finance
{
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class ARAPGroupDomainService : WorkBookDomainService <ARAPGroupDataClassesDataContext>
    {
        private VATSettingDataClassesDataContext vatDomainContext;

        public ARAPGroupDomainService()
        {
            // Built per service instance from GetConnectionString(true, false), separate from the
            // base DataContext.
            vatDomainContext = new VATSettingDataClassesDataContext(BusinessLogic.Utilities.GetConnectionString(true, false));
        }

        public IQueryable<ArpAccGrp> GetArpAccGrpByCompId(int compId)
        {
            // Returns a deferred query, so the client's own filters and paging compose onto it
            // before it runs.
            return DataContext.ArpAccGrps.Where(f => f.CompId == compId).OrderBy(f => f.ArpAccGrpCd);
        }

        public void InsertArpAccGrp(ArpAccGrp currentArpAccGrp)
        {
            // Filled by reference with the new row's id; if it stays null, the entity keeps its
            // incoming id.
            int? inopKey = null;
            try
            {
                DataContext.FinBasicAddSetting(CurrentUser.UserID, currentArpAccGrp.CompId, "ArpAccGrp", null, currentArpAccGrp.Title, ref inopKey);
                if (inopKey != null)
                {
                    currentArpAccGrp.ArpAccGrpId = inopKey.Value;
                }
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
            }
        }

        public void DeleteArpAccGrp(ArpAccGrp currentArpAccGrp)
        {
            try
            {
                // Identifies the row by id plus ExtCode, whereas DeleteArpGrp passes the
                // description instead.
                DataContext.FinBasicDeleteSetting(CurrentUser.UserID, currentArpAccGrp.CompId, "ArpAccGrp", currentArpAccGrp.ArpAccGrpId, currentArpAccGrp.ExtCode);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
            }
        }

        public void UpdateArpAccGrp(ArpAccGrp currentArpAccGrp)
        {
            try
            {
                // Attaching with the original copy lets LINQ to SQL find the changed columns and
                // check them against the stored values.
                DataContext.ArpAccGrps.Attach(currentArpAccGrp, ChangeSet.GetOriginal(currentArpAccGrp));
                DataContext.SubmitChanges();
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                // On a conflict, refresh from the database but keep this caller's values, then
                // submit again; a conflict on this second submit is not caught.
                DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }            
        }

        public IQueryable<ArpGrp> GetArpGrpByCompId(int compId)
        {
            return DataContext.ArpGrps.Where(f => f.CompId == compId).OrderBy(f => f.ArpGrpNo);
        }

        public void InsertArpGrp(ArpGrp currentArpGrp)
        {
            int? inopKey = null;
            try
            {
                // Same add call as InsertArpAccGrp, with ArpGrpDesc as the title and a different
                // kind string.
                DataContext.FinBasicAddSetting(CurrentUser.UserID, currentArpGrp.CompId, "ArpReportingGroup", null, currentArpGrp.ArpGrpDesc, ref inopKey);
                if (inopKey != null)
                {
                    currentArpGrp.ArpGrpId = inopKey.Value;
                }
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
            }
        }

        public void DeleteArpGrp(ArpGrp currentArpGrp)
        {
            try
            {
                DataContext.FinBasicDeleteSetting(CurrentUser.UserID, currentArpGrp.CompId, "ArpReportingGroup", currentArpGrp.ArpGrpId, currentArpGrp.ArpGrpDesc);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
            }
        }

        public void UpdateArpGrp(ArpGrp currentArpGrp)
        {
            try
            {
                DataContext.ArpGrps.Attach(currentArpGrp, ChangeSet.GetOriginal(currentArpGrp));
                DataContext.SubmitChanges();
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }

        public IQueryable<FinAccounting> GetFinAccountByCompanyId(int compId, int accType)
        {
            // Filters on both company and account type, so compId 5 with accType 1 returns only
            // that company's type-1 accounts, ordered by AccNo.
            return DataContext.FinAccountings.Where(f => f.CompId == compId && f.AccType == accType).OrderBy(f=>f.AccNo).AsQueryable();
        }
    }
}
