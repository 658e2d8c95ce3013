/*
 * Adds to JobBookDataClassesDataContext the database calls behind the invoice operations of
 * JobInvoiceDomainService: two scalar functions, one procedure returning rows, and four procedures
 * returning a status code. Each method passes its own MethodInfo to ExecuteMethodCall, which reads
 * the Function and Parameter attributes to name the database object and bind the arguments. The
 * arguments are bound in declaration order, so the argument list must match the parameter list one
 * for one. Methods with ref parameters read the output back by zero-based parameter position after
 * the call. The domain service treats any nonzero return code as an error.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The invoice's internal comment, debtor attention, approval check, new contact, the job's resources and the
	// partial invoice check that the JobInvoiceDomainService's second piece runs.
	public partial class JobBookDataClassesDataContext
	{
		/// <summary>
		/// IsComposable marks a scalar function. Called directly, it runs as a single select of the
		/// function's value, and a NULL from the database comes back as a null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceInternalComment", IsComposable=true)]
		public string GetJobInvoiceInternalComment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), invoiceId);
			return ((string)(result.ReturnValue));
		}

		/// <summary>
		/// The int is the procedure's return code. The domain service passes the current user as
		/// UID and throws for anything other than 0, so a failed update never silently reports
		/// success to the client.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UpdateJobInvoiceInternalComment")]
		public int UpdateJobInvoiceInternalComment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId, comment);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The rows come back as Ress entities in an ISingleResult, which can be enumerated only
		/// once. The domain service wraps it with AsQueryable, so operators applied later run in
		/// memory over those rows rather than in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobResourceByJobID")]
		public ISingleResult<Ress> GetJobResourceByJobID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<Ress>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvDebtorattChange")]
		public int JobInvDebtorattChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorAttention", DbType="NVarChar(255)")] ref string debtorAttention)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId, debtorAttention);
			// DebtorAttention sits at index 2 (UID 0, InvoiceId 1). Its output value overwrites
			// the caller's string, which is how the domain service, passing null in, gets the new
			// attention text.
			debtorAttention = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceApproveCheck")]
		public int JobInvoiceApproveCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(MAX)")] ref string message)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId, message);
			// Message is also index 2. Whatever text the procedure leaves there reaches the caller
			// through the ref even when the return code is 0.
			message = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceContactAddNew")]
		public int JobInvoiceContactAddNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactName", DbType="NVarChar(255)")] string contactName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(255)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewContactId", DbType="Int")] ref System.Nullable<int> newContactId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invoiceId, contactName, email, newContactId);
			// NewContactId is the fifth parameter, index 4 (UID 0, InvoiceId 1, ContactName 2,
			// Email 3). The new id arrives only through this output, not through the return code.
			newContactId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.partialInvoiceExistsOnJob", IsComposable=true)]
		public System.Nullable<bool> partialInvoiceExistsOnJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// The nullable result lets a NULL from the function come back as null instead of
			// failing the cast. The domain service turns null into false.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((System.Nullable<bool>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
