using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The company creation (the client's CompanyCreationDomainContext, the new company dialog): its pick lists and the
    /// creation of the company, on the CompanyCreationDataClassesDataContext.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class CompanyCreationDomainService : WorkBookDomainService<CompanyCreationDataClassesDataContext>
    {
        public IQueryable<Company> GetCompanies()
        {
            return this.DataContext.Companies.OrderBy(c => c.CompName);
        }

        public IQueryable<CompanyCreationCountry> GetCompanyCreationCountries()
        {
            return this.DataContext.CompanyCreationCountries.OrderBy(c => c.CountryName);
        }

        /// <summary>
        /// The currencies by ISO code; blocked ones only when asked for.
        /// </summary>
        public IQueryable<CompanyCreationCurrency> GetCompanyCreationCurrencys(bool? showIsBlocked)
        {
            return this.DataContext.CurrencyIsoCodes.Where(c => showIsBlocked == true || !c.IsBlocked).OrderBy(c => c.IsoCode).ToList()
                .Select(c => new CompanyCreationCurrency { Id = c.CurrencyID.GetValueOrDefault(), Name = c.IsoCode }).AsQueryable();
        }

        /// <summary>
        /// The active employees (of the company when one is given) that may be made responsible for the new company.
        /// </summary>
        public IQueryable<CompanyCreationEmployee> GetCompanyCreationEmployees(int? companyId)
        {
            return this.DataContext.Emps.Where(e => e.IsActive && (companyId == null || e.CompId == companyId)).OrderBy(e => e.EmpName).ToList()
                .Select(e => new CompanyCreationEmployee { Id = e.EmpId, Name = e.EmpName }).AsQueryable();
        }

        public IQueryable<CurrencyTable> GetCurrencyTable()
        {
            return this.DataContext.CurrencyTables.OrderBy(t => t.Name);
        }

        /// <summary>
        /// Creates the company; the answer is the new company's resource id and its company id (the dialog reads the
        /// second).
        /// </summary>
        [Invoke]
        public int[] ResourceCreateNewCompany(int? companyType, string companyName, string companyInitial, int? currencyId, string emailDomain, int? copyCompanyId,
            int? newJobPermission, int? newJobMethod, bool? copyFinSettings, bool? inclPeriods, int? jobNumberBegin, int? jobNumberEnd, int? countryId,
            int? salesTaxMethodID, DateTime? fiscalYearStart, DateTime? fisalYearEnd, int? employeeResponsibleId, int? currencyTableId)
        {
            int? newResourceId = null;
            int? compId = null;
            this.DataContext.CommandTimeout = 3600;
            int result = this.DataContext.ResCreateNewCompany(CurrentUser.UserID, companyType, companyName, companyInitial, currencyId, emailDomain, copyCompanyId,
                newJobPermission, newJobMethod, copyFinSettings, inclPeriods, jobNumberBegin, jobNumberEnd, countryId, salesTaxMethodID, fiscalYearStart, fisalYearEnd,
                employeeResponsibleId, currencyTableId, ref newResourceId, ref compId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return new[] { newResourceId.GetValueOrDefault(), compId.GetValueOrDefault() };
        }
    }
}
