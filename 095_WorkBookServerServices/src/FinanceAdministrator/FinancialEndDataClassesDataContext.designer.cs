namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	#region FinancialEndDataClassesDataContext

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class FinancialEndDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public FinancialEndDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public FinancialEndDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FinancialEndDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FinancialEndDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public FinancialEndDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<FinYear> FinYears
		{
			get
			{
				return this.GetTable<FinYear>();
			}
		}
		
		public System.Data.Linq.Table<FinJournal> FinJournals
		{
			get
			{
				return this.GetTable<FinJournal>();
			}
		}
		
		public System.Data.Linq.Table<FinYearClosureLog> FinYearClosureLogs
		{
			get
			{
				return this.GetTable<FinYearClosureLog>();
			}
		}
		
		public System.Data.Linq.Table<FinAccountEntity> FinAccountEntities
		{
			get
			{
				return this.GetTable<FinAccountEntity>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<FinancialEndEntity> FinancialEndEntities
		{
			get
			{
				return this.GetTable<FinancialEndEntity>();
			}
		}
		
		public System.Data.Linq.Table<FinPeriod> FinPeriods
		{
			get
			{
				return this.GetTable<FinPeriod>();
			}
		}
		
		public System.Data.Linq.Table<CompanyEntity> CompanyEntities
		{
			get
			{
				return this.GetTable<CompanyEntity>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinDeleteJournalEntries")]
		public int FinDeleteJournalEntries([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), compId, journNo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinJournalCancel")]
		public int FinJournalCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, journNo, compId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinYearClosure")]
		public int FinYearClosure([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearId", DbType="Int")] System.Nullable<int> finYearId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Vouchno", DbType="NVarChar(50)")] string vouchno, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EquityAccId", DbType="Int")] System.Nullable<int> equityAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OperatingAccId", DbType="Int")] System.Nullable<int> operatingAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(200)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookAndClose", DbType="Bit")] System.Nullable<bool> bookAndClose)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, finYearId, finPeriodId, vouchno, equityAccId, operatingAccId, description, bookAndClose);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinYearClosureReverse")]
		public int FinYearClosureReverse([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookAndClose", DbType="Bit")] System.Nullable<bool> bookAndClose)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, journNo, bookAndClose);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinDeleteYear")]
		public int FinDeleteYear([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearid", DbType="Int")] System.Nullable<int> finYearid)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), finYearid);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPeriodMove")]
		public System.Data.Linq.ISingleResult<FinYear> FinPeriodMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), finPeriodId, compId);
			return ((ISingleResult<FinYear>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinYearRename")]
		public System.Data.Linq.ISingleResult<FinYearRenameResult> FinYearRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearId", DbType="Int")] System.Nullable<int> finYearId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearNo", DbType="NVarChar(50)")] string finYearNo)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), finYearId, compId, finYearNo);
			return ((ISingleResult<FinYearRenameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinCreateYear")]
		public int FinCreateYear([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearIdx", DbType="Int")] System.Nullable<int> finYearIdx, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearNo", DbType="NVarChar(50)")] string finYearNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = ExecuteMethodCall(this, ((MethodInfo)(MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), compId, finYearIdx, finYearNo, startDate, endDate);
			return ((int)(result.ReturnValue));
		}
	}
	#endregion
}
