/*
 * A LINQ to SQL data context whose single table property maps dbo.PipelineLeadTimeAnalysis rows to
 * PipelineLeadTimeAnalysi through attribute mappings; its three constructors differ only in where
 * the connection comes from.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    /// <summary>
    /// The data context of the pipeline lead-time analysis (written from its domain service): the rows of dbo.PipelineLeadTimeAnalysis.
    /// </summary>
    public class LeadTimeAnalysisDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the entry named ConnectionString from the application configuration; if that entry
        /// is absent, the indexer returns null and reading its ConnectionString throws.
        /// </summary>
        public LeadTimeAnalysisDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public LeadTimeAnalysisDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public LeadTimeAnalysisDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<PipelineLeadTimeAnalysi> PipelineLeadTimeAnalysis
        {
            get { return this.GetTable<PipelineLeadTimeAnalysi>(); }
        }
    }
}
