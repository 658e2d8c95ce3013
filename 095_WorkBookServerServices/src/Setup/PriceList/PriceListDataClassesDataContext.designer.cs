namespace WorkBook.Server.Services.Setup.PriceList {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PriceListDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public PriceListDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public PriceListDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceListDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceListDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceListDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<Pricelist> Pricelists
		{
			get
			{
				return this.GetTable<Pricelist>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		
		public System.Data.Linq.Table<PricelistCustomerAccess> PricelistCustomerAccesses
		{
			get
			{
				return this.GetTable<PricelistCustomerAccess>();
			}
		}
		
		public System.Data.Linq.Table<Activity> Activities
		{
			get
			{
				return this.GetTable<Activity>();
			}
		}
		
		public System.Data.Linq.Table<PriceListAct> PriceListActs
		{
			get
			{
				return this.GetTable<PriceListAct>();
			}
		}
		
		public System.Data.Linq.Table<PricelistData> PricelistDatas
		{
			get
			{
				return this.GetTable<PricelistData>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<EmpPriceGroupList> EmpPriceGroupLists
		{
			get
			{
				return this.GetTable<EmpPriceGroupList>();
			}
		}
		
		public System.Data.Linq.Table<EmpPriceGroup> EmpPriceGroups
		{
			get
			{
				return this.GetTable<EmpPriceGroup>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistMaintenance")]
		public int PricelistMaintenance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InputType", DbType="Int")] System.Nullable<int> inputType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InputValue", DbType="Int")] System.Nullable<int> inputValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), inputType, inputValue);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertMissingInvoiceOrPriceQuoteLines")]
		public ISingleResult<InsertMissingInvoiceOrPriceQuoteLinesResult> InsertMissingInvoiceOrPriceQuoteLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterType", DbType="Bit")] System.Nullable<bool> parameterType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParameterValue", DbType="Int")] System.Nullable<int> parameterValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreExistingRecords", DbType="Bit")] System.Nullable<bool> ignoreExistingRecords, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistId", DbType="Int")] System.Nullable<int> pricelistId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), parameterType, parameterValue, ignoreExistingRecords, pricelistId);
			return ((ISingleResult<InsertMissingInvoiceOrPriceQuoteLinesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistCustomerAccessUpdate")]
		public int PricelistCustomerAccessUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoSelect", DbType="Bit")] System.Nullable<bool> doSelect)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListId, custId, doSelect);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPricelistCustomerAccess", IsComposable=true)]
		public IQueryable<GetPricelistCustomerAccessResult> GetPricelistCustomerAccess([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId)
		{
			return this.CreateMethodCallQuery<GetPricelistCustomerAccessResult>(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), priceListId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceDataSourceRefList", IsComposable=true)]
		public IQueryable<GetPriceDataSourceRefListResult> GetPriceDataSourceRefList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceType", DbType="Int")] System.Nullable<int> sourceType)
		{
			return this.CreateMethodCallQuery<GetPriceDataSourceRefListResult>(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), sourceType);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PriceListDataAdd")]
		public int PriceListDataAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceType", DbType="Int")] System.Nullable<int> sourceType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourceRefId", DbType="Int")] System.Nullable<int> sourceRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SourcePriority", DbType="Int")] System.Nullable<int> sourcePriority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityList", DbType="NVarChar(MAX)")] string activityList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HourSale", DbType="Decimal(18,4)")] System.Nullable<decimal> hourSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaterialsUnitSale", DbType="Decimal(18,4)")] System.Nullable<decimal> materialsUnitSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] System.Nullable<decimal> externalProfitFactor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalCost", DbType="Decimal(18,4)")] System.Nullable<decimal> externalCost)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListId, sourceType, sourceRefId, sourcePriority, activityList, jobId, fromDate, hourSale, materialsUnitSale, externalProfitFactor, externalCost);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PriceListAdd")]
		public int PriceListAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListName", DbType="NVarChar(250)")] string priceListName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HourSale", DbType="Decimal(18,4)")] System.Nullable<decimal> hourSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaterialsUnitSale", DbType="Decimal(18,4)")] System.Nullable<decimal> materialsUnitSale, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalProfitFactor", DbType="Decimal(18,4)")] System.Nullable<decimal> externalProfitFactor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExternalCost", DbType="Decimal(18,4)")] System.Nullable<decimal> externalCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] ref System.Nullable<int> priceListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListName, currencyId, hourSale, materialsUnitSale, externalProfitFactor, externalCost, priceListId);
			priceListId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistDelete")]
		public int PricelistDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistCustomerAccessUpdateAll")]
		public int PricelistCustomerAccessUpdateAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoSelect", DbType="Bit")] System.Nullable<bool> doSelect)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListId, doSelect);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistBlock")]
		public int PricelistBlock([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceListId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PriceListAddJob")]
		public int PriceListAddJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPriceListId", DbType="Int")] System.Nullable<int> copyPriceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCurrencyId", DbType="Int")] System.Nullable<int> newCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] ref System.Nullable<int> priceListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, jobId, copyPriceListId, newCurrencyId, priceListId);
			priceListId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpPriceGroupDeactivate")]
		public int EmpPriceGroupDeactivate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceGroupId", DbType="Int")] System.Nullable<int> priceGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, priceGroupId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPricelistDataSetupList", IsComposable=true)]
		public IQueryable<GetPricelistDataSetupListResult> GetPricelistDataSetupList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId)
		{
			return this.CreateMethodCallQuery<GetPricelistDataSetupListResult>(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), priceListId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistDuplicate")]
		public int PricelistDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyPriceListId", DbType="Int")] System.Nullable<int> copyPriceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPriceListName", DbType="NVarChar(250)")] string newPriceListName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCurrencyId", DbType="Int")] System.Nullable<int> newCurrencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyCustomerAccessSettings", DbType="Bit")] System.Nullable<bool> copyCustomerAccessSettings, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] ref System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(MethodBase.GetCurrentMethod())), uID, copyPriceListId, newPriceListName, newCurrencyId, copyCustomerAccessSettings, priceListId, jobId, compId);
			priceListId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
