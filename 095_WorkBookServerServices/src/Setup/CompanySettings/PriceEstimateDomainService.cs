/*
 * Serves company info rows to authenticated RIA Services clients and writes their edits back
 * through a LINQ to SQL DataContext.
 */
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [EnableClientAccess()]
    public class PriceEstimateDomainService : WorkBookDomainService<PriceEstimateDataClassesDataContext>
    {




        [RequiresAuthentication()]
        public System.Linq.IQueryable<CompanyInfo> GetComp(int compId)
        {
            // Returned as an IQueryable so the client's further filters compose into the same
            // query.
            return (from item in this.DataContext.CompanyInfos where item.CompID == compId select item);
            
        }
        [RequiresAuthentication()]
        public void UpdateCompanyInfo(CompanyInfo comInfo)
        {
            
            try
            {
                DataContext.CompanyInfos.Attach(comInfo, ChangeSet.GetOriginal(comInfo));
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // On a concurrency conflict, database values are refreshed but the client's edits
                // are kept, then submitted once more; a second conflict propagates.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }
    }
}
