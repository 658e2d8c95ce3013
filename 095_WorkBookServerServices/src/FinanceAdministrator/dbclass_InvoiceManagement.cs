/*
 * Declares two plain data-holder classes and a LINQ to SQL DataContext mapped to the database
 * named "wbmaster". The context hands out typed tables through GetTable and wraps stored
 * procedures in methods. Each wrapper passes its own MethodInfo to ExecuteMethodCall, which reads
 * the Function and Parameter attributes on that method to build the database call. Values for ref
 * parameters are read back by position from the execute result. The only state shared across
 * instances is the static mapping source.
 */
using System;
using System.Configuration;
using System.Reflection;



using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Pairs one error number and message with a list of posting simulation rows, so a caller gets
    /// a status and its data in a single object.
    /// </summary>
    public class GetFinProjectPostingStuff
    {
        /// <summary>
        /// Nullable, so a caller can tell whether a number was set at all. A set value and a null
        /// value are two different states.
        /// </summary>
        public System.Nullable<int> InfoErrorNo { get; set; }
        public string InfoErrorMsg { get; set; }

        /// <summary>
        /// No initializer, so the list is null until something assigns it. Check for null before
        /// enumerating it.
        /// </summary>
        public List<FinProjectPostingSimulationSnot> Stuff { get; set; }

    }

    /// <summary>
    /// One row of a posting simulation. It has no Table or Column attributes, so the DataContext
    /// below does not treat it as a mapped table.
    /// </summary>
    public class FinProjectPostingSimulationSnot
    {
        /// <summary>
        /// The only non-nullable value property besides the strings, so it reads 0 when never
        /// assigned rather than null.
        /// </summary>
        public int JournEntryId { get; set; }
        public string PostText { get; set; }
        public string AccDesc { get; set; }
        public string AccNo { get; set; }
        public string AccountType { get; set; }
        public string ActivityText { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing amount stays null instead of becoming 0. Sums over these
        /// rows must decide how to handle nulls.
        /// </summary>
        public System.Nullable<decimal> Amount { get; set; }
        public string CurrencyCode { get; set; }
        public System.Nullable<int> CurrencyID { get; set; }
        public string EmpName { get; set; }
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Per-row error fields, separate from the InfoErrorNo/InfoErrorMsg pair on the wrapper
        /// class.
        /// </summary>
        public System.Nullable<int> ErrorNo { get; set; }
        public System.Nullable<int> JobId { get; set; }
        public string JobName { get; set; }
        public System.Nullable<System.DateTime> PostDate { get; set; }
        public System.Nullable<System.DateTime> RegDate { get; set; }
        public System.Nullable<int> RespEmpId { get; set; }
        public System.Nullable<System.DateTime> VouchDate { get; set; }
        public string VouchNo { get; set; }
    }

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbmaster")]
    public partial class InvoiceManagementDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One AttributeMappingSource shared by every instance. The mapping model for this context
        /// type is built from its attributes once and then reused across contexts.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Reads the entry named "ConnectionString" from the application config. If that entry is
        /// missing, the indexer returns null and the .ConnectionString access throws before the
        /// context exists.
        /// </summary>
        public InvoiceManagementDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a connection string directly, bypassing the config lookup, with the shared
        /// attribute mapping.
        /// </summary>
        public InvoiceManagementDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs over an existing connection object instead of creating its own from a string.
        /// </summary>
        public InvoiceManagementDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Lets the caller supply a different mapping source, which replaces the shared static one
        /// for this instance only.
        /// </summary>
        public InvoiceManagementDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public InvoiceManagementDataClassesDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }


        /// <summary>
        /// Every table property follows the same pattern. GetTable returns the context's table for
        /// that entity type, and queries built on it run only when they are enumerated.
        /// </summary>
        public System.Data.Linq.Table<RessSelAfd> RessSelAfds
        {
            get
            {
                return this.GetTable<RessSelAfd>();
            }
        }

        public System.Data.Linq.Table<Cust> Custs
        {
            get
            {
                return this.GetTable<Cust>();
            }
        }

        public System.Data.Linq.Table<JobInvoiceManagement> JobInvoiceManagements
        {
            get
            {
                return this.GetTable<JobInvoiceManagement>();
            }
        }

        public System.Data.Linq.Table<JobInvoiceManagementWorkData> JobInvoiceManagementWorkDatas
        {
            get
            {
                return this.GetTable<JobInvoiceManagementWorkData>();
            }
        }

        public System.Data.Linq.Table<InvoiceManagementItem> InvoiceManagementItems
        {
            get
            {
                return this.GetTable<InvoiceManagementItem>();
            }
        }

        public System.Data.Linq.Table<JobInvoice> JobInvoices
        {
            get
            {
                return this.GetTable<JobInvoice>();
            }
        }

        public System.Data.Linq.Table<InvAdmList> InvAdmLists
        {
            get
            {
                return this.GetTable<InvAdmList>();
            }
        }

        public System.Data.Linq.Table<RepLayout> RepLayouts
        {
            get
            {
                return this.GetTable<RepLayout>();
            }
        }

        /// <summary>
        /// Same pattern as the other tables. The entity type's attributes decide which database
        /// table and columns are used.
        /// </summary>
        public System.Data.Linq.Table<XmlValue> XmlValues
        {
            get
            {
                return this.GetTable<XmlValue>();
            }
        }

        public System.Data.Linq.Table<ArpAccountSimple> ArpAccountSimples
        {
            get
            {
                return this.GetTable<ArpAccountSimple>();
            }
        }

        public System.Data.Linq.Table<CompText> CompTexts
        {
            get
            {
                return this.GetTable<CompText>();
            }
        }

        public System.Data.Linq.Table<RepWatermark> RepWatermarks
        {
            get
            {
                return this.GetTable<RepWatermark>();
            }
        }

        /// <summary>
        /// Mapped to the stored procedure dbo.JobInvManChangePrintedFlag. Null arguments are sent
        /// as database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvManChangePrintedFlag")]
        public int JobInvManChangePrintedFlag([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PrintFlag", DbType = "Bit")] System.Nullable<bool> printFlag)
        {
            // GetCurrentMethod supplies this method's MethodInfo, so the attributes above drive
            // the call. The arguments must be listed in the same order as the method's parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, printFlag);
            // ReturnValue is the procedure's integer return status. This wrapper exposes no rows.
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvManChangeElectronicFileFlag")]
        public int JobInvManChangeElectronicFileFlag([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ElectronicFileFlag", DbType = "Bit")] System.Nullable<bool> electronicFileFlag)
        {
            // Same shape as JobInvManChangePrintedFlag, but the bit argument goes to the
            // ElectronicFileFlag parameter.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, electronicFileFlag);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Returns only the procedure's int status, not a list. Any rows the procedure produces are
        /// not surfaced through this method.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvoiceManagementList")]
        public int JobInvoiceManagementList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompanyId", DbType = "Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DepartmentId", DbType = "Int")] System.Nullable<int> departmentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Customerid", DbType = "Int")] System.Nullable<int> customerid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceDateBegin", DbType = "DateTime")] System.Nullable<System.DateTime> invoiceDateBegin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceDateEnd", DbType = "DateTime")] System.Nullable<System.DateTime> invoiceDateEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RespResId", DbType = "Int")] System.Nullable<int> respResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, scope, departmentId, customerid, invoiceDateBegin, invoiceDateEnd, respResId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Unlike the int-returning wrappers, this one maps a result set onto
        /// JobInvExpenditurRefInvoiceListResult by column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvExpenditurRefInvoiceList")]
        public ISingleResult<JobInvExpenditurRefInvoiceListResult> JobInvExpenditurRefInvoiceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvId", DbType = "Int")] System.Nullable<int> invId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, invId);
            // An ISingleResult can be enumerated only once, and it reads from the open context.
            // Materialize it, for example with ToList, before the context is disposed.
            return ((ISingleResult<JobInvExpenditurRefInvoiceListResult>)(result.ReturnValue));
        }

        /// <summary>
        /// XML_File and XML_File_No are ref parameters. Their values are sent in, and on return
        /// they are overwritten with whatever the procedure left in them.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.xml_invoice")]
        public int xml_invoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceId", DbType = "Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "XML_File", DbType = "nvarchar(200)")] ref string xML_File, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "XML_File_No", DbType = "Int")] ref System.Nullable<int> xML_File_No)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, invoiceId, xML_File, xML_File_No);
            // GetParameterValue uses the zero-based position in this method's parameter list: uID
            // is 0, compId 1, invoiceId 2, so xML_File is 3 and xML_File_No is 4. Reordering or
            // adding parameters shifts these indexes.
            xML_File = ((string)(result.GetParameterValue(3)));
            // The cast to a nullable int keeps a database NULL as null instead of throwing.
            xML_File_No = ((System.Nullable<int>)(result.GetParameterValue(4)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Ten arguments, passed in declared order. The invoice-date and post-date pairs each bound
        /// a range, and any of them may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvoiceManagementChangeSelection")]
        public int JobInvoiceManagementChangeSelection([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IsSelected", DbType = "Bit")] System.Nullable<bool> isSelected, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DepartmentId", DbType = "Int")] System.Nullable<int> departmentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CustomerId", DbType = "Int")] System.Nullable<int> customerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResponsibleId", DbType = "Int")] System.Nullable<int> responsibleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceDateFrom", DbType = "DateTime")] System.Nullable<System.DateTime> invoiceDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceDateTo", DbType = "DateTime")] System.Nullable<System.DateTime> invoiceDateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PostDateFrom", DbType = "DateTime")] System.Nullable<System.DateTime> postDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PostDateTo", DbType = "DateTime")] System.Nullable<System.DateTime> postDateTo)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, isSelected, departmentId, customerId, responsibleId, invoiceDateFrom, invoiceDateTo, postDateFrom, postDateTo);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Applies one invoice date through the stored procedure for the given UID and Scope, and
        /// returns its status code.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvManChangeInvDate")]
        public int JobInvManChangeInvDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvDate", DbType = "DateTime")] System.Nullable<System.DateTime> invDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, invDate);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Sends a new watermark id for the given UID and Scope, and returns the procedure's
        /// status.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvoiceManagementChangeWatermark")]
        public int JobInvoiceManagementChangeWatermark([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewWatermarkId", DbType = "Int")] System.Nullable<int> newWatermarkId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, newWatermarkId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Two ref outputs follow UID. IsCompleted is an int parameter, and JobStatusNotChanged is
        /// NVarChar(MAX), so the returned text is not length-limited by the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobInvManFinalizeMultiple")]
        public int JobInvManFinalizeMultiple([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IsCompleted", DbType = "Int")] ref System.Nullable<int> isCompleted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobStatusNotChanged", DbType = "NVarChar(MAX)")] ref string jobStatusNotChanged)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, isCompleted, jobStatusNotChanged);
            // Position 1 is isCompleted, because uID sits at position 0. The value the caller
            // passed in is replaced by the procedure's output.
            isCompleted = ((System.Nullable<int>)(result.GetParameterValue(1)));
            // Position 2 is jobStatusNotChanged. This can come back null when the procedure leaves
            // the parameter NULL.
            jobStatusNotChanged = ((string)(result.GetParameterValue(2)));
            // Output parameters are copied out before the status is returned, so the caller's ref
            // variables are already updated when the method returns.
            return ((int)(result.ReturnValue));
        }
    }
}
