using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// A merge field a document template can name (the client's DocumentMergeField: key RecordId, DataArea, FieldName,
    /// FieldTag), on dbo.DocumentMergeFields as 008's DocumentMergeFields maps it.
    /// </summary>
    [Table(Name = "dbo.DocumentMergeFields")]
    public class DocumentMergeField
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecordId { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string DataArea { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string FieldName { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string FieldTag { get; set; }
    }
}
