using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A pipeline as the activity follow-up list links activities to it (the client's ActivityListPipeline of this
    /// namespace: key PipelineId, ResourceId, Title, CompId, IsActive), a row of dbo.Pipeline.
    /// </summary>
    [Table(Name = "dbo.Pipeline")]
    public class ActivityListPipeline
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PipelineId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }
}
