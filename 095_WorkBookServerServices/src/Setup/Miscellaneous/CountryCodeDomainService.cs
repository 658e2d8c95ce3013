/*
 * Serves country reference data to clients that are authenticated and in the "Employee" role.
 * GetCountries returns countries sorted by CountryName, with their postcodes loaded in the same
 * query. State and county lookups join Countries on CountryId and keep only rows whose country has
 * the requested SalestaxMethod. US states (method 1) and Canadian provinces (method 2) both reuse
 * the state query and copy its rows into lighter types in memory. Postcode edits are attached to
 * the context together with their original values from the change set.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous {
    // Implements application logic using the CountryCodeDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
	[RequiresAuthentication]
    public class CountryCodeDomainService : WorkBookDomainService<CountryCodeDataClassesDataContext> {

        /// <summary>
        /// LINQ to SQL accepts LoadOptions only before the context runs its first query, so this
        /// must be set before any other query on this context; afterwards each Country comes back
        /// with its PostCodes instead of loading them one by one.
        /// </summary>
        public IQueryable<Country> GetCountries() {
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<Country>(t => t.PostCodes);
            this.DataContext.LoadOptions = options;
            return this.DataContext.Countries.OrderBy(c => c.CountryName).AsQueryable<Country>();// Query for Countries
        }

        /// <summary>
        /// Builds a deferred query; the inner join drops any state whose CountryId matches no
        /// country.
        /// </summary>
        public IQueryable<CountryState> GetCountryStatesBySalestaxmethod(int salesTaxMethod) {
			return from countries in this.DataContext.Countries
				   join states in this.DataContext.CountryStates on countries.CountryId equals states.CountryId
				   where countries.SalestaxMethod == salesTaxMethod
				   select states;// 國別狀態(州、省..)清單
        }

        /// <summary>
        /// Enumerating runs the query once and copies three fields of each state into a new
        /// USState; no match gives an empty sequence, not null.
        /// </summary>
        public IQueryable<USState> GetUSStates() {
            List<USState> usStateList = new List<USState>();
            IQueryable<CountryState> states = GetCountryStatesBySalestaxmethod(1);
            foreach (CountryState state in states) {
                USState usState = new USState();
                usState.CountryStateId = state.CountryStateId;
                usState.StateName = state.StateName;
                usState.StateAbbreviation = state.StateAbbreviation;
                usStateList.Add(usState);
            }
			return usStateList.AsQueryable<USState>();// Query for US States
        }

        public IQueryable<TaxVatCodeListForJobExpenseEntry> GetTaxVatCodeListForJobExpenseEntry(int jobid) {
            var taxvatcodelistforjobexpenseentry = DataContext.GetTaxVatCodeListForJobExpenseEntry(jobid);
            return taxvatcodelistforjobexpenseentry.AsQueryable<TaxVatCodeListForJobExpenseEntry>();
        }

        /// <summary>
        /// Works like GetUSStates, but with sales tax method 2.
        /// </summary>
        public IQueryable<CanadaProvince> GetCanadaProvinces() {
            List<CanadaProvince> canadaProvinceList = new List<CanadaProvince>();
            IQueryable<CountryState> states = GetCountryStatesBySalestaxmethod(2);
            foreach (CountryState state in states) {
                CanadaProvince canadaprovince = new CanadaProvince();
                canadaprovince.CountryStateId = state.CountryStateId;
                canadaprovince.StateName = state.StateName;
                canadaprovince.StateAbbreviation = state.StateAbbreviation;
                canadaProvinceList.Add(canadaprovince);
            }
            return canadaProvinceList.AsQueryable<CanadaProvince>();// Query for Canada Provinces
        }

        /// <summary>
        /// A null stateId turns the state filter off: (1, null) returns every county of method-1
        /// countries, while (1, 5) returns only those with CountryStateId 5.
        /// </summary>
        public IQueryable<CountryCounty> GetCountryCountiesBySalestaxmethod(int salesTaxMethod, int? stateId) {
			return from countries in this.DataContext.Countries
				   join counties in this.DataContext.CountryCounties on countries.CountryId equals counties.CountryId
				   where (countries.SalestaxMethod == salesTaxMethod && (counties.CountryStateId == stateId || stateId == null))
				   select counties;// 國別區域(city, county)
        }

		/// <summary>
		/// Attaches the postcode as modified, using the client's original copy from the ChangeSet
		/// so the context can compare the two on submit; no SQL runs here.
		/// </summary>
		public void UpdatePostalCode(PostCode postCode) {
			this.DataContext.PostCodes.Attach(postCode, this.ChangeSet.GetOriginal(postCode));
		}
    }
}
