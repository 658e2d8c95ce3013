/*
 * LINQ to SQL data context for the wbmaster database. It exposes typed tables for Job, JobInvoice,
 * JobPrice, ArpAccount, Ress and PurchaseOrder rows, plus a wrapper for the stored routine
 * dbo.GetErrorMessage. Constructors that take no mapping source share one attribute-based mapping
 * source, so entity mappings come from attributes on the entity classes.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using WorkBook.Server.Report.Handlers.FileNameEntities;

namespace WorkBook.Server.Report.Handlers
{
    [Database(Name = "wbmaster")]
    public class ReportFileNameDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so one mapping source serves every instance built without an explicit one.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The parameterless constructor uses a fixed built-in connection string with integrated
        /// security. The other overloads take a connection string or an open connection from the
        /// caller.
        /// </summary>
        public ReportFileNameDataClassesDataContext() :
            base("Data source=sqlhost.example;Initial Catalog=wbmaster;Persist Security Info=True;Integrated Security=true", mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable on every access. LINQ queries over the returned table
        /// are translated into SQL against the mapped table.
        /// </summary>
        public Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }

        public Table<JobInvoice> JobInvoices
        {
            get
            {
                return this.GetTable<JobInvoice>();
            }
        }

        public Table<JobPrice> JobPrices
        {
            get
            {
                return this.GetTable<JobPrice>();
            }
        }

        public Table<ArpAccount> ArpAccounts
        {
            get
            {
                return this.GetTable<ArpAccount>();
            }
        }

        public Table<Ress> Resses
        {
            get
            {
                return this.GetTable<Ress>();
            }
        }

        public Table<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return this.GetTable<PurchaseOrder>();
            }
        }

        /// <summary>
        /// Maps to the database function dbo.GetErrorMessage. The parameter attributes give each
        /// argument's SQL name and type.
        /// </summary>
        [Function(Name = "dbo.GetErrorMessage")]
        public int GetErrorMessage([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MessageID", DbType = "Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Message", DbType = "NVarChar(MAX)")] ref string message, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "P1", DbType = "NVarChar(MAX)")] string p1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "P2", DbType = "NVarChar(MAX)")] string p2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "P3", DbType = "NVarChar(MAX)")] string p3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "P4", DbType = "NVarChar(MAX)")] string p4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PrefixMessageID", DbType = "Int")] System.Nullable<int> prefixMessageID)
        {
            // ExecuteMethodCall reads those attributes through the current method's reflection
            // info, so the arguments passed here must follow the declared parameter order.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, message, p1, p2, p3, p4, prefixMessageID);
            // Message is the second parameter (index 1) and is passed by ref, so the text the
            // routine writes back is copied into the caller's variable.
            message = ((string)(result.GetParameterValue(1)));
            return ((int)(result.ReturnValue));
        }
    }
}
