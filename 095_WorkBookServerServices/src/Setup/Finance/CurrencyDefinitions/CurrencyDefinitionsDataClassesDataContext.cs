/*
 * Maps LINQ to SQL onto the database named wbMaster, exposing seven currency, company and rate
 * tables as queryable properties and two stored procedures as typed methods. Every constructor
 * passes its connection and mapping source to DataContext and then calls the OnCreated hook. The
 * procedure wrappers hand their arguments to the stored procedure and copy its output parameter
 * back into the caller's ref argument before returning its integer return code.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class CurrencyDefinitionsDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every instance made with the first three constructors; it reads
		/// the table, column and function attributes on the mapped classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook run at the end of every constructor; if no other part of the class implements
    /// it, the calls do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the connection string entry named "ConnectionString" from configuration; if that
		/// entry is missing, the indexer returns null and reading its ConnectionString throws
		/// before the base constructor runs.
		/// </summary>
		public CurrencyDefinitionsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyDefinitionsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyDefinitionsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyDefinitionsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CurrencyDefinitionsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable on every access, and queries built on the result run
		/// only when they are enumerated.
		/// </summary>
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyTable> CurrencyTables
		{
			get
			{
				return this.GetTable<CurrencyTable>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyMaster> CurrencyMasters
		{
			get
			{
				return this.GetTable<CurrencyMaster>();
			}
		}
		
		public System.Data.Linq.Table<RateTable> RateTables
		{
			get
			{
				return this.GetTable<RateTable>();
			}
		}
		
		public System.Data.Linq.Table<LatestCurrencyRateTable> LatestCurrencyRateTables
		{
			get
			{
				return this.GetTable<LatestCurrencyRateTable>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyRate> CurrencyRates
		{
			get
			{
				return this.GetTable<CurrencyRate>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyAddRate")]
		public int CurrencyAddRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyTableId", DbType="Int")] System.Nullable<int> currencyTableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rate", DbType="Decimal(18,8)")] System.Nullable<decimal> rate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordID", DbType="Int")] ref System.Nullable<int> recordID)
		{
			// ExecuteMethodCall finds this method through GetCurrentMethod and reads its Function
			// and Parameter attributes to build the procedure call, so the arguments must follow
			// the declared parameter order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, currencyTableId, currencyID, rate, startDate, recordID);
			// Index 5 is the zero-based position of recordID, the sixth parameter, so this index
			// must change if the parameters are reordered.
			recordID = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CurrencyTableAdd")]
		public int CurrencyTableAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaseCurrencyId", DbType="Int")] System.Nullable<int> baseCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(128)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyTableId", DbType="Int")] ref System.Nullable<int> currencyTableId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, baseCurrencyId, name, currencyTableId);
			// Index 3 is currencyTableId, the fourth parameter, which receives the identifier set
			// by the procedure.
			currencyTableId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
}
