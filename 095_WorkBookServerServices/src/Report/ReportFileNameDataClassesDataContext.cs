/*
 * Opens a LINQ to SQL session on the wbmaster database and exposes four tables whose row types are
 * qualified by FileNameEntities. Every constructor hands the base DataContext either the static
 * attribute mapping source or one supplied by the caller, and that source reads the mapping
 * attributes on the row types.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Report
{
    [DatabaseAttribute(Name = "wbmaster")]
    public class ReportFileNameDataClassesDataContext: System.Data.Linq.DataContext
    {
        /// <summary>
        /// Shared by every instance that does not pass its own mapping source.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// Takes the connection string from the configuration entry named ConnectionString; if that
        /// entry is absent the indexer returns null and reading its ConnectionString throws.
        /// </summary>
        public ReportFileNameDataClassesDataContext() : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so the caller's source is the one
        /// used.
        /// </summary>
        public ReportFileNameDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public ReportFileNameDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each access calls GetTable, which returns this context's table for the row type; queries
        /// built on it run over this context's connection.
        /// </summary>
        public System.Data.Linq.Table<FileNameEntities.Job> Jobs
        {
            get
            {
                return this.GetTable<FileNameEntities.Job>();
            }
        }

        public System.Data.Linq.Table<FileNameEntities.JobInvoice> JobInvoices
        {
            get
            {
                return this.GetTable<FileNameEntities.JobInvoice>();
            }
        }

        public System.Data.Linq.Table<FileNameEntities.JobPrice> JobPrices
        {
            get
            {
                return this.GetTable<FileNameEntities.JobPrice>();
            }
        }

        public System.Data.Linq.Table<FileNameEntities.ArpAccount> ArpAccounts
        {
            get
            {
                return this.GetTable<FileNameEntities.ArpAccount>();
            }
        }
    }
}
