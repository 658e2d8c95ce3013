namespace WorkBook.Server.Services.Setup.Tax
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class SalesTaxSetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
    public SalesTaxSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SalesTaxSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SalesTaxSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SalesTaxSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SalesTaxSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<SalesTaxCountry> SalesTaxCountries
		{
			get
			{
				return this.GetTable<SalesTaxCountry>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCodeRate> SalesTaxCodeRates
		{
			get
			{
				return this.GetTable<SalesTaxCodeRate>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCodeActivity> SalesTaxCodeActivities
		{
			get
			{
				return this.GetTable<SalesTaxCodeActivity>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCodeJurisdiction> SalesTaxCodeJurisdictions
		{
			get
			{
				return this.GetTable<SalesTaxCodeJurisdiction>();
			}
		}
		
		public System.Data.Linq.Table<EffectiveTax> EffectiveTaxes
		{
			get
			{
				return this.GetTable<EffectiveTax>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCodeAccount> SalesTaxCodeAccounts
		{
			get
			{
				return this.GetTable<SalesTaxCodeAccount>();
			}
		}
		
		public System.Data.Linq.Table<EnumTableResult> EnumTableResults
		{
			get
			{
				return this.GetTable<EnumTableResult>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxLinesAdvance> SalesTaxLinesAdvances
		{
			get
			{
				return this.GetTable<SalesTaxLinesAdvance>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinAccountList")]
		public ISingleResult<GetFinAccountListResult> GetFinAccountList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowIsBlocked", DbType="Bit")] System.Nullable<bool> showIsBlocked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowHeaderAccounts", DbType="Bit")] System.Nullable<bool> showHeaderAccounts, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowSumAccounts", DbType="Bit")] System.Nullable<bool> showSumAccounts)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, showIsBlocked, showHeaderAccounts, showSumAccounts);
			return ((ISingleResult<GetFinAccountListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxLinesAdvance")]
		public ISingleResult<SalesTaxLinesAdvance> GetSalesTaxLinesAdvance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NetAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> netAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseType", DbType="Int")] System.Nullable<int> useType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, aID, netAmount, useType, compId);
			return ((ISingleResult<SalesTaxLinesAdvance>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetStateSalesTaxes")]
		public ISingleResult<GetStateSalesTaxesResult> GetStateSalesTaxes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxCountryId", DbType="Int")] System.Nullable<int> salesTaxCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LevelNumber", DbType="Int")] System.Nullable<int> levelNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesTaxCountryId, parentTaxCodeId, levelNumber, compId);
			return ((ISingleResult<GetStateSalesTaxesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSpecialSalesTaxes")]
		public ISingleResult<GetSpecialSalesTaxesResult> GetSpecialSalesTaxes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxCountryId", DbType="Int")] System.Nullable<int> salesTaxCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LevelNumber", DbType="Int")] System.Nullable<int> levelNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesTaxCountryId, parentTaxCodeId, levelNumber, compId);
			return ((ISingleResult<GetSpecialSalesTaxesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCountySalesTaxes")]
		public ISingleResult<GetCountySalesTaxesResult> GetCountySalesTaxes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxCountryId", DbType="Int")] System.Nullable<int> salesTaxCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LevelNumber", DbType="Int")] System.Nullable<int> levelNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesTaxCountryId, parentTaxCodeId, levelNumber, compId);
			return ((ISingleResult<GetCountySalesTaxesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProvinceSalesTaxes")]
		public ISingleResult<GetProvinceSalesTaxesResult> GetProvinceSalesTaxes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxCountryId", DbType="Int")] System.Nullable<int> salesTaxCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LevelNumber", DbType="Int")] System.Nullable<int> levelNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesTaxCountryId, parentTaxCodeId, levelNumber, compId);
			return ((ISingleResult<GetProvinceSalesTaxesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFederalSalesTaxes")]
		public ISingleResult<GetFederalSalesTaxesResult> GetFederalSalesTaxes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxCountryId", DbType="Int")] System.Nullable<int> salesTaxCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LevelNumber", DbType="Int")] System.Nullable<int> levelNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesTaxCountryId, parentTaxCodeId, levelNumber, compId);
			return ((ISingleResult<GetFederalSalesTaxesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SalesTaxCreateSpecialTax")]
		public int SalesTaxCreateSpecialTax([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCode", DbType="NVarChar(MAX)")] string taxCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxName", DbType="NVarChar(MAX)")] string taxName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeDescription", DbType="NVarChar(MAX)")] string taxCodeDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentTaxCodeId", DbType="Int")] System.Nullable<int> parentTaxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taxCode, taxName, taxCodeDescription, parentTaxCodeId, compId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SalesTaxCodeSetActive")]
		public int SalesTaxCodeSetActive([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Int")] System.Nullable<int> isActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, taxCodeId, isActive);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetExpenseTaxLinesAdvanced")]
		public ISingleResult<EffectiveTax> GetExpenseTaxLinesAdvanced([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> totalAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseType", DbType="Int")] System.Nullable<int> useType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, totalAmount, aID, useType, compId);
			return ((ISingleResult<EffectiveTax>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetExpenseTaxLinesCanada")]
		public ISingleResult<EffectiveTaxExpense> GetExpenseTaxLinesCanada([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> totalAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, totalAmount, compId);
			return ((ISingleResult<EffectiveTaxExpense>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSalesTaxLines")]
		public ISingleResult<EffectiveTax> GetSalesTaxLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NetAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> netAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, netAmount, compId);
			return ((ISingleResult<EffectiveTax>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetExpenseTaxLinesUS")]
		public ISingleResult<EffectiveTaxExpense> GetExpenseTaxLinesUS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxCodeId", DbType="Int")] System.Nullable<int> taxCodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalAmount", DbType="Decimal(18,2)")] System.Nullable<decimal> totalAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taxCodeId, date, totalAmount, compId);
			return ((ISingleResult<EffectiveTaxExpense>)(result.ReturnValue));
		}
	}
}
