namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
    using System.Configuration;
    
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PersonalExpenseEntryImportDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
        public PersonalExpenseEntryImportDataClassesDataContext()
            : base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
            OnCreated();
        }
        public PersonalExpenseEntryImportDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }
        
        public PersonalExpenseEntryImportDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }
        
        public PersonalExpenseEntryImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }
        
        public PersonalExpenseEntryImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
            OnCreated();
        }
        		
        public System.Data.Linq.Table<ExpenseEntryImportHistoryAID> ExpenseEntryImportHistoryAIDs
		{
			get
			{
				return this.GetTable<ExpenseEntryImportHistoryAID>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<EmployeeData> EmployeeDatas
		{
			get
			{
				return this.GetTable<EmployeeData>();
			}
		}
		
		public System.Data.Linq.Table<ImportCurrency> ImportCurrencies
		{
			get
			{
				return this.GetTable<ImportCurrency>();
			}
		}
		
		public System.Data.Linq.Table<ExpenseEntryImportDtl> ExpenseEntryImportDtls
		{
			get
			{
				return this.GetTable<ExpenseEntryImportDtl>();
			}
		}
		
		public System.Data.Linq.Table<ExpenseEntryImport> ExpenseEntryImports
		{
			get
			{
				return this.GetTable<ExpenseEntryImport>();
			}
		}
		
		public System.Data.Linq.Table<EmpCreditCard> EmpCreditCards
		{
			get
			{
				return this.GetTable<EmpCreditCard>();
			}
		}
		
		public System.Data.Linq.Table<EmpPx> EmpPxes
		{
			get
			{
				return this.GetTable<EmpPx>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportDelete")]
		public int ExpenseEntryImportDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryImportId", DbType="Int")] System.Nullable<int> expenseEntryImportId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryImportId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportTransfer")]
		public int ExpenseEntryImportTransfer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryImportId", DbType="Int")] System.Nullable<int> expenseEntryImportId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryImportId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportReMapEmployees")]
		public int ExpenseEntryImportReMapEmployees([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryImportId", DbType="Int")] System.Nullable<int> expenseEntryImportId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryImportId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
