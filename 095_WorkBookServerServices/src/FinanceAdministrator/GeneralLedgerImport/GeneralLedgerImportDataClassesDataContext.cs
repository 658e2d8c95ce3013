/*
 * Hand-written LINQ to SQL context over the wbmaster database. It exposes three tables for import
 * specifications, scripts and imported data, plus one stored procedure that runs a text-file
 * import. All constructors share one static attribute mapping source.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerImport
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL context of GeneralLedgerImportDomainService (the client's GeneralLedgerImportDomainContext), written from
    /// the service: the import specifications, their scripts and imported rows of this namespace, and the text-file import
    /// procedure as DataImport's GeneralLedgerImportDataClassesDataContext maps it.
    /// </summary>
    [Database(Name = "wbmaster")]
    public class GeneralLedgerImportDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so the mapping read from the Table, Column and Function attributes is built once
        /// and reused by every context instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from configuration. If that entry is missing, the
        /// indexer yields null and reading its ConnectionString property throws before the context
        /// exists.
        /// </summary>
        public GeneralLedgerImportDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public GeneralLedgerImportDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The caller supplies the connection object, and the context runs its commands on it.
        /// </summary>
        public GeneralLedgerImportDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<FinJournalFileImportData> FinJournalFileImportDatas
        {
            // GetTable returns the context's table for the type. Queries on it run only when
            // enumerated.
            get { return this.GetTable<FinJournalFileImportData>(); }
        }

        public Table<FinJournalFileImportScript> FinJournalFileImportScripts
        {
            get { return this.GetTable<FinJournalFileImportScript>(); }
        }

        public Table<FinJournalFileImportSpec> FinJournalFileImportSpecs
        {
            get { return this.GetTable<FinJournalFileImportSpec>(); }
        }

        [Function(Name = "dbo.FinJournalFileImportTextFile")]
        public int FinJournalFileImportTextFile([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "ImportId", DbType = "Int")] System.Nullable<int> importId, [Parameter(Name = "SeqNum", DbType = "Int")] System.Nullable<int> seqNum)
        {
            // Arguments are matched to the parameter attributes by position. The integer return
            // value is handed back unchanged.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, importId, seqNum);
            return ((int)(result.ReturnValue));
        }
    }
}
