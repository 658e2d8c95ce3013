/*
 * Extends the invoice management data context with two table accessors and two mappings to
 * table-valued SQL functions. The table properties return the context's table for their entity
 * type, so queries on them are translated to SQL. Each function method passes its own MethodInfo
 * and arguments to CreateMethodCallQuery, which reads the Function and Parameter attributes to
 * build the call. Because the functions are marked composable, later Where or OrderBy calls become
 * part of the same SQL statement.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	// The tables and functions of the invoice management's sidebars, e-mail list and invoice list that the client's
	// InvoiceManagementDomainContext calls and the data context lacked.
	public partial class InvoiceManagementDataClassesDataContext
	{
		public System.Data.Linq.Table<RessWithJob> RessWithJobs
		{
			get
			{
				return this.GetTable<RessWithJob>();
			}
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.FinanceAdministrator.Creditor.JobsReadyForInvoicingWithNoFinalInvoice> JobsReadyForInvoicingWithNoFinalInvoices
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.FinanceAdministrator.Creditor.JobsReadyForInvoicingWithNoFinalInvoice>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInvoiceItemsForEmail", IsComposable=true)]
		public IQueryable<InvoiceItemsForEmail> GetInvoiceItemsForEmail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			// The arguments must stay in the same order as the method's parameters, because LINQ
			// to SQL binds them by position to UID and Scope.
			return this.CreateMethodCallQuery<InvoiceItemsForEmail>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInvoiceManagements", IsComposable=true)]
		public IQueryable<InvoiceManagementItem> GetInvoiceManagements([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
			return this.CreateMethodCallQuery<InvoiceManagementItem>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope);
		}
	}
}
