/*
 * Serves callers who are authenticated and in the Employee role. It offers the lookup lists that
 * the new-business dialog fills its choices from, the prospects the current user may see, and
 * stored-procedure actions that create a prospect or deactivate and reactivate a resource. Lookups
 * on mapped tables are returned as database queries. Procedure results are copied into client
 * entities and listed with ToList before AsQueryable. Each action hands any nonzero procedure
 * return to ThrowExceptionFromErrorID.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The prospect management (the client's ProspectManagementDomainContext: the new business dialog's lists and the
    /// prospect's creation, the prospect accounts and their deactivation) on its ProspectManagementDataClassesDataContext.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ProspectManagementDomainService : WorkBookDomainService<ProspectManagementDataClassesDataContext>
    {
        public IQueryable<Company> GetDefaultComp()
        {
            // Only active companies are listed, ordered by name.
            return this.DataContext.Companies.Where(c => c.IsActive).OrderBy(c => c.CompName);
        }

        public IQueryable<SysRessGrp> GetPrimaryGroup()
        {
            return this.DataContext.SysRessGrps.OrderBy(g => g.GrpName);
        }

        public IQueryable<PipeLineRating> GetRating()
        {
            return this.DataContext.PipeLineRatings.OrderBy(r => r.RatingNum);
        }

        public IQueryable<PipeLineStatus> GetStatusCode()
        {
            return this.DataContext.PipeLineStatus.OrderBy(s => s.StatusNum);
        }

        /// <summary>
        /// The procedure rows are copied into ActiveProjectManager objects and listed with ToList,
        /// so the procedure runs once here, and anything the caller adds to the query works on that
        /// in-memory list.
        /// </summary>
        public IQueryable<ActiveProjectManager> GetResponsible(int? compId)
        {
            return this.DataContext.EmployeeListActiveProjectManagers(compId)
                .Select(e => new ActiveProjectManager { EmpId = e.EmpId, EmpName = e.EmpName }).ToList().AsQueryable();
        }

        public IQueryable<CurrencyIso> GetCurrency(int? compId)
        {
            return this.DataContext.CurrencyIsoCodeListActive(compId, false, null)
                .Select(c => new CurrencyIso { CurrencyID = c.CurrencyID, CurrencyCode = c.CurrencyCode }).ToList().AsQueryable();
        }

        public IQueryable<PostCode> GetZipCode(string countryCd)
        {
            return this.DataContext.GetPostCodeList(countryCd)
                .Select(p => new PostCode { PostCd = p.PostCd, City = p.City }).ToList().AsQueryable();
        }

        public IQueryable<CountryList> GetCountryList()
        {
            return this.DataContext.GetCountryList()
                .Select(c => new CountryList { CountryId = c.CountryId, CountryCd = c.CountryCd, CountryText = c.CountryText }).ToList().AsQueryable();
        }

        /// <summary>
        /// The prospects the current employee has access to and displays (dbo.PipelineEmployeeAccess).
        /// </summary>
        public IQueryable<RessourceProspect> GetRessourcesProspectAccount()
        {
            // This is an inner join, so a prospect appears only if dbo.PipelineEmployeeAccess has
            // a row for it with the current user's EmpId and Display equal to 1. Because that
            // table's key is ResourceId plus EmpId, each prospect appears at most once.
            return from r in this.DataContext.RessourceProspects
                   join p in this.DataContext.PipelineEmployeeAccessProspects on r.RessourceID equals p.ResourceId
                   where p.EmpId == CurrentUser.UserID && p.Display == 1
                   orderby r.Name
                   select r;
        }

        [Invoke]
        public int? CreateNewBizz(string resourceName, string countryCd, string address, string postCd, string city, int? compId, int? responsibleEmpId, int? resGrp,
            int? ratingID, int? progressStatusId, decimal? probability, int? currencyID, decimal? pipelineAmount, int? monthAllocation, DateTime? pipelineStartDate,
            bool? ignoreDup, string webAddress, int? businessId, bool createPipeline, string tel, string mobileTel)
        {
            // The variable starts as null and is passed by ref, so the procedure can write the new
            // resource's id into it. If the procedure sets nothing, the caller receives null.
            int? newResourceId = null;
            // The current user's id goes first, ahead of all the caller's arguments; every other
            // argument is passed through unchanged, nulls included.
            int result = this.DataContext.ResCreateNewNewBizz(CurrentUser.UserID, resourceName, countryCd, address, postCd, city, compId, responsibleEmpId, resGrp,
                ratingID, progressStatusId, probability, currencyID, pipelineAmount, monthAllocation, pipelineStartDate, ignoreDup, ref newResourceId, webAddress,
                businessId, createPipeline, tel, mobileTel);
            // Zero means success. Any other value is treated as an error id and passed to
            // ThrowExceptionFromErrorID before the id would be returned.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return newResourceId;
        }

        [Invoke]
        public void ResourceDeActivate(int uid, int resourceid)
        {
            // Unlike CreateNewBizz, the acting user's id comes from the caller's uid argument and
            // not from CurrentUser; ResourceReActivate follows the same path.
            int result = this.DataContext.ResourceDeActivate(uid, resourceid);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void ResourceReActivate(int uid, int resourceid)
        {
            int result = this.DataContext.ResourceReActivate(uid, resourceid);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
    }
}
