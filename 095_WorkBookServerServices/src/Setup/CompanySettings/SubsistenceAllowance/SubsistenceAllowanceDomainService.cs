/*
 * Exposes subsistence allowance rates, rate groups and group data to authenticated employee
 * clients through a WCF RIA Services domain service backed by a LINQ to SQL context. Query methods
 * return IQueryable, so client-side filters and paging compose into the SQL before it runs, and
 * several scope rows to the caller's company through CurrentUser.CompId. Insert, update and delete
 * methods only stage changes on the DataContext, which are written when the service submits the
 * change set. The remaining methods call stored procedures directly with the current user's id,
 * and the add methods return the new id set through a ref parameter.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    // Implements application logic using the SubsistenceAllowanceDataClassesDataContext context.
    [RequiresRole( "Employee" )]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class SubsistenceAllowanceDomainService : WorkBookDomainService<SubsistenceAllowanceDataClassesDataContext>
    {
        public IQueryable<Act> GetActivities()
        {
            // Returns every activity row; no company filter is applied here.
            return DataContext.Acts;
        }

        public IQueryable<Currency> GetCurrency()
        {
            // Only currencies whose IsBlocked flag is false are offered to the client.
            return DataContext.Currencies.Where(x => x.IsBlocked == false);
        }


        public IQueryable<SubsistenceAllowance> GetSubsistenceAllowanceRate() 
        {
            // Limits rates to the caller's company, taken from the server-side user rather than a
            // client argument.
            return DataContext.SubsistenceAllowances.Where(x=>x.CompId==CurrentUser.CompId);
        }

        public void DeleteSubsistenceAllowanceRate(SubsistenceAllowance entity)
        {
            // The entity arrives from the client untracked, and LINQ to SQL only deletes tracked
            // entities, so it must be attached before DeleteOnSubmit.
            this.DataContext.SubsistenceAllowances.Attach(entity);
            this.DataContext.SubsistenceAllowances.DeleteOnSubmit(entity);
        }

        public void InsertSubsistenceAllowanceRate(SubsistenceAllowance entity)
        {
            this.DataContext.SubsistenceAllowances.InsertOnSubmit(entity);
        }

        public void UpdateSubsistenceAllowance(SubsistenceAllowance entity)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL compare old
            // and new values and write only the changed columns.
            this.DataContext.SubsistenceAllowances.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public IQueryable<SubsistenceAllowanceGrp> GetSubsistenceAllowanceGrp() 
        {
            // Returns all groups with no company filter, unlike the rate query above.
            return DataContext.SubsistenceAllowanceGrps;
        }

        public void DeleteSubsistenceAllowanceGrp(SubsistenceAllowanceGrp entity)
        {
            this.DataContext.SubsistenceAllowanceGrps.Attach(entity);
            this.DataContext.SubsistenceAllowanceGrps.DeleteOnSubmit(entity);
        }

        public void InsertSubsistenceAllowanceGrp(SubsistenceAllowanceGrp entity)
        {
            this.DataContext.SubsistenceAllowanceGrps.InsertOnSubmit(entity);
        }

        public void UpdateSubsistenceAllowanceGrp(SubsistenceAllowanceGrp entity)
        {
            this.DataContext.SubsistenceAllowanceGrps.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public IQueryable<SubsistenceAllowanceGrpDataVw> GetSubsistenceAllowanceGrpDataVw( int subsistenceAllowanceGrpID )
        {
            // Filters on both the caller's company and the requested group, so a group id from
            // another company yields no rows.
            return DataContext.SubsistenceAllowanceGrpDataVws.Where( x => x.compid == CurrentUser.CompId && x.SubsistenceAllowanceGrpID == subsistenceAllowanceGrpID );
        }

        public void DeleteSubsistenceAllowanceGrpDataVw(SubsistenceAllowanceGrpDataVw entity)
        {
            this.DataContext.SubsistenceAllowanceGrpDataVws.Attach(entity);
            this.DataContext.SubsistenceAllowanceGrpDataVws.DeleteOnSubmit(entity);
        }

        public void InsertSubsistenceAllowanceGrpDataVw(SubsistenceAllowanceGrpDataVw entity)
        {
            this.DataContext.SubsistenceAllowanceGrpDataVws.InsertOnSubmit(entity);
        }

        public void UpdateSubsistenceAllowanceGrpDataVws(SubsistenceAllowanceGrpDataVw entity)
        {
            this.DataContext.SubsistenceAllowanceGrpDataVws.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        [Invoke]
        public int? SubsistenceAllowanceRatesAdd( string name, int calUnit, int currency, int activityId)
        {
            // Starts as null and is filled by the stored procedure through the ref argument; it
            // stays null if the procedure never sets it.
            int? subsistenceAllowanceRateId = null;
            // User and company ids come from CurrentUser, not from the client call.
            this.DataContext.SubsistenceAllowanceRateAdd(CurrentUser.UserID, CurrentUser.CompId, name, calUnit, null, currency, activityId,       ref subsistenceAllowanceRateId);
            return subsistenceAllowanceRateId;
        }

        public void SubsistenceAllowanceRatesDel( int subsistenceAllowanceRateId )
        {
            this.DataContext.SubsistenceAllowanceRateDelete(CurrentUser.UserID, subsistenceAllowanceRateId);
        }

        [Invoke]
        public int? SubsistenceAllowanceGrpAdd( string name, int currency )
        {
            int? subsistenceAllowanceGrpId = null;
            // In this procedure the ref output is the second argument, ahead of name and currency.
            this.DataContext.SubsistenceAllowanceRateGrpAdd( CurrentUser.UserID, ref subsistenceAllowanceGrpId, name, currency );
            return subsistenceAllowanceGrpId;
        }

        public void SubsistenceAllowanceGrpDelete( int subsistenceAllowanceGrpId )
        {
            this.DataContext.SubsistenceAllowanceRateGrpDelete( CurrentUser.UserID, (int?)subsistenceAllowanceGrpId );
        }
        
        [Invoke]
        public int? SubsistenceAllowanceGrpDup( int milageRateGrpId )
        {
            int? subsistenceAllwanceGrpId = null;
            // The given group id is passed in, and the procedure reports a group id back through
            // the ref parameter, which is returned.
            this.DataContext.SubsistenceAllowanceRateGrpDup( CurrentUser.UserID, (int?)milageRateGrpId, ref subsistenceAllwanceGrpId );

            return subsistenceAllwanceGrpId;
        }
        
        public IQueryable<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult> GetSubsistenceAllowanceGrpAvailableSubsistenceAllowance(int SubsistenceAllowanceId, int compId)
        {
            // The compId argument is not used; the company always comes from CurrentUser.CompId.
            return this.DataContext.SubsistenceAllowanceGrpAvailableSubsistenceAllowance((int?)SubsistenceAllowanceId, (int?)CurrentUser.CompId);
        }


        public void SubsistenceAllowanceGrpDataAdd( int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, int compId )
        {
            // As above, compId from the caller is not passed on; CurrentUser.CompId is used
            // instead.
            this.DataContext.SubsistenceAllowanceRateGrpDataAdd( CurrentUser.UserID, SubsistenceAllowanceGrpId, SubsistenceAllowanceGrpItems, CurrentUser.CompId );
        }

        public void SubsistenceAllowanceGrpDataDelete( int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems )
        {
            // The items string is passed unchanged with the user id; no company id goes to this
            // procedure.
            this.DataContext.SubsistenceAllowanceRateGrpDataDelete( CurrentUser.UserID, SubsistenceAllowanceGrpId, SubsistenceAllowanceGrpItems );
        }
    }
}
