/*
 * Maps the wbMaster database through LINQ to SQL, and the ExpenseEntries property exposes the
 * expense entry table. Every constructor passes a connection and a mapping source to the base
 * DataContext and then calls the OnCreated hook. A partial class can implement that hook to add
 * setup.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class EmployeeExpenditureDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping is shared by every instance, except where a constructor is
		/// given its own mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public EmployeeExpenditureDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public EmployeeExpenditureDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EmployeeExpenditureDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EmployeeExpenditureDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EmployeeExpenditureDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<ExpenseEntry> ExpenseEntries
		{
			get
			{
				// GetTable returns the context's table for ExpenseEntry, which can be queried and
				// has changes tracked through this context.
				return this.GetTable<ExpenseEntry>();
			}
		}
	}
}
#pragma warning restore 1591
