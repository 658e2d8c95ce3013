/*
 * Provides a standalone LINQ to SQL context for invoice approval, separate from the job book
 * context. It exposes the resource table, a table-valued function that lists an invoice's
 * approvers, and two procedures that add or remove one approver, each reporting an error count
 * through an output parameter. All instances share one attribute mapping source. The three
 * constructors differ only in where the connection comes from.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.JobBook.InvoiceApporval
{
    /// <summary>
    /// The data context of the invoice approval (written from its domain service): the resources, the approvers of
    /// an invoice (the table function dbo.GetJobInvoiceApproverList, whose rows GetJobInvoiceApproverListResult
    /// holds) and the procedures that add and remove an approver (called with the parameters the REST service's
    /// follow-up service passes them: UID, the invoice and the resource).
    /// </summary>
    public class InvoiceApprovalDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so the attribute mapping is built once and reused by every instance instead of
        /// per context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string entry named ConnectionString from configuration. If that
        /// entry is missing, the indexer returns null and reading its ConnectionString throws
        /// before any context exists.
        /// </summary>
        public InvoiceApprovalDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public InvoiceApprovalDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public InvoiceApprovalDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each read returns a query root over the Ress table; no rows are loaded until a query
        /// over it is enumerated.
        /// </summary>
        public Table<Ress> Resses
        {
            get { return this.GetTable<Ress>(); }
        }

        [Function(Name="dbo.GetJobInvoiceApproverList", IsComposable=true)]
        public IQueryable<GetJobInvoiceApproverListResult> GetJobInvoiceApproverList([Parameter(Name="ID", DbType="Int")] System.Nullable<int> iD)
        {
            // CreateMethodCallQuery returns a deferred query: nothing runs until it is enumerated,
            // and a Where or Select added to it becomes part of the same SQL statement.
            return this.CreateMethodCallQuery<GetJobInvoiceApproverListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
        }

        [Function(Name="dbo.JobInvoiceApproverAdd")]
        public int JobInvoiceApproverAdd([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ID", DbType="Int")] System.Nullable<int> iD, [Parameter(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [Parameter(Name="ErrCount", DbType="Int")] ref System.Nullable<int> errCount)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, iD, resourceID, errCount);
            // ErrCount is index 3 (UID 0, ID 1, ResourceID 2). Its output replaces the caller's
            // value, and the return code comes back separately.
            errCount = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.JobInvoiceApproverRemove")]
        public int JobInvoiceApproverRemove([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ID", DbType="Int")] System.Nullable<int> iD, [Parameter(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [Parameter(Name="ErrCount", DbType="Int")] ref System.Nullable<int> errCount)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, iD, resourceID, errCount);
            // Same layout as the add procedure, so ErrCount is again read from index 3.
            errCount = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }
    }
}
