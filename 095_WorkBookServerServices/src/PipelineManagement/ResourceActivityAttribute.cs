using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An attribute value of a resource activity (dbo.ResourceActivityAttribute as 008's PipelineActivityAttribute maps
    /// it: RecordId, ResourceActivityId, AttributeId, Value), which the activity follow-up filters on.
    /// </summary>
    [Table(Name = "dbo.ResourceActivityAttribute")]
    public class ResourceActivityAttribute
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceActivityId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Value { get; set; }
    }
}
