/*
 * Provides LINQ to SQL access to the document creation tables and one stored procedure through a
 * single DataContext, which owns the connection and tracks the objects loaded through it. The
 * Table properties give queryable, change-tracked views. DocumentMergeDataset calls the procedure
 * by using the mapping attributes on its own signature.
 */
namespace WorkBook.Server.Services.Setup.Documents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL context of DocumentCreationDomainService (the client's DocumentCreationDomainContext), written from the
    /// service: the template setups and merge fields, the jobs and pipelines whose company a template is matched on, and
    /// dbo.DocumentMergeDataset with the parameters 030 and 080 pass it (UserId, JobId, ResourceId, PipelineId).
    /// </summary>
    [Database(Name = "wbmaster")]
    public class DocumentCreationDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static, so every context instance shares one attribute-based mapping that is read once
        /// rather than once per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from configuration; if that entry is
        /// absent, the indexer yields null and construction throws NullReferenceException.
        /// </summary>
        public DocumentCreationDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public DocumentCreationDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public DocumentCreationDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<DocumentCreationSetup> DocumentCreationSetups
        {
            get { return this.GetTable<DocumentCreationSetup>(); }
        }

        public Table<DocumentMergeField> DocumentMergeFields
        {
            get { return this.GetTable<DocumentMergeField>(); }
        }

        public Table<Job> Jobs
        {
            get { return this.GetTable<Job>(); }
        }

        public Table<Pipeline> Pipelines
        {
            get { return this.GetTable<Pipeline>(); }
        }

        [Function(Name = "dbo.DocumentMergeDataset")]
        public ISingleResult<DocumentMergeDatasetResult> DocumentMergeDataset([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId, [Parameter(Name = "PipelineId", DbType = "Int")] System.Nullable<int> pipelineId)
        {
            // ExecuteMethodCall reads the Function and Parameter attributes from this method by
            // reflection and passes the arguments by position, so their order must match the
            // signature. A null argument reaches the procedure as NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, jobId, resourceId, pipelineId);
            // An ISingleResult can be enumerated only once, so callers who need the rows twice
            // must copy them first, for example with ToList.
            return ((ISingleResult<DocumentMergeDatasetResult>)(result.ReturnValue));
        }
    }
}
