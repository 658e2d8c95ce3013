/*
 * Serves finance setup data to clients as queries scoped to one company, plus update handlers for
 * company and sequence records. The getters build deferred LINQ to SQL queries on the shared data
 * context; most filter by the company id and order by a display or code field. GetAllComps and
 * GetPayTerm take no company id and are not filtered by company. The two update methods hand the
 * changed entities to the same data context.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Data.Linq;
using System.Data;
using WorkBook.Utility;
// using WorkBook.Core; (namespace held by no part)
// using WorkBook.Server.DataTransfer; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Clients can call the service, but only after authentication and only in the Employee role.
    /// </summary>
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class GeneralSettingsDomainService : WorkBookDomainService<GeneralSettingsDataClassesDataContext>
    {
        public IQueryable<Comp> GetComps(int compId)
        {
            return DataContext.Comps.Where(c => c.CompID == compId).AsQueryable();
        }
        public IQueryable<CompAll> GetAllComps()
        {
            return DataContext.CompAlls;
        }
        public IQueryable<Sequence> GetSequence(int compId)
        {
            return DataContext.Sequences.Where(wb => wb.CompId == compId).AsQueryable();
        }
        public IQueryable<ArpVatDebtor> GetArpVatDebtor(int compId)
        {
            return DataContext.ArpVatDebtors.Where(c => c.CompId == compId).OrderBy(c => c.ArpVatCd).AsQueryable();
        }
        public IQueryable<ActVatJob> GetActVatJob(int compId)
        {
            return DataContext.ActVatJobs.Where(c => c.CompId == compId).OrderBy(c => c.ActVatName).AsQueryable();
        }
        public IQueryable<PayTerm> GetPayTerm()
        {
            return DataContext.PayTerms.OrderBy(p => p.PayTermCd).AsQueryable();
        }
        public IQueryable<PayModeDb> GetPayModeDb(int compId)
        {
            // Drops inactive pay modes, so an inactive mode never reaches the client even for the
            // right company.
            return DataContext.PayModeDbs.Where(p => p.CompId == compId && p.IsActive == true).OrderBy(p => p.DbPayModeNo).AsQueryable();
        }
        public IQueryable<FinanceAccount> GetFinanceAccount(int compId)
        {
            return DataContext.FinanceAccounts.Where(f => f.CompId == compId).OrderBy(f => f.AccNo).AsQueryable();
        }
        public IQueryable<FinanceSeq> GetFinanceSeq(int compId)
        {
            return DataContext.FinanceSeqs.Where(f => f.CompId == compId).OrderBy(f => f.SeqName).AsQueryable();
        }
        public IQueryable<FinPostSpec> GetFinPostSpec(int compId)
        {
            // Returns only specs whose Capitalize flag is false, with no ordering, so row order is
            // up to the database.
            return DataContext.FinPostSpecs.Where(f => f.CompId == compId && f.Capitalize == false);
        }
        public IQueryable<CompanyArpAccount> GetCompanyArpAccount(int compId)
        {
            // Keeps accounts of type 1 that are not blocked for the given company, sorted by name.
            return DataContext.CompanyArpAccounts.Where(a => a.ArpAccType == 1 && a.CompId == compId && !a.IsBlocked)
                .OrderBy(a => a.ArpAccName).AsQueryable();
        }

        public void UpdateCompany(Comp comp)
        {
            // Attaching with the original from the change set marks the entity as modified, so the
            // data context can compare old and new values when the changes are submitted.
            this.DataContext.Comps.Attach(comp, this.ChangeSet.GetOriginal(comp));
        }
        public void UpdateSequence(Sequence sequence)
        {
            this.DataContext.Sequences.Attach(sequence, this.ChangeSet.GetOriginal(sequence));
        }
    }
}
