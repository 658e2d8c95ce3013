/*
 * Exposes miscellaneous-cheque data to authenticated employee clients through a LINQ to SQL domain
 * service. Query methods return filtered IQueryables from one data context, some of them sorted,
 * and most are scoped to a company id, so clients can add their own filters before the query runs.
 * Insert, update and delete only stage changes on that context. The domain service framework
 * applies them together when it submits the client's change set.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.ServiceModel.DomainServices.LinqToSql;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// Only authenticated callers in the Employee role can reach these operations from the client.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class MiscellaneousCheckDomainService : LinqToSqlDomainService<MiscellaneousCheckDataContext>
    {


        public IQueryable<ArpMiscCheque> GetArpMiscCheques(int? compId)
        {
            // Cancelled cheques are left out, and this filter runs inside the database query.
            return this.DataContext.ArpMiscCheques.Where(a => a.IsCancled != true && a.CompId == compId);
        }

        public void InsertArpMiscCheque(ArpMiscCheque item)
        {
            // This only queues the insert; the row is written when the framework submits the
            // change set.
            DataContext.ArpMiscCheques.InsertOnSubmit(item);
        }

        public void UpdateArpMiscCheque(ArpMiscCheque currentItem)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL see the entity
            // as modified and compare old with new values on submit.
            DataContext.ArpMiscCheques.Attach(currentItem,ChangeSet.GetOriginal(currentItem));
        }

        public void DeleteArpMiscCheque(ArpMiscCheque item)
        {
            DataContext.ArpMiscCheques.DeleteOnSubmit(item);
        }

        public IQueryable<ArpPayCheque> GetArpPayChecks(int? compId)
        {
            return this.DataContext.ArpPayCheques.Where(c => c.CompId == compId); 
        }

        public IQueryable<FinAccount> GetFinAccounts(int? compId)
        {
             return this.DataContext.FinAccounts.Where(fa => fa.AccType < 2 && fa.CompId == compId).OrderBy(fa=> fa.LineNum);
        }

        public IQueryable<Account> GetAccounts(int? compId)
        {
            // Accounts with the same account number are ordered by name.
            return this.DataContext.Accounts.Where(arp => arp.CompId == compId).OrderBy(arp=> arp.ArpAccNo).ThenBy(arp=> arp.ArpAccName);
        } 

        public IQueryable<Country> GetCountries()
        {
            return this.DataContext.Countries;
        }
        public IQueryable<CountryState> GetAllCountryStates()
        {
            return this.DataContext.CountryStates;
        }

        public IQueryable<CountryState> GetCountryStates(int? countryId)
        {
            // States are matched on country alone; GetAllCountryStates returns every row
            // unfiltered.
            return this.DataContext.CountryStates.Where(c => c.CountryId == countryId);
        }

        public IQueryable<CountryCounty> GetAllCountryCounties()
        {
            return this.DataContext.CountryCounties;
        }
        public IQueryable<CountryCounty> GetCountryCounty(int? countryId, int? countryStateId)
        {
            // Both ids must match, so a county is found only under its own country and state pair.
            return this.DataContext.CountryCounties.Where(c => c.CountryId == countryId && c.CountryStateId == countryStateId);
        }

        
        public IQueryable<PayModeCrComp> GetPayModeCrComps(int? compId)
        {
            // Rows must have pay mode id 22 as well as the company; GetPayModeCrCompsDefaultCheque
            // applies the same filter.
            return this.DataContext.PayModeCrComps.Where(c => c.CompId == compId && c.PayModeId == 22).AsQueryable();
        }

        public IQueryable<PayModeCrComp> GetPayModeCrCompsDefaultCheque(int? compId)
        {
            return this.DataContext.PayModeCrComps.Where(c => c.CompId == compId && c.PayModeId == 22).AsQueryable();
        }
    }
}
