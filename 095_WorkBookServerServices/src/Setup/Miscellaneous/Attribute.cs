using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// An attribute of the attribute setup (the members of the client's Attribute entity of this namespace: key
    /// AttributeId, AttributeName, DataType, DefaultValue, IsActive, Tag), dbo.Attribute, whose details are
    /// dbo.AttributeDetail rows of the same AttributeId.
    /// </summary>
    [Table(Name = "dbo.Attribute")]
    public class Attribute
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AttributeId { get; set; }

        [Required]
        [StringLength(128)]
        [Column(DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string AttributeName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DataType { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string DefaultValue { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string Tag { get; set; }
    }
}
