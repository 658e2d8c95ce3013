/*
 * Maps the tables and procedure that company creation uses through LINQ to SQL. It holds
 * companies, countries, currency ISO codes, currency tables and employees as queryable tables. It
 * also wraps one stored procedure, ResCreateNewCompany, which runs immediately. That procedure
 * takes nineteen input values and returns two new ids through ref parameters. The ids are read
 * back by position from the execute result, so the parameter list and the indexes 19 and 20 must
 * change together.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// The company creation's data context (CompanyCreationDomainService): companies, countries, currencies, currency
	/// tables, employees and the company's creation by dbo.ResCreateNewCompany (with the parameters 061 passes and the
	/// client's e-mail domain and financial settings copy).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class CompanyCreationDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once and shared by every instance, so the entity attributes are not reflected
		/// again for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes the connection string from the "ConnectionString" configuration entry. A missing
		/// entry throws a NullReferenceException here.
		/// </summary>
		public CompanyCreationDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public CompanyCreationDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Runs on a connection the caller already has, using the same shared mapping.
		/// </summary>
		public CompanyCreationDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property only returns the context's table. Filters added by callers become
		/// SQL when the query is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}

		public System.Data.Linq.Table<CompanyCreationCountry> CompanyCreationCountries
		{
			get
			{
				return this.GetTable<CompanyCreationCountry>();
			}
		}

		public System.Data.Linq.Table<CurrencyIsoCode> CurrencyIsoCodes
		{
			get
			{
				return this.GetTable<CurrencyIsoCode>();
			}
		}

		public System.Data.Linq.Table<CurrencyTable> CurrencyTables
		{
			get
			{
				return this.GetTable<CurrencyTable>();
			}
		}

		/// <summary>
		/// Maps employees with the EmpSidebar entity from the Setup.PriceList namespace instead of
		/// a type of its own, so this table's columns follow that class's mapping.
		/// </summary>
		public System.Data.Linq.Table<WorkBook.Server.Services.Setup.PriceList.EmpSidebar> Emps
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.Setup.PriceList.EmpSidebar>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewCompany")]
		public int ResCreateNewCompany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CallingUserId", DbType="Int")] System.Nullable<int> callingUserId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeId", DbType="Int")] System.Nullable<int> typeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(250)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Initials", DbType="NVarChar(50)")] string initials, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailDomain", DbType="NVarChar(250)")] string emailDomain, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyCompanyId", DbType="Int")] System.Nullable<int> copyCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultJobCreationPermissionId", DbType="Int")] System.Nullable<int> defaultJobCreationPermissionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultJobNumberMethodId", DbType="Int")] System.Nullable<int> defaultJobNumberMethodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyFinSettings", DbType="Bit")] System.Nullable<bool> copyFinSettings, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPeriods", DbType="Bit")] System.Nullable<bool> copyPeriods, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNumberStart", DbType="Int")] System.Nullable<int> jobNumberStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobNumberEnd", DbType="Int")] System.Nullable<int> jobNumberEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxId", DbType="Int")] System.Nullable<int> salesTaxId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FiscalYearStart", DbType="DateTime")] System.Nullable<System.DateTime> fiscalYearStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FiscalYearEnd", DbType="DateTime")] System.Nullable<System.DateTime> fiscalYearEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleResourceId", DbType="Int")] System.Nullable<int> responsibleResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversionCurrencyId", DbType="Int")] System.Nullable<int> conversionCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceId", DbType="Int")] ref System.Nullable<int> newResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] ref System.Nullable<int> compId)
		{
			// The procedure runs here. Every argument is passed in declaration order, including
			// the two ref values, whose incoming values are sent as well.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), callingUserId, typeId, name, initials, currencyId, emailDomain, copyCompanyId, defaultJobCreationPermissionId, defaultJobNumberMethodId, copyFinSettings, copyPeriods, jobNumberStart, jobNumberEnd, countryId, salesTaxId, fiscalYearStart, fiscalYearEnd, responsibleResourceId, conversionCurrencyId, newResourceId, compId);
			// GetParameterValue counts from zero over the method's parameters. CallingUserId is 0
			// and ConversionCurrencyId is 18, so 19 is NewResourceId.
			newResourceId = ((System.Nullable<int>)(result.GetParameterValue(19)));
			// Index 20 is CompId, the last parameter, which carries the new company's id back to
			// the caller.
			compId = ((System.Nullable<int>)(result.GetParameterValue(20)));
			// The procedure's return value is unboxed to a non-nullable int, so a NULL return
			// would throw instead of returning.
			return ((int)(result.ReturnValue));
		}
	}
}
