#pragma warning disable 1591

namespace WorkBook.Server.Services.Finance.Budgeting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using System.Data.Linq.SqlClient;
	using WorkBook.Server;
	using ServiceStack.ServiceInterface;
	using WorkBook.Server.Services.Authentication;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class FinanceBudgetDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public FinanceBudgetDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public FinanceBudgetDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FinanceBudgetDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FinanceBudgetDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public FinanceBudgetDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Responsible> Responsibles
		{
			get
			{
				return this.GetTable<Responsible>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<FinanceBudget> FinanceBudgets
		{
			get
			{
				return this.GetTable<FinanceBudget>();
			}
		}
		
		public System.Data.Linq.Table<FinBudDim> FinBudDims
		{
			get
			{
				return this.GetTable<FinBudDim>();
			}
		}
		
		public System.Data.Linq.Table<DimensionTemp> DimensionTemps
		{
			get
			{
				return this.GetTable<DimensionTemp>();
			}
		}
		
		public System.Data.Linq.Table<FinBudAcc> FinBudAccs
		{
			get
			{
				return this.GetTable<FinBudAcc>();
			}
		}
		
		public System.Data.Linq.Table<DimensionBudgetAccount> DimensionBudgetAccounts
		{
			get
			{
				return this.GetTable<DimensionBudgetAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinBudAccDtl> FinBudAccDtls
		{
			get
			{
				return this.GetTable<FinBudAccDtl>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists
		{
			get
			{
				return this.GetTable<DimensionDetailNameList>();
			}
		}
		
		public System.Data.Linq.Table<AccountBudgeting> AccountBudgetings
		{
			get
			{
				return this.GetTable<AccountBudgeting>();
			}
		}
		
		public System.Data.Linq.Table<DimensionBudgeting> DimensionBudgetings
		{
			get
			{
				return this.GetTable<DimensionBudgeting>();
			}
		}
		
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public System.Data.Linq.Table<FinBud> FinBuds
		{
			get
			{
				return this.GetTable<FinBud>();
			}
		}
		
		public System.Data.Linq.Table<FinAccPerYearView1000> FinAccPerYearView1000s
		{
			get
			{
				return this.GetTable<FinAccPerYearView1000>();
			}
		}
		
		public System.Data.Linq.Table<RealAcc> RealAccs
		{
			get
			{
				return this.GetTable<RealAcc>();
			}
		}
		
		public System.Data.Linq.Table<FinYear> FinYears
		{
			get
			{
				return this.GetTable<FinYear>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_CreateNew")]
		public int FinBud_CreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearId", DbType="Int")] System.Nullable<int> finYearId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(200)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] ref System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, finYearId, title, fbId);
			fbId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_Delete")]
		public int FinBud_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_Duplicate")]
		public int FinBud_Duplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyFbId", DbType="Int")] System.Nullable<int> copyFbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] ref System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyFbId, fbId);
			fbId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_Approve")]
		public int FinBud_Approve([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DtlAdd")]
		public int FinBud_DtlAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, accId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DtlDel")]
		public int FinBud_DtlDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, accId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_AccAdd")]
		public int FinBud_AccAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, accId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_AccDel")]
		public int FinBud_AccDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, accId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DimensionDetailAdd")]
		public int FinBud_DimensionDetailAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlID", DbType="Int")] System.Nullable<int> dimDtlID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, dimNum, dimDtlID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DimensionDetailDelete")]
		public int FinBud_DimensionDetailDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlID", DbType="Int")] System.Nullable<int> dimDtlID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, dimNum, dimDtlID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBudDimUpdateAccount")]
		public int FinBudDimUpdateAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, dimNum);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DimensionDetailUpdate")]
		public int FinBud_DimensionDetailUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlLevel", DbType="Int")] System.Nullable<int> dimDtlLevel)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId, dimNum, dimDtlLevel);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_DimensionUpdate")]
		public int FinBud_DimensionUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinBud_YearUpdate")]
		public int FinBud_YearUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fbId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
