using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// A pipeline's company (dbo.Pipeline: PipelineId, CompId, as the part's other Pipeline mappings map them), read by
    /// DocumentCreationDomainService to match a template's company.
    /// </summary>
    [Table(Name = "dbo.Pipeline")]
    public class Pipeline
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }
    }
}
