using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;


namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class AccountChartDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    
    	
    	public AccountChartDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    	{
    	}
    
    	
    	public AccountChartDataClassesDataContext(string connection) : 
    			base(connection, mappingSource)
    	{
    	}
    
    	
    	public AccountChartDataClassesDataContext(global::System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
    	{
    	}
    
    	
    	public AccountChartDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    	{
    	}
    
    	
    	public AccountChartDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
    	{
    	}

		public global::System.Data.Linq.Table<FinanceAccount> FinanceAccounts
		{
			get
			{
				return this.GetTable<FinanceAccount>();
			}
		}
		
		public global::System.Data.Linq.Table<ActVat> ActVats
		{
			get
			{
				return this.GetTable<ActVat>();
			}
		}
		
		public global::System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}
		
		public global::System.Data.Linq.Table<FinanceAccountBalance> FinanceAccountBalances
		{
			get
			{
				return this.GetTable<FinanceAccountBalance>();
			}
		}
		
		public global::System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public global::System.Data.Linq.Table<FinPostingDimensionText> FinPostingDimensionTexts
		{
			get
			{
				return this.GetTable<FinPostingDimensionText>();
			}
		}
		
		public global::System.Data.Linq.Table<DimensionHeadlineShow> DimensionHeadlineShows
		{
			get
			{
				return this.GetTable<DimensionHeadlineShow>();
			}
		}
		
		public global::System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}
		
		public global::System.Data.Linq.Table<FinDimSetup> FinDimSetups
		{
			get
			{
				return this.GetTable<FinDimSetup>();
			}
		}
		
		public global::System.Data.Linq.Table<wbEnumLang> wbEnumLangs
		{
			get
			{
				return this.GetTable<wbEnumLang>();
			}
		}
		
		public global::System.Data.Linq.Table<Rec> Recs
		{
			get
			{
				return this.GetTable<Rec>();
			}
		}
		
		public global::System.Data.Linq.Table<FinAccountDim> FinAccountDims
		{
			get
			{
				return this.GetTable<FinAccountDim>();
			}
		}
		
		public global::System.Data.Linq.Table<DimensionID> DimensionIDs
		{
			get
			{
				return this.GetTable<DimensionID>();
			}
		}
		
		public global::System.Data.Linq.Table<GetDimensionNameListResultEx> GetDimensionNameListResultExes
		{
			get
			{
				return this.GetTable<GetDimensionNameListResultEx>();
			}
		}
		
		public global::System.Data.Linq.Table<AccountType> AccountTypes
		{
			get
			{
				return this.GetTable<AccountType>();
			}
		}
		
		public global::System.Data.Linq.Table<LineStyle> LineStyles
		{
			get
			{
				return this.GetTable<LineStyle>();
			}
		}
		
		public global::System.Data.Linq.Table<FinAccountLang> FinAccountLangs
		{
			get
			{
				return this.GetTable<FinAccountLang>();
			}
		}
		
		public global::System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public global::System.Data.Linq.Table<AccountTranslation> AccountTranslations
		{
			get
			{
				return this.GetTable<AccountTranslation>();
			}
		}
		
		public global::System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		public global::System.Data.Linq.Table<GetDimensionNameListResult> GetDimensionNameListResults
		{
			get
			{
				return this.GetTable<GetDimensionNameListResult>();
			}
		}
		
		public global::System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public global::System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists
		{
			get
			{
				return this.GetTable<DimensionDetailNameList>();
			}
		}
		
		public global::System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinCreateAcc")]
		public int FinCreateAcc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewNo", DbType="NVarChar(50)")] string newNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccDesc", DbType="NVarChar(255)")] string accDesc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccType", DbType="Int")] System.Nullable<int> accType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccSumFrom", DbType="Int")] System.Nullable<int> accSumFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] ref System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineNum", DbType="Int")] System.Nullable<int> lineNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllComp", DbType="Bit")] System.Nullable<bool> allComp)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, newNo, accDesc, accType, accSumFrom, accId, lineNum, allComp);
			accId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DelCheck_FinAccount")]
		public int DelCheck_FinAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Identity", DbType="Int")] System.Nullable<int> identity)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), identity);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountDelete")]
		public int FinAccountDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, accId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountBalanceRS")]
		public ISingleResult<FinanceAccountBalance> FinAccountBalanceRS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HideNullAccounts", DbType="Bit")] System.Nullable<bool> hideNullAccounts, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayBalance", DbType="Bit")] System.Nullable<bool> displayBalance)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), userId, compId, fromDate, toDate, hideNullAccounts, displayBalance);
			return ((ISingleResult<FinanceAccountBalance>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionGetNameList")]
		public ISingleResult<DimensionGetNameListResult> DimensionGetNameList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowNonActive", DbType="Bit")] System.Nullable<bool> showNonActive)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), compId, showNonActive);
			return ((ISingleResult<DimensionGetNameListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinChangeAccNo")]
		public int FinChangeAccNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewNo", DbType="NVarChar(50)")] string newNo)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, accId, newNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountDimAdd")]
		public int FinAccountDimAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseMethod", DbType="Int")] System.Nullable<int> useMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RowId", DbType="Int")] ref System.Nullable<int> rowId)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, accId, dimNum, dimDtlId, useMethod, rowId);
			rowId = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountDimDelete")]
		public int FinAccountDimDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, accId, dimNum);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccount_DelCheck")]
		public int FinAccount_DelCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Identity", DbType="Int")] System.Nullable<int> identity, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Deletable", DbType="Int")] ref System.Nullable<int> deletable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorTab", DbType="NVarChar(255)")] ref string errorTab)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), identity, deletable, errorTab);
			deletable = ((System.Nullable<int>)(result.GetParameterValue(1)));
			errorTab = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinAccountBalance", IsComposable=true)]
		public IQueryable<GetFinAccountBalanceResult> GetFinAccountBalance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HideNullAccounts", DbType="Bit")] System.Nullable<bool> hideNullAccounts)
		{
			return this.CreateMethodCallQuery<GetFinAccountBalanceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, fromDate, toDate, hideNullAccounts);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalPostingsDetailsSummerized", IsComposable=true)]
		public IQueryable<GetFinJournalPostingsDetailsSummerizedResult> GetFinJournalPostingsDetailsSummerized([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalNumber", DbType="Int")] System.Nullable<int> journalNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNumber", DbType="NVarChar(50)")] string vouchNumber)
		{
			return this.CreateMethodCallQuery<GetFinJournalPostingsDetailsSummerizedResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journalNumber, vouchNumber);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalPostingsDetails", IsComposable=true)]
		public IQueryable<GetFinJournalPostingsDetailsResult> GetFinJournalPostingsDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalNumber", DbType="Int")] System.Nullable<int> journalNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNumber", DbType="NVarChar(50)")] string vouchNumber)
		{
			return this.CreateMethodCallQuery<GetFinJournalPostingsDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journalNumber, vouchNumber);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFinJournalPostingsDetailsUltraSummerized", IsComposable=true)]
		public IQueryable<GetFinJournalPostingsDetailsUltraSummerizedResult> GetFinJournalPostingsDetailsUltraSummerized([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournalNumber", DbType="Int")] System.Nullable<int> journalNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNumber", DbType="NVarChar(50)")] string vouchNumber)
		{
			return this.CreateMethodCallQuery<GetFinJournalPostingsDetailsUltraSummerizedResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, journalNumber, vouchNumber);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPostingDimensionTextWithPrimo", IsComposable=true)]
		public IQueryable<FinPostingDimensionTextWithPrimoResult> FinPostingDimensionTextWithPrimo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			return this.CreateMethodCallQuery<FinPostingDimensionTextWithPrimoResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, accId, fromDate, toDate);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinAccountPeriodBalanceList", IsComposable=true)]
		public IQueryable<FinAccountPeriodBalanceListResult> FinAccountPeriodBalanceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			return this.CreateMethodCallQuery<FinAccountPeriodBalanceListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), accId);
		}
	}
}
#pragma warning restore 1591
