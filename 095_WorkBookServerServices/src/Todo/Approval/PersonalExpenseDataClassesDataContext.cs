/*
 * Connects LINQ to SQL to the wbMaster database for expense approval. It exposes typed tables for
 * four mapped row classes and wraps two stored procedures and one table-valued function as
 * ordinary methods. Each of those methods passes its own MethodInfo so LINQ to SQL can build the
 * database call from the method's attributes.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class PersonalExpenseDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance built without an explicit mapping source shares one
		/// attribute-based mapping read from the Table, Column, Function and Parameter attributes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the entry named ConnectionString from the application configuration; if no such
        /// entry exists the indexer yields null and construction fails with a
        /// NullReferenceException.
        /// </summary>
        public PersonalExpenseDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }
        
        public PersonalExpenseDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public PersonalExpenseDataClassesDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        public PersonalExpenseDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public PersonalExpenseDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
		
		/// <summary>
		/// GetTable returns the context's table for the entity type on each access; queries against
		/// it run only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<ExpenseEntryForApprovalList> ExpenseEntryForApprovalLists
		{
			get
			{
				return this.GetTable<ExpenseEntryForApprovalList>();
			}
		}
		
		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}
		
		public System.Data.Linq.Table<CompVoucher> CompVouchers
		{
			get
			{
				return this.GetTable<CompVoucher>();
			}
		}
		
		public System.Data.Linq.Table<ExpenseEntry> ExpenseEntries
		{
			get
			{
				return this.GetTable<ExpenseEntry>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryApprove")]
		public int ExpenseEntryApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryRecId", DbType="Int")] System.Nullable<int> expenseEntryRecId)
		{
			// GetCurrentMethod lets LINQ to SQL read this method's Function and Parameter
			// attributes, so the attribute names, not the C# parameter names, must match the
			// procedure; null arguments are sent as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryRecId);
			// ReturnValue holds the procedure's integer return code, which is passed back to the
			// caller unchanged.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryReject")]
		public int ExpenseEntryReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryRecId", DbType="Int")] System.Nullable<int> expenseEntryRecId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecectComment", DbType="NVarChar(400)")] string recectComment)
		{
			// The comment goes to the procedure parameter named RecectComment, declared as
			// NVarChar(400), alongside the user and record ids.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryRecId, recectComment);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks this as a table-valued function, so the returned query can be
		/// extended with Where, OrderBy and similar operators and is translated into one SQL
		/// statement that runs only when enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetExpenseEntryForApprovalList", IsComposable=true)]
		public IQueryable<ExpenseEntryForApprovalList> GetExpenseEntryForApprovalList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverResourceId", DbType="Int")] System.Nullable<int> approverResourceId)
		{
			return this.CreateMethodCallQuery<ExpenseEntryForApprovalList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), approverResourceId);
		}
	}
}
