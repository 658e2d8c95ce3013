/*
 * Lets authenticated users in the Employee role read one company by id, list all companies sorted
 * by name, and save an edited company through the LINQ to SQL data context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;


namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class PriceEstimateDomainService : WorkBookDomainService<PriceEstimateDataClassesDataContext>
    {
        public IQueryable<CompanyInfo> GetComp(Int32 compId)
        {
            return from item in this.DataContext.CompanyInfos
                   where item.CompID == compId
                   select item;

        }
        public void UpdateCompanyInfo(CompanyInfo comInfo)
        {
            try
            {
                // Attaching with the change set's original values lets LINQ to SQL detect the
                // modified columns and check them for concurrency on submit.
                this.DataContext.CompanyInfos.Attach(comInfo, this.ChangeSet.GetOriginal(comInfo));
                DataContext.SubmitChanges();

            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                // KeepChanges reloads database values but keeps this client's edits, so the retry
                // overwrites conflicting columns; a second conflict is not caught.
                this.DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// The companies, by name.
        /// </summary>
        public IQueryable<CompanyList> GetCompanies()
        {
            return this.DataContext.GetTable<CompanyList>().OrderBy(c => c.CompName);
        }
    }
}
