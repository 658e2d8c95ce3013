#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MonthlyChecklistDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public MonthlyChecklistDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MonthlyChecklistDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MonthlyChecklistDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MonthlyChecklistDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MonthlyChecklistDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<FinPeriodCheckList> FinPeriodCheckLists
		{
			get
			{
				return this.GetTable<FinPeriodCheckList>();
			}
		}

		public System.Data.Linq.Table<FinancePeriodCheckList> FinancePeriodCheckLists
		{
			get
			{
				return this.GetTable<FinancePeriodCheckList>();
			}
		}

		public System.Data.Linq.Table<FinPeriod> FinPeriods
		{
			get
			{
				return this.GetTable<FinPeriod>();
			}
		}
		
		public System.Data.Linq.Table<FinancePeriodCombo> FinancePeriodCombos
		{
			get
			{
				return this.GetTable<FinancePeriodCombo>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPeriodCheckListInitialize")]
		public int FinPeriodCheckListInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinPeriodId", DbType="Int")] System.Nullable<int> finPeriodId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddMissing", DbType="Bit")] System.Nullable<bool> addMissing)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, finPeriodId, addMissing);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
