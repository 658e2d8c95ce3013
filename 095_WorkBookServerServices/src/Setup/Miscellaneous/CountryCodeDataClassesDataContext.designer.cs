#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.Services.FinanceAdministrator.Creditor;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class CountryCodeDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public CountryCodeDataClassesDataContext() : 
            base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }
  
    public CountryCodeDataClassesDataContext(string connection) : 
            base(connection, mappingSource)
        {
        }
  
    public CountryCodeDataClassesDataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
        {
        }
  
    public CountryCodeDataClassesDataContext(string connection, MappingSource mappingSource) : 
            base(connection, mappingSource)
        {
        }
  
    public CountryCodeDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
            base(connection, mappingSource)
        {
        }	
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<PostCode> PostCodes
		{
			get
			{
				return this.GetTable<PostCode>();
			}
		}
		
		public System.Data.Linq.Table<CountryState> CountryStates
		{
			get
			{
				return this.GetTable<CountryState>();
			}
		}
		
		public System.Data.Linq.Table<CountryCounty> CountryCounties
		{
			get
			{
				return this.GetTable<CountryCounty>();
			}
		}
		
		public System.Data.Linq.Table<USState> USStates
		{
			get
			{
				return this.GetTable<USState>();
			}
		}
		
		public System.Data.Linq.Table<CanadaProvince> CanadaProvinces
		{
			get
			{
				return this.GetTable<CanadaProvince>();
			}
		}
		
		public System.Data.Linq.Table<TaxVatCodeListForJobExpenseEntry> TaxVatCodeListForJobExpenseEntries
		{
			get
			{
				return this.GetTable<TaxVatCodeListForJobExpenseEntry>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaxVatCodeListForJobExpenseEntry", IsComposable=true)]
		public IQueryable<TaxVatCodeListForJobExpenseEntry> GetTaxVatCodeListForJobExpenseEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<TaxVatCodeListForJobExpenseEntry>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
		}
	}
}
#pragma warning restore 1591
