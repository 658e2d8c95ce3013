/*
 * Exposes the wbmaster database calls that the sales-invoice approval service needs. A composable
 * function lists a user's invoices awaiting approval, and two stored procedures approve or reject
 * one invoice each and return an integer code.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the SalesInvoiceDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.SalesInvoiceDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class SalesInvoiceDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single mapping source is shared by every instance, so the attribute mapping for this
		/// context type is built only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application's configuration.
		/// If that entry is missing, the indexer returns null and this constructor throws.
		/// </summary>
		public SalesInvoiceDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public SalesInvoiceDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public SalesInvoiceDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}


		/// <summary>
		/// IsComposable lets LINQ embed dbo.GetJobInvoiceForApproval in SQL. The returned query
		/// runs only when enumerated, and any Where or OrderBy added to it goes to the server as
		/// part of the same statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceForApproval", IsComposable=true)]
		public IQueryable<GetJobInvoiceForApprovalResult> GetJobInvoiceForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			return this.CreateMethodCallQuery<GetJobInvoiceForApprovalResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceApprove")]
		public int JobInvoiceApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			// GetCurrentMethod lets LINQ to SQL read this method's Function and Parameter
			// attributes to build the call. ReturnValue is the procedure's integer return code,
			// and SalesInvoiceDomainService treats any value other than 0 as an error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceReject")]
		public int JobInvoiceReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId, rejectComment);
			return ((int)(result.ReturnValue));
		}
	}
}
